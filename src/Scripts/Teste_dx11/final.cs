/*
 * Draws a 100 by 100 "Menu" button on every GUI pass and loads the main menu scene when it is
 * clicked.
 */
using UnityEngine;

[System.Serializable]
public class final : MonoBehaviour {
	
	public float posX;
	public float posY;
	public float altura;
	public float largura;
	
	
	// Use this for initialization
	public virtual void Start () {
		altura = 100;
		largura = 100;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	public virtual void OnGUI () {
		
		// The button's left edge is 50 left of two thirds of the width, so on a 1500-wide screen
		// posX is 950.
		posX = Screen.width/1.5f - 50;
    	posY = Screen.height/2 - 50;
		
		if(GUI.Button(new Rect(posX, posY , 100, 100), "Menu")){
				Application.LoadLevel("MenuPrincipal");
		}
	}

    public virtual void Main() {
    }
}
