using UnityEngine;

public class EffectDouble : MonoBehaviour {

    // Use this for initialization
    void Start () {
        Destroy(this.gameObject, 0.4f);
    }
	
	// Update is called once per frame
	void Update () {		
	}
}
