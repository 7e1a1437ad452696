/// <summary>
/// Acts as a level button: hovering enlarges load15 and sets klik, and releasing the left button
/// while hovered loads the load15 scene, but only when menuskrypt.done15 is true.
/// </summary>
[System.Serializable]
public class menuload15 : UnityEngine.MonoBehaviour
{
    public bool klik;
    
    public UnityEngine.TextMesh load15;
    
    public menuload15()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        this.load15.fontSize = 550;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.load15.fontSize = 450;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // menuskrypt.Update sets done15 once highscore14 reaches 10000. Below that, the button
        // stays at 0.4 alpha and clicks do nothing.
        if (menuskrypt.done15)
            base.renderer.material.color = UnityEngine.Color.white;
        else
            base.renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.4f);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik && menuskrypt.done15)
            UnityEngine.Application.LoadLevel("load15");
    }
    
    public virtual void Main()
    {
    }
}
