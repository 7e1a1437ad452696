/// <summary>
/// Flips a static pause flag on each Escape release, then applies the flag every frame: timeScale 0
/// with the pause texture, text and menu object shown, or timeScale 1 with all three hidden.
/// </summary>
[System.Serializable]
public class pausemenu : UnityEngine.MonoBehaviour
{
    [System.NonSerialized()]
    public static bool pause;
    
    public UnityEngine.GUITexture pauseGUI;
    
    public UnityEngine.GUIText ca;
    
    public UnityEngine.GameObject guimenu;
    
    public UnityEngine.GUIText mainmenu;
    
    public UnityEngine.Texture2D logoTexture;
    
    static pausemenu()
    {
        pausemenu.pause = false;
    }
    
    public virtual void Awake()
    {
        // Hiding guimenu here keeps it off from the first frame until a pause turns it on.
        this.guimenu.SetActive(false);
    }
    
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape))
        {
            // Both pausing and resuming write these two guzik statics before the flag flips.
            guzik.pozycja = 1;
            guzik.instrukcja = false;
            if (pausemenu.pause)
                pausemenu.pause = false;
            else
                pausemenu.pause = true;
        }
        if (pausemenu.pause)
        {
            // Update still runs while timeScale is 0, so a second Escape can unpause. Because the
            // flag is static, it keeps its value when a scene loads.
            UnityEngine.Time.timeScale = 0;
            this.pauseGUI.enabled = true;
            this.ca.enabled = true;
            this.guimenu.SetActive(true);
        }
        else
        {
            UnityEngine.Time.timeScale = 1;
            this.pauseGUI.enabled = false;
            this.ca.enabled = false;
            this.guimenu.SetActive(false);
        }
    }
    
    public virtual void Main()
    {
        this.pauseGUI.enabled = false;
        this.ca.enabled = false;
    }
}
