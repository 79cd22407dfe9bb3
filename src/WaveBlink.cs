/*
 * Pulses the sprite's alpha between about 0.5 and 1. A coroutine changes it by 0.01 every 0.1
 * seconds, so one fade out or in takes about five seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WaveBlink : MonoBehaviour {
    SpriteRenderer sprite;
    bool isAlpha = false;

    // Use this for initialization
    void Start () {
        this.sprite = this.GetComponent<SpriteRenderer>();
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
            // The direction changes only past a bound and is kept between the bounds, starting as
            // fading.
            if (this.sprite.color.a > 0.99f)
                this.isAlpha = true;
            else if (this.sprite.color.a < 0.5f)
                this.isAlpha = false;
            if (this.isAlpha)
            {
                this.sprite.color -= new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
            else
            {
                this.sprite.color += new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
        }
    }

}
