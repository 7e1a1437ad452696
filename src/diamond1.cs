using System;
using UnityEngine;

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
        // The flags are cleared once prefab1 spawns, so it spawns once for each set of three hits.
        if (be && diamond2 && diamond3)
        {
            lit.color = Color.red;
            UnityEngine.Object.Instantiate(prefab1, new Vector3(0, 30, 10), Quaternion.identity);
            be = diamond2 = diamond3 = false;
        }
    }

    virtual public void Main()
    {
    }
}
