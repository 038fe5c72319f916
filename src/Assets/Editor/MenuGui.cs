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
		UnityEngine.GUI.skin = this.customGuiSkin;
		var middle = (float) default(float);
		var middlexGui = (float) default(float);
		var middleyGui = (float) default(float);
		middle = UnityEngine.Screen.width / 2;
		middleyGui = UnityEngine.Screen.height / 2;
		middlexGui = (float) 80;
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(middle - middlexGui / 2, middleyGui - (float) 60, middlexGui, (float) 20), "Start Game"))
		{
			UnityEngine.Debug.Log("Voce clicou no botao 1");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(middle - middlexGui / 2, middleyGui - (float) 30, middlexGui, (float) 20), "Instructions"))
		{
			UnityEngine.Debug.Log("Voce clicou no botao 2");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(middle - middlexGui / 2, middleyGui, middlexGui, (float) 20), "Credits"))
		{
			UnityEngine.Debug.Log("Voce clicou no botao 3");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(middle - middlexGui / 2, middleyGui + (float) 30, middlexGui, (float) 20), "Quit Game"))
		{
			UnityEngine.Debug.Log("Voce clicou no botao 4");
		}
		UnityEngine.GUI.Button(new UnityEngine.Rect(middle + (float) 10, middleyGui + (float) 150, (float) 80, (float) 20), "Test");
	}
	
	public virtual void Main()
	{
	}
}
