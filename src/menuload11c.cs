/*
 * Hovering enlarges the load11c text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done11c is set, then a left-button release while hovered loads scene load11c.
 */
using UnityEngine;

public class menuload11c : MonoBehaviour
{ 

    public bool klik = false;
	public TextMesh load11c;
	
    void OnMouseEnter()
    {
		this.load11c.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load11c.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
        if (menuskrypt.done11c) 
            renderer.material.color = Color.white;
        else
            renderer.material.color = new Color(1,1,1,0.4f);
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done11c)
			Application.LoadLevel("load11c");
		
    }

    public void Main()
    {
    }

}
