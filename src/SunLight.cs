/*
 * Bobs the sun up and down by 0.001 per frame between y 2.99 and 3.63. The lens flare brightens
 * while the sun sinks and dims while it rises.
 */
using UnityEngine;

public class SunLight : MonoBehaviour {
    Vector3 posOffset = new Vector3(0.0f, 0.001f, 0f);
    bool isPostion;
    bool isBrightness;
 
    public LensFlare lensFlare;

    // Use this for initialization
    void Start()
    {
        this.isPostion = false;
        this.isBrightness = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Inside the band the previous direction holds, so from start the sun rises to 3.63, then
        // sinks to 2.99, each leg taking about 640 frames.
        if (this.gameObject.transform.position.y > 3.63f)
            this.isPostion = true;
        else if (this.gameObject.transform.position.y < 2.99f)
            this.isPostion = false;
        if (this.isPostion)
        {
            this.gameObject.transform.position = this.gameObject.transform.position - posOffset;
            if(lensFlare.brightness < 1.5f)
            {
                lensFlare.brightness += 0.01f;
            }
        }
        else
        {
            this.gameObject.transform.position = this.gameObject.transform.position + posOffset;
            if (lensFlare.brightness > 0f)
            {
                lensFlare.brightness -= 0.002f;
            }
        }
    }
}
