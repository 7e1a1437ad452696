/*
 * Hovering enlarges the load11b text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done11b is set, then a left-button release while hovered loads scene load11b.
 */
using UnityEngine;

public class menuload11b : MonoBehaviour
{ 
    //ustawienia kliku
    public bool klik = false;
	public TextMesh load11b;
	
    void OnMouseEnter()
    {
		this.load11b.fontSize = 550;
        klik = true;
    }

    void OnMouseExit()
    {
         this.load11b.fontSize = 450;
		 klik = false;
    }

public void Update()
    {
        if (menuskrypt.done11b) 
            renderer.material.color = Color.white;
        else
            renderer.material.color = new Color(1,1,1,0.4f);
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done11b)
			Application.LoadLevel("load11b");
    }

    public void Main()
    {
    }

}
