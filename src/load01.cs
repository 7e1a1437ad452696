/*
 * Hovering enlarges the bs text from 450 to 550; the object stays 40% opaque until
 * menuskrypt.done01 is set, then a left-button release while hovered loads scene loadlevel01.
 */
using UnityEngine;

public class load01 : MonoBehaviour
{
	
	//Deklaracje
	public bool klik = false;
	public  int high = 0;
	public  int high0 = 0;
    public TextMesh bs;
	
	public static int minimum01 = 2000;
	
	/// <summary>
	/// Writes the static minimum01 to PlayerPrefs under the same key on every Awake.
	/// </summary>
	public void Awake() { PlayerPrefs.SetInt("minimum01",minimum01); }

    void OnMouseEnter()
    {
        bs.fontSize = 550;
		klik = true;
    }

    void OnMouseExit()
    {
         bs.fontSize = 450;
		 klik = false;
    }
	
	public void Update()
	{
		if(menuskrypt.done01)
			renderer.material.color = Color.white;
		else
			renderer.material.color = new Color(1,1,1,0.4f);
		
		high0 = PlayerPrefs.GetInt("highscore00");
		high = PlayerPrefs.GetInt("highscore1");
		
		Screen.lockCursor = false;
		Screen.showCursor = true;
		if(Input.GetMouseButtonUp(0) && klik && menuskrypt.done01)
			Application.LoadLevel("loadlevel01");

	}
}
