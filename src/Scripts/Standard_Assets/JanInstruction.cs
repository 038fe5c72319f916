/*
 * Closes the instructions panel on click by showing the menu again and restoring the camera spin
 * speed, which ScriptMenu set to zero when it opened the panel.
 */
using UnityEngine;

[System.Serializable]
public class JanInstruction : MonoBehaviour {
    public GameObject objMenu;
    public GameObject objInstructions;

 
    
	
	public virtual void OnMouseDown(){
       
		
		
			objMenu.SetActive (true);
			ControleCamera.veloY = (0.1f);
			objInstructions.SetActive (false);
		
		
		
	}


	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		
		

	}

    public virtual void Main() {
    }
}
