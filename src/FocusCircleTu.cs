/*
 * Animates a focus circle drawn by the material of this object's UI Image. Start zeroes its
 * radius, SetPositionForFocus sets its centre, and StartFocus grows the radius once per frame up
 * to a given limit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FocusCircleTu : MonoBehaviour {

    private const float FOCUS_OFFSET_Y = 0.06f;

    private float MAX_RADIUS = 0.65f;

    // Use this for initialization
    void Start () {
        this.GetComponent<Image>().material.SetFloat("_Radius", 0);
    }
	
	// Update is called once per frame
	void Update () {		
	}
    
    public void SetPositionForFocus(Vector2 pos)         // 화면에서의 AbsolutePosition
    {        
        this.GetComponent<Image>().material.SetFloat( "_SourceX", pos.x );
        this.GetComponent<Image>().material.SetFloat("_SourceY", pos.y- FOCUS_OFFSET_Y);        
    }
    
    public void StartFocus(float radius = 0.65f) {
        MAX_RADIUS = radius;
        StartCoroutine(CoFocus());
    }

    IEnumerator CoFocus() {
        float Radius = 0.1f;
        // The step is a fifth of the limit. With 0.65 it is 0.13, so the written radius goes 0.1,
        // 0.23, ... 0.75, passing the limit once before the loop stops.
        float OffsetRadius = MAX_RADIUS / 5.0f;
        while (true) {
            GetComponent<Image>().material.SetFloat("_Radius", Radius);            

            if (Radius > MAX_RADIUS) {
                break;
            }
            Radius += OffsetRadius;
            yield return null;
        }        
        yield return null;
    }
}
