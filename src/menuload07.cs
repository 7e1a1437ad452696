/*
 * Hovering enlarges the load07 text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done07 is set, then a left-button release while hovered loads scene load07.
 */
using UnityEngine;

public class menuload07 : MonoBehaviour
{ 

    public bool klik = false;
	public TextMesh load07;
	
    void OnMouseEnter()
    {
		this.load07.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load07.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
        if (menuskrypt.done07) 
            renderer.material.color = Color.white;
        else
            renderer.material.color = new Color(1,1,1,0.4f);
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done07)
			Application.LoadLevel("load07");

    }

    public void Main()
    {
    }

}
