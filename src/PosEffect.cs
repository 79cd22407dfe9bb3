/*
 * Makes a breathing scale effect, once StartEffect switches it on, between the start scale and
 * that scale minus MinMaxOffsetScale, stepping 0.005 per frame. StopEffect or disabling the object
 * restores the start scale.
 */
using UnityEngine;

public class PosEffect : MonoBehaviour {

    Vector3 OriScale;
    Vector3 OffsetScale;

    bool IsIncress;

    float MinOffsetScale;
    float MaxOffsetScale;

    bool ShowEffect;

    public float MinMaxOffsetScale;


    // Use this for initialization
    void Start() {
        OriScale = this.transform.localScale;
        IsIncress = false;
        ShowEffect = false;

        // A range left at 0 becomes 0.2, so with a start x scale of 1 the scale swings between
        // about 0.8 and 1.
        if (MinMaxOffsetScale == 0.0f) MinMaxOffsetScale = 0.2f;

        MinOffsetScale = OriScale.x - MinMaxOffsetScale;
        MaxOffsetScale = OriScale.x;

        OffsetScale = new Vector3(0.005f, 0.005f, 0f);
    }

    // Update is called once per frame
    void Update () {
        if (ShowEffect) {
            if (IsIncress) {
                // Direction flips only after a bound is crossed, and the step is still applied
                // that frame, so the scale goes slightly past each bound.
                if (this.transform.localScale.x > MaxOffsetScale) {                    
                    IsIncress = false;
                }
                this.transform.localScale += OffsetScale;


            } else {
                if (this.transform.localScale.x < MinOffsetScale) {                    
                    IsIncress = true;
                }
                this.transform.localScale -= OffsetScale;
            }
        }
    }

    public void StartEffect() {
        ShowEffect = true;
    }

    public void StopEffect() {
        ShowEffect = false;
        this.transform.localScale = this.OriScale;
    }

    private void OnDisable() {
        this.transform.localScale = this.OriScale;
    }
}
