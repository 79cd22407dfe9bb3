/*
 * Loops a UI Image through an optional spin and alpha fade. Each cycle lasts speed*2 frames: alpha
 * falls by alpha per frame for the first speed frames and rises for the rest. Then rotation and
 * colour go back to their start values.
 */
using UnityEngine;
using UnityEngine.UI;

public class PresentBaseEffect : MonoBehaviour {
    public bool isAlpha = false;
    public bool isRotate = false;
    public int alpha = 0;
    public int speed = 0;
    Color32 offsetColor = new Color32(0, 0, 0, 1);
    Color32 oriColor = new Color32();
    int count = 0;

    // Use this for initialization
    void Start () {
        this.oriColor = this.transform.GetComponent<Image>().color;
        this.offsetColor = new Color32(0, 0, 0, (byte)this.alpha);
	}
	
	// Update is called once per frame
	void Update () {
        if(this.isRotate)
        {
            this.transform.GetComponent<RectTransform>().transform.Rotate(0, 0, -1);
        }
		if(this.isAlpha)
        {
            if (this.count < this.speed)
            {
                this.transform.GetComponent<Image>().color -= this.offsetColor;
            }
            else 
            {
                this.transform.GetComponent<Image>().color += this.offsetColor;
            }
        }
        ++this.count;
        // Example: speed 20 and alpha 5 lower alpha by 100/255 over 20 frames, raise it back over
        // 20, then reset on frame 40.
        if( this.count == this.speed * 2)
        {
            this.count = 0;
            this.transform.GetComponent<RectTransform>().transform.rotation = Quaternion.identity;
            this.transform.GetComponent<Image>().color = this.oriColor;
        }
	}
}
