using System;
using UnityEngine;
using Attribute = System.Attribute;

/// <summary>
/// First of three hidden targets; the static flags record which of them have been hit with a
/// relative speed above 1.
/// </summary>
[Serializable]
public class diamond1 : MonoBehaviour
{
    [NonSerialized]
    public static bool be;
    [NonSerialized]
    public static bool diamond2;
    [NonSerialized]
    public static bool diamond3;
    public Light lit;
    public Transform prefab1;

    public diamond1()
    {
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 1))
            be = true;
    }

    virtual public void Update()
    {
        bool flag3 = true;
        // Once all three flags are set they are never cleared, so a new prefab1 is spawned every
        // frame after that.
        if (be == flag3 && diamond2 == flag3 && diamond3 == flag3)
        {
            lit.color = Color.red;
            UnityEngine.Object.Instantiate(prefab1, new Vector3(0, 30, 10), Quaternion.identity);
        }
    }

    virtual public void Main()
    {
    }
}
