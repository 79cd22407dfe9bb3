/*
 * Spawns DropStar prefabs at random intervals for as long as the coroutine runs. ShowDropStar
 * starts the loop, and HideDropStar stops it along with every other coroutine and pending Invoke
 * on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BgEffectManager : MonoBehaviour
{
    public GameObject DropStar;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ShowDropStar()
    {
        StartCoroutine(CoCreateDropStar());
    }

    public void HideDropStar()
    {
        CancelInvoke();
        StopAllCoroutines();
    }

    IEnumerator CoCreateDropStar()
    {
        while (true)
        {
            GameObject dropStar;
            // Range(0, 10) yields 0 to 9, so values 0 to 6 (7 in 10) place the star in the upper
            // band and the rest place it in the lower band.
            if(UnityEngine.Random.Range(0, 10) < 7)
            {
                 dropStar = Instantiate(DropStar, 
                    new Vector3(UnityEngine.Random.Range(-3f, 2.1f), UnityEngine.Random.Range(2.1f, 4.5f), 0), 
                    Quaternion.identity);
            }else
            {
                dropStar = Instantiate(DropStar, 
                    new Vector3(UnityEngine.Random.Range(-3f, 2.1f), UnityEngine.Random.Range(-2.5f, -4f), 0), 
                    Quaternion.identity);
            }

            dropStar.GetComponent<DropStar>().ShowDropStar();

            yield return new WaitForSeconds(UnityEngine.Random.Range(8f,15f));
        }
    }
}
