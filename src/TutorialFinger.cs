/*
 * Animates a tutorial pointer that pulses in scale and can glide to a target. When isEffect is
 * set, it also drives a spotlight material on TutorialFocus through its _Radius, _SourceX and
 * _SourceY values. MovePosition glides the finger and then opens the spotlight at the target, and
 * StartFocus opens it in place.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialFinger : MonoBehaviour
{
    private const float MIN_SCALE = 0.9f;
    private const float MAX_SCALE = 1.1f;
    private const float MOVE_SPEED = 10.0f;
    private const float FOCUS_OFFSET_Y = 0.06f;
    
    public bool isEffect = false;
    public GameObject TutorialFingerEffect;
    public GameObject Text;
    public GameObject TextEffect;
    public GameObject TutorialFocus;

    private bool isIncrease = false;
    private float MAX_RADIUS = 0.65f;
    
    void Start()
    {
        // The spotlight starts fully closed until CoFocus widens it.
        TutorialFocus.GetComponent<Image>().material.SetFloat("_Radius", 0.0f);
    }
    
    void Update()
    {
        if (isIncrease)
        {
            this.gameObject.transform.localScale += new Vector3(0.01f, 0.01f, 0f);
            // The text scales opposite to the finger, so the two appear to push against each
            // other.
            if(isEffect)
                Text.transform.localScale -= new Vector3(0.01f, 0.01f, 0f);
        }else
        {
            this.gameObject.transform.localScale -= new Vector3(0.01f, 0.01f, 0f);
            if(isEffect)
                Text.transform.localScale += new Vector3(0.01f, 0.01f, 0f);
        }

        if (isEffect)
        {
            // TextEffect shows only near the small end of the pulse, below 0.93.
            if (this.gameObject.transform.localScale.x < 0.93f)
            {
                TextEffect.SetActive(true);
            }
            else
            {
                TextEffect.SetActive(false);
            }
        }

        // Direction flips once the scale leaves the 0.9 to 1.1 band, which gives about 20 frames
        // per swing at 0.01 per frame.
        if(this.gameObject.transform.localScale.x < MIN_SCALE || this.gameObject.transform.localScale.x > MAX_SCALE)
        {
            isIncrease = !isIncrease;
        }
    }

    /// <summary>
    /// Enabling shows only the spotlight, because the finger effect appears later from CoFocus;
    /// disabling hides both.
    /// </summary>
    public void SetEffectActive(bool enable)
    {
        if (enable)
        {
            if (isEffect)
            {
                TutorialFocus.SetActive(enable);
            }
        }else
        {
            if (isEffect)
            {
                TutorialFocus.SetActive(enable);
                TutorialFingerEffect.SetActive(enable);
            }
        }
    }

    public void SetPositionForEffect(Vector3 pos)
    {
        if (isEffect)
        {
            TutorialFingerEffect.transform.position = pos;
            TutorialFingerEffect.SetActive(false);
        }
    }

    public void SetPositionForFocus(Vector2 pos)
    {
        if (isEffect)
        {
            TutorialFocus.GetComponent<Image>().material.SetFloat("_SourceX", pos.x);
            TutorialFocus.GetComponent<Image>().material.SetFloat("_SourceY", pos.y - FOCUS_OFFSET_Y);
        }
    }
    
    public void StartFocus(float radius = 0.65f)
    {
        if (isEffect)
        {
            // MAX_RADIUS is an instance field, so the radius set here also applies to later
            // CoFocus runs started by MovePosition.
            this.MAX_RADIUS = radius;
            StartCoroutine(CoFocus());
        }
    }

    public void MovePosition(Vector3 pos)
    { 
        if (isEffect)
        {
            TutorialFingerEffect.SetActive(false);
        }
        StartCoroutine(CoMovePosition(pos));
    }

    IEnumerator CoFocus()
    {
        float Radius = 0.1f;
        float OffsetRadius = MAX_RADIUS / 5f;
        // This local shadows the field and only records whether the finger effect has been shown
        // in this run.
        bool isEffect = false; 

        while (true)
        {
            // With the default 0.65 the step is 0.13. The radius goes 0.1, 0.23, then 0.36, where
            // the effect is shown because it is above 0.325. It continues to 0.49 and 0.62, then
            // 0.75 is set and the loop ends, so the final radius exceeds MAX_RADIUS.
            if (!isEffect && Radius > MAX_RADIUS / 2)
            {
                TutorialFingerEffect.SetActive(true);
                isEffect = true;
            }

            TutorialFocus.GetComponent<Image>().material.SetFloat("_Radius", Radius);
            if (Radius > MAX_RADIUS)
                break;
            Radius += OffsetRadius;

            yield return null;
        }

        yield return null;
    }

    IEnumerator CoMovePosition(Vector3 pos)
    {
        // The step is taken once from the frame time at the start, so the glide speed depends on
        // that one frame.
        float step = MOVE_SPEED * Time.deltaTime;

        while (true)
        {
            this.gameObject.transform.position = Vector3.MoveTowards(this.gameObject.transform.position, pos, step);
            if (Vector3.Distance(this.gameObject.transform.position, pos) < 0.05f)
                break;

            yield return new WaitForSeconds(0.01f);
        }

        if (isEffect)
        {
            TutorialFingerEffect.transform.position = this.gameObject.transform.position;
            TutorialFingerEffect.SetActive(true);
            TutorialFocus.GetComponent<Image>().material.SetFloat("_SourceX", pos.x);
            TutorialFocus.GetComponent<Image>().material.SetFloat("_SourceY", pos.y - FOCUS_OFFSET_Y);
            StartCoroutine(CoFocus());
        }
    }
}
