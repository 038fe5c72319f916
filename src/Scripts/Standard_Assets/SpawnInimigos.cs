/*
 * Spawns a copy of the drone at this object's position and rotation every 10 seconds by counting
 * down frame time, so the first enemy appears 10 seconds after Start.
 */
using UnityEngine;

[System.Serializable]
public class SpawnInimigos : MonoBehaviour {
	
		public float tempoInimigo;
		public GameObject drone;

        // Use this for initialization
        public virtual void Start()
        {
            tempoInimigo = 10;
        }
	
		// Update is called once per frame
		public virtual void  Update (){
			tempoInimigo = tempoInimigo - (1 * Time.deltaTime);
			if(tempoInimigo <= 0){
				tempoInimigo = 10;
				Instantiate(drone, transform.position, transform.rotation);
				}
	}

    public virtual void Main() {
    }
}
