using UnityEngine;

public class LastCombine : MonoBehaviour {

    bool isExtend = false;


	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {		
	}
}
