/*
 * Hovering enlarges the load03 text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done03 is set, then a left-button release while hovered loads scene load03.
 */
using UnityEngine;

public class menuload03 : MonoBehaviour
{ 
    //ustawienia kliku
    public bool klik = false;
	public TextMesh load03;
	
    void OnMouseEnter()
    {
		this.load03.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load03.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
		
        if (menuskrypt.done03) 
            renderer.material.color = Color.white;
        else
            renderer.material.color = new Color(1,1,1,0.4f);
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done03)
			Application.LoadLevel("load03");
    }

    public void Main()
    {
    }

}
