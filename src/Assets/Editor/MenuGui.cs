using System;
using UnityEngine;

[Serializable]
public class MenuGui : MonoBehaviour
{
	public GUISkin customGuiSkin;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = this.customGuiSkin;
		// Screen sizes are ints, so the halves use integer division: a 1025-pixel width gives 512,
		// not 512.5.
		float middle = Screen.width / 2;
		float middleyGui = Screen.height / 2;
		float buttonWidth = 80;
		// Each menu button is 20 high and centered on x; the tops step 30 apart, from 60 above the
		// screen middle down to 30 below it.
		if (GUI.Button(new Rect(middle - buttonWidth / 2, middleyGui - 60, buttonWidth, 20), "Start Game"))
		{
			Debug.Log("Voce clicou no botao 1");
		}
		if (GUI.Button(new Rect(middle - buttonWidth / 2, middleyGui - 30, buttonWidth, 20), "Instructions"))
		{
			Debug.Log("Voce clicou no botao 2");
		}
		if (GUI.Button(new Rect(middle - buttonWidth / 2, middleyGui, buttonWidth, 20), "Credits"))
		{
			Debug.Log("Voce clicou no botao 3");
		}
		if (GUI.Button(new Rect(middle - buttonWidth / 2, middleyGui + 30, buttonWidth, 20), "Quit Game"))
		{
			Debug.Log("Voce clicou no botao 4");
		}
		// The left edge sits 10 pixels right of center, outside the menu column.
		GUI.Button(new Rect(middle + 10, middleyGui + 150, buttonWidth, 20), "Test");
	}
	
	public virtual void Main()
	{
	}
}
