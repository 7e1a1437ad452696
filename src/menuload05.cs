/*
 * Hovering enlarges the load05 text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done05 is set, then a left-button release while hovered loads scene load05.
 */
using UnityEngine;

public class menuload05 : MonoBehaviour
{ 
    //ustawienia kliku
    public bool klik = false;
	public TextMesh load05;
	
    void OnMouseEnter()
    {
		this.load05.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load05.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
        if (menuskrypt.done05) 
            renderer.material.color = Color.white;
        else
            renderer.material.color = new Color(1,1,1,0.4f);
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done05)
			Application.LoadLevel("load05");
    }

    public void Main()
    {
    }

}
