/*
 * Toggles a faint grey GUITexture overlay with the V key, and hides it whenever the shared
 * camerazoom.camer flag is true.
 */
using System;
using UnityEngine;

[Serializable]
public class celownik : MonoBehaviour
{
    public bool celon;

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.V))
        {
            celon = !(celon);
        }
        // Hiding sets alpha to 0 rather than disabling the component, so the toggle state in celon
        // is kept.
        if (celon && !camerazoom.camer)
            this.guiTexture.color = new Color(0.5F, 0.5F, 0.5F, 0.1F);
        else
            this.guiTexture.color = new Color(0, 0, 0, 0);
    }
}
