/*
 * Sets a Slider's value either at once or by easing toward it in a coroutine. The last requested
 * value is kept in mValue so that Start can apply one requested before the component started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GoalSlider : MonoBehaviour
{
    private Slider Progress;

    private float mValue;

    // Use this for initialization
    void Start()
    {
        Progress = this.gameObject.GetComponent<Slider>();
        UpdateProgress(false, mValue);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void UpdateProgress(Boolean isAni, float value)
    {
        mValue = value;
        if (Progress == null)   // called before Start
        {
            Progress = this.gameObject.GetComponent<Slider>();
        }
        if (Progress != null && (!isAni || !this.gameObject.activeInHierarchy))
        {
            Progress.value = value;
        }

        // Coroutines cannot start on an inactive object, so an inactive slider has already been
        // set directly above and stops here.
        if (!this.gameObject.activeInHierarchy)
            return;

        if (isAni)
        {
            StartCoroutine(CoUpdateProgress(value));
        }
        else
        {
            Progress.value = value;
        }
    }

    IEnumerator CoUpdateProgress(float value)
    {
        while (true)
        {
            Progress.value = Mathf.MoveTowards(Progress.value, value, 0.01f);
            // The test is one-sided. A rising value stops within 0.05 below the target, and a
            // lower target stops after one 0.01 step; both cases then snap to the exact value.
            if (value - Progress.value < 0.05)
                break;
            yield return new WaitForSeconds(0.01f);
        }
        Progress.value = value;
    }

}
