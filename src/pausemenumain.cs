/// <summary>
/// Flips pausemenumain.pause on each Escape release and every frame sets timeScale to 0 or 1 to
/// match, showing or hiding the pause texture and text along with it.
/// </summary>
[System.Serializable]
public class pausemenumain : UnityEngine.MonoBehaviour
{
    [System.NonSerialized()]
    public static bool pause;
    
    public UnityEngine.GUITexture pauseGUI;
    
    public UnityEngine.GUIText pausemenu;
    
    static pausemenumain()
    {
        pausemenumain.pause = false;
    }
    
    public virtual void Awake()
    {
    }
    
    public virtual void Update()
    {
        // Input is still read while paused, because Update keeps running at timeScale 0.
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape))
            pausemenumain.pause = !pausemenumain.pause;
        if (pausemenumain.pause)
        {
            UnityEngine.Time.timeScale = 0;
            this.pauseGUI.enabled = true;
            this.pausemenu.enabled = true;
        }
        else
        {
            UnityEngine.Time.timeScale = 1;
            this.pauseGUI.enabled = false;
            this.pausemenu.enabled = false;
        }
    }
    
    public virtual void Main()
    {
    }
}
