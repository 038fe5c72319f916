using UnityEngine;

[System.Serializable]
public class ControleCamera : MonoBehaviour {
    /// <summary>
    /// Static so the menu windows can stop and restart the rotation; 0 halts it.
    /// </summary>
    [System.NonSerialized]
    public static float veloY = (0.1f);
	
	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		transform.Rotate (0 , veloY , 0);
	}

    public virtual void Main() {
    }
}
