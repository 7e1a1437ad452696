/// <summary>
/// Acts as a level button: hovering enlarges load21 and sets klik, and releasing the left button
/// while hovered loads the load21 scene, but only when menuskrypt.done21 is true.
/// </summary>
[System.Serializable]
public class menuload21 : UnityEngine.MonoBehaviour
{
    public bool klik;
    
    public UnityEngine.TextMesh load21;
    
    public menuload21()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        this.load21.fontSize = 550;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.load21.fontSize = 450;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // menuskrypt.Update sets done21 once highscore20 reaches 17000. Below that, the button
        // stays at 0.4 alpha and clicks do nothing.
        if (menuskrypt.done21)
            base.renderer.material.color = UnityEngine.Color.white;
        else
            base.renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.4f);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik && menuskrypt.done21)
            UnityEngine.Application.LoadLevel("load21");
    }
    
    public virtual void Main()
    {
    }
}
