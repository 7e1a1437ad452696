/*
 * A clickable text link whose colour pulses between two faint whites. Hovering enlarges its font
 * and arms klik. Releasing the left mouse button while klik is set opens a web page.
 */
using System;
using UnityEngine;

[Serializable]
public class hiperlink : MonoBehaviour
{
    public float duration2;
    public float duration;
    public Color color0;
    public Color color1;
    public Color color2;
    public Color color3;
    public bool klik;
    public TextMesh menustart2;

    public hiperlink()
    {
        duration2 = 1f;
        duration = 3f;
        color0 = new Color(0.2f, 0.3f, 0.8f, 0.8f);
        color1 = new Color(0.2f, 0.1f, 0.4f, 0.3f);
        color2 = new Color(1, 1, 1, 0.5f);
        color3 = new Color(1, 1, 1, 0.1f);
    }

    virtual public void Start()
    {
    }

    virtual public void OnMouseEnter()
    {
        menustart2.fontSize = 60;
        klik = true;
    }

    virtual public void OnMouseExit()
    {
        menustart2.fontSize = 50;
        klik = false;
    }

    virtual public void Update()
    {
        // With duration2 at 1, u climbs from 0 to 1 over one second and falls back over the next.
        // At Time.time 1.5, u is 0.5, which gives an alpha of 0.3 between color2's 0.5 and
        // color3's 0.1.
        float u = Mathf.PingPong(Time.time, duration2) / duration2;
        menustart2.renderer.material.color = Color.Lerp(color2, color3, u);
        // Acting on button release, and only while hovered, means a press that starts elsewhere
        // and ends over the text still opens the page.
        if (UnityEngine.Input.GetMouseButtonUp(0) && klik)
            Application.OpenURL("http://www.desura.com/games/left-one-stone");
    }

    virtual public void Main()
    {
    }
}
