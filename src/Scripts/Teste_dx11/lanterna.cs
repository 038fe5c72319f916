using UnityEngine;

[System.Serializable]
public class lanterna : MonoBehaviour {
    public bool OnOff;
        // Use this for initialization
        public virtual void Start()
        {
            OnOff = false;
        }

	// Update is called once per frame
	public virtual void  Update () {
		// L toggles the light between intensity 3 and 0; it starts off.
		if(Input.GetKeyDown("l")){
			OnOff = !OnOff;
		}
		
		if(OnOff){
			light.intensity = 3;
		}else
			light.intensity = 0;
	}

    public virtual void Main() {
    }
}
