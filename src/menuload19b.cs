/// <summary>
/// Acts as a level button: hovering enlarges load19b and sets klik, and releasing the left button
/// while hovered loads the load19b scene, but only when menuskrypt.done19b is true.
/// </summary>
[System.Serializable]
public class menuload19b : UnityEngine.MonoBehaviour
{
    public bool klik;
    
    public UnityEngine.TextMesh load19b;
    
    public menuload19b()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        this.load19b.fontSize = 550;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.load19b.fontSize = 450;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // menuskrypt.Update sets done19b once highscore19 reaches 30000. Below that, the button
        // stays at 0.4 alpha and clicks do nothing.
        if (menuskrypt.done19b)
            base.renderer.material.color = UnityEngine.Color.white;
        else
            base.renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.4f);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik && menuskrypt.done19b)
            UnityEngine.Application.LoadLevel("load19b");
    }
    
    public virtual void Main()
    {
    }
}
