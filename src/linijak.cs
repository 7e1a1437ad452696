using System;
using UnityEngine;
using Attribute = System.Attribute;

/// <summary>
/// Moves ruler every frame.
/// </summary>
[Serializable]
public class linijak : MonoBehaviour
{
    public Transform ruler;

    public linijak()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
        // This sets an absolute position rather than moving the ruler, so it sits near (0, 0, 0),
        // with y depending on the frame time.
        ruler.transform.position = new Vector3(0, 2 * Time.deltaTime, 0);
    }

    virtual public void Main()
    {
    }
}
