/*
 * Pulses this object's scale until StopAni. It shrinks by 0.025 per axis for 15 frames, grows back
 * for 15, then restores the start scale and repeats.
 */
using UnityEngine;

public class InDecreaseScale : MonoBehaviour {
    Vector3 offsetScal = new Vector3(0.025f, 0.025f, 0.0f);
    int count = 0;
    Vector3 OriScal = new Vector3();
    bool isAni = true;


    // Use this for initialization
    void Start () {
        this.OriScal = this.transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		if(isAni)
        {
            if (this.count < 15)
            {
                this.transform.localScale -= this.offsetScal;
            }
            else if(this.count < 30)
            {
                this.transform.localScale += this.offsetScal;
            }
            // Frames 30 and 31 leave the scale alone. At 31 count becomes -1 so the increment
            // restarts the cycle at 0, and the original scale is written back.
            if(this.count > 30)
            {
                this.count = -1;
                this.transform.localScale = this.OriScal;
            }
            ++this.count;
        }
	}

    public void StartAni()
    {
        this.isAni = true;
    }

    public void StopAni()
    {
        this.isAni = false;
        this.transform.localScale = this.OriScal;
    }
}
