/// <summary>
/// Turns spher toward a fixed orientation each frame. Main starts a coroutine that fires a
/// cannonball along this object's forward axis every 8 seconds, up to 100 shots, with a sound and a
/// particle effect for each shot.
/// </summary>
[System.Serializable]
public class newshooter : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform spher;
    
    public UnityEngine.Rigidbody cannonball;
    
    public UnityEngine.ParticleSystem wystrzal;
    
    public newshooter()
    {
    }
    
    public virtual void Start()
    {
    }
    
    /// <summary>
    /// Slerps spher from its own rotation toward a fixed aim, 0.7·deltaTime of the way each frame,
    /// so it turns smoothly and settles there.
    /// </summary>
    public virtual void Update()
    {
        this.spher.transform.rotation = UnityEngine.Quaternion.Slerp(this.spher.transform.rotation, UnityEngine.Quaternion.Euler(-30, 149, 0), UnityEngine.Time.deltaTime * 0.7f);
    }
    
    public virtual System.Collections.IEnumerator loop()
    {
        int i = 0;
        while (i < 100)
        {
            // The wait comes before each shot, so the first shot fires 8 seconds after the
            // coroutine starts and the hundredth after 800 seconds.
            yield return new UnityEngine.WaitForSeconds(8);
            UnityEngine.Rigidbody clone = (UnityEngine.Rigidbody)UnityEngine.Object.Instantiate(this.cannonball, this.transform.position, this.transform.rotation);
            // Gives a speed of 10 units per second along this object's local forward axis,
            // converted to a world direction.
            clone.velocity = this.transform.TransformDirection(new UnityEngine.Vector3(0, 0, 10));
            // Each ball lives 10 seconds and a new one comes every 8, so at most two balls from
            // this loop exist at once.
            UnityEngine.Object.Destroy(clone.gameObject, 10);
            this.audio.Play();
            UnityEngine.Object.Instantiate(this.wystrzal, this.transform.position, this.transform.rotation);
            i++;
        }
    }
    
    public virtual void Main()
    {
        this.StartCoroutine_Auto(this.loop());
    }
}
