/*
 * Controls one clickable hexa tile. A click reports the object's name to the PlayManager, spawns a
 * touch marker unless a popup is open, and can run a short dip-and-rise select effect. While
 * Ani_Go is set, Update plays a one-shot ending animation chosen by States.ENDING_CASE. SetPostion
 * must record base_y first, because case 0 and StopAni restore the height from it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HexaObject : MonoBehaviour {
    public GameObject playManager;
    public GameObject touchPosition;

    /// <summary>
    /// Stops a second select effect from starting while one runs, so overlapping coroutines cannot
    /// drift the tile.
    /// </summary>
    bool Can_Click = true;

    public bool Ani_Go;
    public int Ani_Go_Control_cnt;
    public float base_y;

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        if (Ani_Go) {
            // Counts frames: the animation starts at frame 50, runs on frames 51 to 69 and resets
            // from frame 71, while frame 70 changes nothing.
            Ani_Go_Control_cnt++;

            switch (States.ENDING_CASE) {
                case 0:
                    if (Ani_Go_Control_cnt == 50) {
                        transform.position = new Vector3(transform.position.x, transform.position.y - 0.2f, transform.position.z);
                    }
                    if (Ani_Go_Control_cnt > 50 && Ani_Go_Control_cnt < 70) {
                        transform.position = new Vector3(transform.position.x, transform.position.y + 0.01f, transform.position.z);
                    } else if (Ani_Go_Control_cnt > 70) {
                        // Case 0 drops 0.2, then climbs 0.01 per frame for 19 frames (0.19), so
                        // snapping to base_y removes the leftover 0.01.
                        transform.position = new Vector3(transform.position.x, base_y, transform.position.z);
                        Ani_Go = false;
                        Ani_Go_Control_cnt = 0;
                    }
                    break;
                case 1:
                    if (Ani_Go_Control_cnt == 50) {
                        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
                    }
                    if (Ani_Go_Control_cnt > 50 && Ani_Go_Control_cnt < 70) {
                        transform.localScale += new Vector3(0.01f, 0.01f, 0f);
                    } else if (Ani_Go_Control_cnt > 70) {
                        // Case 1 grows from 0.5 by 0.01 for 19 frames to 0.69, then snaps to the
                        // 0.75 resting scale that StopAni also uses.
                        transform.localScale = new Vector3(0.75f, 0.75f, 0);
                        Ani_Go = false;
                        Ani_Go_Control_cnt = 0;
                    }

                    break;
            }
            

        }
	}
    public void SetPostion() {
        base_y = transform.position.y;
    }
    public void StopAni() {
        Ani_Go = false;
        transform.position = new Vector3(transform.position.x, base_y, transform.position.z);
        transform.localScale = new Vector3(0.75f, 0.75f, 0f);
    }
    public void SelectHexaEffect() {
        StartCoroutine(CoSelectHexaEffect());
    }

    IEnumerator CoSelectHexaEffect() {
        if (Can_Click) {
            Can_Click = false;
            // Eleven steps 0.03 s apart: five down and five up by 0.015, so the tile ends where it
            // began, and the last step neither moves nor waits.
            for (int i = 0; i <= 10; ++i) {
                if (i < 5) {
                    this.transform.position -= new Vector3(0, 0.015f, 0);
                } else if (i >= 5 && i < 10) {
                    this.transform.position += new Vector3(0, 0.015f, 0);
                }
                if (i < 10) {
                    yield return new WaitForSeconds(0.03f);
                }
            }
            Can_Click = true;
        }
    }

    void OnMouseDown() {
        if (this.playManager != null) {
            playManager.GetComponent<PlayManager>().ClickHexa(this.gameObject.name);

            if (!States._IS_POPUP) {
                Instantiate (touchPosition, this.gameObject.transform.position + playManager.GetComponent<PlayManager>().HEXA_OFFSET_POS, Quaternion.identity);
            }
        }
    }
}
