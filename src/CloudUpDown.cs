/*
 * Makes an object bob up and down within offsets around its position while drifting left at
 * Speed_X per second, wrapping back to Start_PosX once it passes End_PosX. Start sets the bounds
 * and direction. InitPostion is invoked two seconds later and recomputes them from wherever the
 * object has drifted to by then, so the band follows the current position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CloudUpDown : MonoBehaviour
{
    public float MinPosOffsetY;
    public float MaxPosOffsetY;
    public float Speed;
    public String MoveType;
    private Vector3 BasePostion;
    private float CurrentPostionY;
    private bool IsMoveUp;
    private float TargetMinPosY;
    private float TargetMaxPosY;

    private Vector3 OffsetPostion;

    public float Start_PosX;
    public float Speed_X;
    public float End_PosX;

    // Use this for initialization
    void Start()
    {
        BasePostion = transform.position;
        CurrentPostionY = BasePostion.y;

        // Zero counts as unset here, so a zero offset falls back to 0.5 and a zero speed falls
        // back to 1.
        if (MinPosOffsetY == 0f)
        {
            MinPosOffsetY = 0.5f;
        }
        if (MaxPosOffsetY == 0f)
        {
            MaxPosOffsetY = 0.5f;
        }
        if (Speed == 0f)
        {
            Speed = 1f;
        }

        // A MoveType other than up or down picks a starting direction at random with even odds.
        if (MoveType.Equals("up"))
        {
            IsMoveUp = true;
        }
        else if (MoveType.Equals("down"))
        {
            IsMoveUp = false;
        }
        else
        {
            IsMoveUp = false;
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                IsMoveUp = true;
            }
        }

        TargetMinPosY = BasePostion.y - MinPosOffsetY;
        TargetMaxPosY = BasePostion.y + MaxPosOffsetY;
        Invoke("InitPostion", 2.0f);
        // The vertical step is applied per frame and is not scaled by time. With Speed 1 it is
        // 0.0001, so crossing a 1-unit band takes 10000 frames.
        OffsetPostion = new Vector3(0, 0.0001f * Speed, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (!IsMoveUp)
        {
            // Direction flips only after the bound has been passed, and this frame still steps the
            // old way, so the object goes slightly past each bound.
            if (transform.position.y < TargetMinPosY)
            {
                IsMoveUp = !IsMoveUp;
            }
            transform.position -= OffsetPostion;
        }
        else
        {
            if (transform.position.y > TargetMaxPosY)
            {
                IsMoveUp = !IsMoveUp;
            }
            transform.position += OffsetPostion;
        }

        if(transform.position.x < End_PosX)
        {
            transform.position = new Vector3(Start_PosX, transform.position.y, transform.position.z);
        }else
        {
            transform.position = new Vector3(transform.position.x - Speed_X* Time.deltaTime, transform.position.y, transform.position.z);
        }
    }

    void InitPostion()
    {
        BasePostion = transform.position;
        CurrentPostionY = BasePostion.y;

        TargetMinPosY = BasePostion.y - MinPosOffsetY;
        TargetMaxPosY = BasePostion.y + MaxPosOffsetY;
        OffsetPostion = new Vector3(0, 0.0001f * Speed, 0);

        if (MoveType.Equals("up"))
        {
            IsMoveUp = true;
        }
        else if (MoveType.Equals("down"))
        {
            IsMoveUp = false;
        }
        else
        {
            IsMoveUp = false;
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                IsMoveUp = true;
            }
        }
    }
}
