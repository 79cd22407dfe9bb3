/*
 * Pulses an object's scale between its starting x scale minus and plus MinMaxOffsetScale, and
 * restores the original scale when the object is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlagEffect : MonoBehaviour
{
    private Vector3 OriScale;
    private Vector3 OffsetScale;
    private bool IsIncress;
    private float MinOffsetScale;
    private float MaxOffsetScale;
    public float MinMaxOffsetScale; 

    // Use this for initialization
    void Start()
    {
        OriScale = transform.localScale;
        IsIncress = false;
        if (MinMaxOffsetScale == 0f)
        {
            MinMaxOffsetScale = 0.1f;
        }
        // Both bounds come from the x scale only. With a scale of 1 and the default 0.1, the range
        // is 0.9 to 1.1, crossed in about 40 frames at 0.005 per frame.
        MinOffsetScale = OriScale.x - MinMaxOffsetScale;
        MaxOffsetScale = OriScale.x + MinMaxOffsetScale;

        OffsetScale = new Vector3(0.005f, 0.005f, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (IsIncress)
        {
            if (transform.localScale.x > MaxOffsetScale)
            {
                IsIncress = false; 
            }
            transform.localScale += OffsetScale;
        }
        else
        {
            if (transform.localScale.x < MinOffsetScale)
            {
                IsIncress = true;
            }
            transform.localScale -= OffsetScale;
        }
    }

    void OnDisable()
    {
        // Puts the scale back so the object is not left mid-pulse while disabled.
        transform.localScale = OriScale;
    }
}
