/*
 * Pulses a UI Image's alpha between about 0.5 and 1 by 0.01 every 0.1 seconds, in an endless
 * coroutine started from Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class WaveBlinkForCanvas : MonoBehaviour {
    Image img;
    bool isAlpha = false;

    // Use this for initialization
    void Start () {
        this.img = this.GetComponent<Image>();
        this.isAlpha = true;
        StartCoroutine(_Blink());
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    IEnumerator _Blink()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.1f);
            // Above 0.99 it starts fading and below 0.5 it starts returning. In between the last
            // direction continues, starting as fading.
            if (this.img.color.a > 0.99f)
                this.isAlpha = true;
            else if (this.img.color.a < 0.5f)
                this.isAlpha = false;
            if (this.isAlpha)
            {
                this.img.color -= new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
            else
            {
                this.img.color += new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
        }
    }

}
