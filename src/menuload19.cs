/// <summary>
/// Acts as a level button: hovering enlarges load19 and sets klik, and releasing the left button
/// while hovered loads the load19 scene, but only when menuskrypt.done19 is true.
/// </summary>
[System.Serializable]
public class menuload19 : UnityEngine.MonoBehaviour
{
    public bool klik;
    
    public UnityEngine.TextMesh load19;
    
    public menuload19()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        this.load19.fontSize = 550;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.load19.fontSize = 450;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // menuskrypt.Update sets done19 once highscore18 reaches 45000. Below that, the button
        // stays at 0.4 alpha and clicks do nothing.
        if (menuskrypt.done19)
            base.renderer.material.color = UnityEngine.Color.white;
        else
            base.renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.4f);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik && menuskrypt.done19)
            UnityEngine.Application.LoadLevel("load19");
    }
    
    public virtual void Main()
    {
    }
}
