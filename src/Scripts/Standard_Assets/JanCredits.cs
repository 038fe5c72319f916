using UnityEngine;

[System.Serializable]
public class JanCredits : MonoBehaviour {
    public GameObject objMenu;
    public GameObject objCredits;


    /// <summary>
    /// Closing credits shows the menu again and restores the camera turn that ScriptMenu set to 0.
    /// </summary>
    public virtual void OnMouseDown()
    {
                objMenu.SetActive (true);
                ControleCamera.veloY = (0.1f);
                objCredits.SetActive (false);
        
    }

	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}

    public virtual void Main() {
    }
}
