/// <summary>
/// Spins at 2 degrees per second. When OnTriggerEnter fires, it adds one to mianShooter.bombBalls,
/// spawns the particle effect, plays its sound and destroys itself after 0.4 seconds.
/// </summary>
[System.Serializable]
public class pickupbomb : UnityEngine.MonoBehaviour
{
    public bool raz;
    
    public UnityEngine.ParticleSystem wystrzal;
    
    public pickupbomb()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        this.transform.Rotate(0, UnityEngine.Time.deltaTime * 2, 0);
    }
    
    public virtual System.Collections.IEnumerator OnTriggerEnter()
    {
        // raz stops repeated trigger entries before destruction from counting more than once; the
        // one-second reset comes after the 0.4 second Destroy.
        if (!this.raz)
        {
            mianShooter.bombBalls++;
            this.raz = !this.raz;
        }
        UnityEngine.Object.Destroy(this.gameObject, 0.4f);
        UnityEngine.MonoBehaviour.print("djfoasdoiahf");
        UnityEngine.Object.Instantiate(this.wystrzal, this.transform.position, this.transform.rotation);
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(1);
        this.raz = false;
    }
    
    public virtual void Main()
    {
    }
}
