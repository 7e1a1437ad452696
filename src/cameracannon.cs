/*
 * Locks the cursor every frame and turns mouse-wheel input into the camera's field of view, in
 * steps of 5 kept between 20 and 80.
 */
using System;
using UnityEngine;

[Serializable]
public class cameracannon : MonoBehaviour
{
    public int zooming = 30;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Screen.lockCursor = true;
        // A negative wheel axis widens the view. The check runs before adding, so from 75 the
        // value becomes 80 and then stops.
        if (!(Input.GetAxis("Mouse ScrollWheel") >= 0) && zooming < 80)
           zooming += 5;

        if (!(Input.GetAxis("Mouse ScrollWheel") <= 0) && zooming > 20)
            zooming -= 5;
        this.camera.fieldOfView = zooming;
    }
}
