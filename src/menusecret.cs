/// <summary>
/// Loads the secretlevel scene once the P, O, R and N keys have each been toggled on, in any order,
/// while menuskrypt.done23 holds. Each key press flips one flag, so pressing a key a second time
/// turns it off again.
/// </summary>
[System.Serializable]
public class menusecret : UnityEngine.MonoBehaviour
{
    private bool aaa;
    
    private bool bbb;
    
    private bool ccc;
    
    private bool ddd;
    
    public menusecret()
    {
    }
    
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.P))
            this.aaa = !this.aaa;
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.O))
            this.bbb = !this.bbb;
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.R))
            this.ccc = !this.ccc;
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.N))
            this.ddd = !this.ddd;
        // This check runs after the four toggles, so the last needed key press triggers the load
        // in that same frame.
        if (this.aaa && this.bbb && this.ccc && this.ddd && menuskrypt.done23)
        {
            this.aaa = !this.aaa;
            this.bbb = !this.bbb;
            this.ccc = !this.ccc;
            UnityEngine.Application.LoadLevel("secretlevel");
        }
    }
    
    public virtual void Main()
    {
    }
}
