/*
 * Each enemy chases the object named "A - jogador" and loses one life per hit from an object
 * tagged "laserJ". On death it raises the static kill count, which jogador resets and scoreFinal
 * displays.
 */
using UnityEngine;

[System.Serializable]
public class inimigo : MonoBehaviour {
    [System.NonSerialized]
    public static int cont_mortes;
    public Vector3 IAver;
    public int vidaInimigo;
    public int velocidade;
    public GameObject jogador;

        // Use this for initialization
        public virtual void Start()
        {
            // The integer overload of Random.Range excludes its maximum, so an enemy takes from 1
            // to 9 hits.
            vidaInimigo = Random.Range(1,10);
            velocidade = (int) (5 * Time.deltaTime);
            jogador = GameObject.Find("A - jogador");

        }
	
	// Update is called once per frame
	public virtual void  Update () {
		transform.LookAt(jogador.transform);
		transform.Translate (Vector3.forward * Time.deltaTime * 4);
		
	}
	
	
	
	public virtual void  OnCollisionEnter ( Collision collision  ){
		if(collision.gameObject.tag == "laserJ"){
				vidaInimigo--;
		}
		
		
			if(vidaInimigo <=0){
                cont_mortes++;
				Destroy(gameObject);
			}
	}

    public virtual void Main() {
    }
}
