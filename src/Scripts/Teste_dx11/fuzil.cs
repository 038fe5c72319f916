/*
 * Fires on left click while ammo remains, emitting a flash, playing audio and spawning a
 * projectile at this transform, and adds 5 rounds every 8 seconds. The ammo count is static, so
 * recarregador pickups add to the same count.
 */
using UnityEngine;

[System.Serializable]
public class fuzil : MonoBehaviour {
    public GameObject projetil;
    public ParticleSystem fogo_arma;
    [System.NonSerialized]
    public static int quant_municao;
    public TextMesh municao_visor;
	   public float tempoMuni;

        // Use this for initialization
        public virtual void Start()
        {
			tempoMuni = 8;
            quant_municao = 30;     
            municao_visor.text = ("" + quant_municao);
        }

	
	// Update is called once per frame
	public virtual void  Update () {
		municao_visor.text = ("" + quant_municao);
		tempoMuni = tempoMuni - (1 * Time.deltaTime);
			if(tempoMuni <=0){
					quant_municao = quant_municao + 5;
					tempoMuni = 8;
				}
		// GetMouseButtonDown is true only on the frame of the press, so holding the button fires
		// one shot, and at zero ammo clicks do nothing.
		if(Input.GetMouseButtonDown(0)&& quant_municao >0)
		{
			//disparar
			fogo_arma.Emit(1);
            audio.Play();
			Instantiate(projetil, transform.position, transform.rotation);
			quant_municao = quant_municao - 1;
            municao_visor.text = ("" + quant_municao);
		}
	
	}

    public virtual void Main() {
    }
}
