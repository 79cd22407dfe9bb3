/*
 * Scrolls a cloud leftward forever and wraps it back to the right when it passes the left limit;
 * Start picks the limits and speed from Cloud_Name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CloudMove : MonoBehaviour
{
    public string Cloud_Name = String.Empty;
    public float DisApear_x = 0.0f;
    public float Apear_x = 0.0f;
    public float Speed = 0.0f;

    static Dictionary<string, int> tx;

    void Start()
    {
        // All eight named clouds share the -8.5 and 8 limits and differ only in speed; any other
        // name keeps the field values as set, and a zero Speed leaves the cloud still.
        switch (Cloud_Name)
        {
            case "top_01":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.15f;
                break;
            case "top_02":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.11f;
                break;
            case "top_03":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.1f;
                break;
            case "top_04":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.25f;
                break;
            case "bot_01":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.15f;
                break;
            case "bot_02":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.11f;
                break;
            case "bot_03":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.1f;
                break;
            case "bot_04":
                DisApear_x = -8.5f;
                Apear_x = 8f;
                Speed = 0.25f;
                break;

        }

    }

    void Update()
    {
        // The step is doubled, so a Speed of 0.25 moves the cloud 0.5 units per second regardless
        // of frame rate.
        transform.position = new Vector3(transform.position.x - Speed * Time.deltaTime*2, transform.position.y, transform.position.z);
        if (transform.position.x < DisApear_x)
        {
            // Only x is reset, so the cloud keeps its height and depth when it wraps.
            transform.position = new Vector3(Apear_x, transform.position.y, transform.position.z);
        }
    }
}
