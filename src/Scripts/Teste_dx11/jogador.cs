/*
 * Runs a 180-second round timer shown on a text mesh, resets the shared kill count at start, and
 * loads the "final" scene when time runs out.
 */
using UnityEngine;

[System.Serializable]
public class jogador : MonoBehaviour {
    public float tempoJogo;
    public TextMesh exibeTempo;

        // Use this for initialization
        public virtual void Start()
        {
            // This runs before tempoJogo is set, so it shows the inspector value until Update
            // overwrites it.
            exibeTempo.text = ("" + tempoJogo);


            tempoJogo = 180;
            inimigo.cont_mortes = 0;
        }
        
	// Update is called once per frame
	public virtual void  Update () {
        exibeTempo.text = ("" + tempoJogo.ToString("f2"));
				tempoJogo = tempoJogo - (1 * Time.deltaTime);
		
				if (tempoJogo <= 0){
					Application.LoadLevel("final");
				}
	}

    public virtual void Main() {
    }
}
