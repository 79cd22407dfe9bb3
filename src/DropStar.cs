/*
 * Plays a one-shot shooting star. The star sprite grows and pauses, then gives way to a tail that
 * slides down and right until it passes x = 5 or runs out of passes, and then the whole object is
 * destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DropStar : MonoBehaviour
{
    public GameObject tail;
    public GameObject star;

    // Use this for initialization
    void Start()
    {
        star.transform.localScale = new Vector3(0f,0f, 1f);
        tail.transform.localScale = new Vector3(0.5f, 0f, 1f);
        star.SetActive(true);
        tail.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowDropStar()
    {
        StartCoroutine(CoShowDropStar());
    }

    IEnumerator CoShowDropStar()
    {
        while (true)
        {
            // Each pass adds 0.05, so growing from zero to 1 takes about 20 passes; the scale is
            // then set to exactly 1 to remove float drift.
            star.transform.localScale += new Vector3(0.05f, 0.05f, 0f);

            if (star.transform.localScale.x >= 1f)
            {
                break;
            }

            yield return new WaitForSeconds(0.005f);
        }
        star.transform.localScale = new Vector3(1f, 1f, 1f);

        yield return new WaitForSeconds(0.2f);

        star.SetActive(false);

        int count = 0;
        tail.SetActive(true);

        while (true)
        {
            // The tail lengthens by 0.05 per pass until its y scale reaches 1, then moves at
            // double speed without growing.
            if (tail.transform.localScale.y < 1f)
            {
                tail.transform.position += new Vector3(0.05f, -0.05f, 0f);
                tail.transform.localScale += new Vector3(0f, 0.05f, 0);
            }
            else
            {
                tail.transform.position += new Vector3(0.1f, -0.1f, 0f);
            }
            
            // count is tested before it is incremented, so the loop runs at most 22 passes.
            if (tail.transform.position.x > 5f || count > 20)
            {
                break;
            }
            
            count++;

            yield return new WaitForSeconds(0.005f);
        }

        Destroy(this.gameObject);
    }
}
