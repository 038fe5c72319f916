/*
 * When a collider tagged "Player" enters the trigger, adds 30 to the rifle's shared ammo count,
 * updates the display and destroys the pickup.
 */
using UnityEngine;

[System.Serializable]
public class recarregador : MonoBehaviour {
    public TextMesh municao_visor;

        // Use this for initialization
        public virtual void Start()
        {
        }

	
	// Update is called once per frame
	public virtual void  Update () {
	
	}
	
	public virtual void  OnTriggerEnter ( Collider collision  ){
			if(collision.gameObject.tag == "Player"){
				fuzil.quant_municao = fuzil.quant_municao + 30;
				municao_visor.text = ("" + fuzil.quant_municao);
				Destroy(gameObject);}
	}

    public virtual void Main() {
    }
}
