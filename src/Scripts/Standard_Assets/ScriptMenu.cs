/*
 * Menu entries brighten while hovered and act on click according to the renderer's name: they load
 * a scene, quit, or swap the menu for the instructions or credits panel. Opening a panel also
 * stops the camera spin through the shared static speed.
 */
using UnityEngine;
[System.Serializable]
public class ScriptMenu : MonoBehaviour {
    public GameObject menu;
    public GameObject objInstructions;
    public GameObject objCredits;
	public AudioClip slide;
    
    
    
	public virtual void  OnMouseEnter (){

        renderer.material.color = new Color (1f , 1f , 1f , 1);
        
    }
	
	
    public virtual void  OnMouseExit (){
        // Leaving the entry sets it to white at 0.7 alpha, so the grey set in Start lasts only
        // until the first hover.
        renderer.material.color = new Color (1f , 1f , 1f , 0.7f);
    }
	
	
	public virtual void  OnMouseDown (){
		// Names are compared exactly, so a renderer with any other name does nothing on click.
		string nome = renderer.name;
        if (nome == "txt_Start")
        {
			Application.LoadLevel ("teste dx11");
           
        }
        if (nome == "txt_Instructions")
        {
            menu.SetActive (false);
            // Zero stops the ControleCamera rotation, and closing the panel with JanInstruction or
            // JanCredits puts it back to 0.1.
            ControleCamera.veloY = 0;
            objInstructions.SetActive(true);
        }
        if (nome == "txt_Credits")
        {
            menu.SetActive (false);
            ControleCamera.veloY = 0;
            objCredits.SetActive (true);
        }
       if (nome == "txt_Quit")
        {
            Application.Quit (); 
        }
	}
	// Use this for initialization
	 public virtual void Start (){
        renderer.material.color = new Color (0.7f , 0.7f , 0.7f , 1);
	}
	
	
	// Update is called once per frame
	public virtual void  Update (){
	}

    public virtual void Main() {
    }
}
