/// <summary>
/// Animates the start screen and acts as its button. The three title TextMeshes pulse between
/// color0 and color1 over duration seconds, the button pulses between color2 and color3 over
/// duration2, and a left-button release while hovered loads menu2.
/// </summary>
[System.Serializable]
public class menustart : UnityEngine.MonoBehaviour
{
    public float duration;
    
    public float duration2;
    
    public UnityEngine.Color color0;
    
    public UnityEngine.Color color1;
    
    public UnityEngine.Color color2;
    
    public UnityEngine.Color color3;
    
    public bool klik;
    
    public UnityEngine.TextMesh text1;
    
    public UnityEngine.TextMesh text2;
    
    public UnityEngine.TextMesh text3;
    
    public UnityEngine.TextMesh bt;
    
    public menustart()
    {
        // These are defaults for a new component; values saved on the component in the Inspector
        // replace them.
        this.duration2 = 1f;
        this.duration = 3f;
        this.color0 = new UnityEngine.Color(0.2f, 0.3f, 0.8f, 0.8f);
        this.color1 = new UnityEngine.Color(0.2f, 0.1f, 0.4f, 0.3f);
        this.color2 = new UnityEngine.Color(1, 1, 1, 0.5f);
        this.color3 = new UnityEngine.Color(1, 1, 1, 0.1f);
    }
    
    public virtual void OnMouseEnter()
    {
        this.bt.fontSize = 60;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.bt.fontSize = 50;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // Stores soundy as 1 on every frame, so leaving this screen always leaves the preference
        // at 1.
        UnityEngine.PlayerPrefs.SetInt("soundy", 1);
        // PingPong climbs from 0 to duration and back down, so dividing gives a factor that runs 0
        // to 1 to 0. With duration 3 and Time.time 4.5, PingPong gives 1.5, so the factor is 0.5,
        // halfway between the two colors.
        float x = UnityEngine.Mathf.PingPong(UnityEngine.Time.time, this.duration) / this.duration;
        float y = UnityEngine.Mathf.PingPong(UnityEngine.Time.time, this.duration2) / this.duration2;
        this.text1.renderer.material.color = UnityEngine.Color.Lerp(this.color0, this.color1, x);
        this.text2.renderer.material.color = UnityEngine.Color.Lerp(this.color0, this.color1, x);
        this.text3.renderer.material.color = UnityEngine.Color.Lerp(this.color0, this.color1, x);
        this.bt.renderer.material.color = UnityEngine.Color.Lerp(this.color2, this.color3, y);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik)
            UnityEngine.Application.LoadLevel("menu2");
    }
    
    public virtual void Main()
    {
    }
}
