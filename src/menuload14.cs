/*
 * Hovering enlarges the load14 text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done14 is set, then a left-button release while hovered loads scene load14.
 */
using UnityEngine;

public class menuload14 : MonoBehaviour
{ 
    //ustawienia kliku
    public bool klik = false;
	public TextMesh load14;
	
    void OnMouseEnter()
    {
		this.load14.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load14.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
         if (menuskrypt.done14) 
             renderer.material.color = Color.white;
         else
             renderer.material.color = new Color(1,1,1,0.4f);
 		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done14)
			Application.LoadLevel("load14");

		
    }

    public void Main()
    {
    }

}
