using UnityEngine;

[System.Serializable]
public class scoreFinal : MonoBehaviour {
    public TextMesh exibeScore;
   // Use this for initialization
   public virtual void Start()
   {
       exibeScore.text = ("" +inimigo.cont_mortes);
   }

	// Update is called once per frame
	public virtual void  Update () {
        		 // Re-read each frame; shows the static kill count kept from the previous scene.
        		 exibeScore.text = ("" +inimigo.cont_mortes);
	}

    public virtual void Main() {
    }
}
