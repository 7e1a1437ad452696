/// <summary>
/// Acts as a level button: hovering enlarges load17 and sets klik, and releasing the left button
/// while hovered loads the load17 scene, but only when menuskrypt.done17 is true.
/// </summary>
[System.Serializable]
public class menuload17 : UnityEngine.MonoBehaviour
{
    public bool klik;
    
    public UnityEngine.TextMesh load17;
    
    public menuload17()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        this.load17.fontSize = 550;
        this.klik = true;
    }
    
    public virtual void OnMouseExit()
    {
        this.load17.fontSize = 450;
        this.klik = false;
    }
    
    public virtual void Update()
    {
        // menuskrypt.Update sets done17 once highscore16 reaches 12000. Below that, the button
        // stays at 0.4 alpha and clicks do nothing.
        if (menuskrypt.done17)
            base.renderer.material.color = UnityEngine.Color.white;
        else
            base.renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.4f);
        if (UnityEngine.Input.GetMouseButtonUp(0) && this.klik && menuskrypt.done17)
            UnityEngine.Application.LoadLevel("load17");
    }
    
    public virtual void Main()
    {
    }
}
