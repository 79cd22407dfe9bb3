/*
 * Twinkles a star sprite. After a random delay of 0 to 149 frames, which staggers the stars, its
 * alpha bounces between about 0.1 and 0.9 in steps of 0.01 per frame.
 */
using UnityEngine;

public class Star : MonoBehaviour {
    public SpriteRenderer sprite;
    bool isAlpha = false;

    int startFrame;
    int currentFrame;

    // Use this for initialization
    void Start()
    {
        this.isAlpha = true;
        this.startFrame = Random.Range(0, 150);
        this.currentFrame = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (this.currentFrame > this.startFrame)
        {
            // Between the bounds the previous direction is kept, and it starts as fading.
            if (this.sprite.color.a > 0.9f)
                this.isAlpha = true;
            else if (this.sprite.color.a < 0.1f)
                this.isAlpha = false;
            if (this.isAlpha)
            {
                this.sprite.color -= new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
            else
            {
                this.sprite.color += new Color(0.0f, 0.0f, 0.0f, 0.01f);
            }
        } else {
            ++this.currentFrame;
        }


    }
}
