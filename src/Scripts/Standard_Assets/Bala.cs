using UnityEngine;

[System.Serializable]
public class Bala : MonoBehaviour {



    public float velocidade_bala;
    
	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
        // Recomputed every frame so the bullet moves 30 units per second along local x, whatever
        // the frame rate.
        velocidade_bala = (30 * Time.deltaTime);
        transform.Translate(velocidade_bala,0,0);
	}
	
	/// <summary>
	/// Any collision removes the bullet.
	/// </summary>
	public virtual void  OnCollisionEnter ( Collision collision  ){
        Destroy(gameObject);
	}

    public virtual void Main() {
    }
}
