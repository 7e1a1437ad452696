/*
 * Makes three titles pulse between color0 and color1 over duration seconds, and the start text
 * between color2 and color3 over duration2. Hovering enlarges the start text, and releasing a
 * click on it loads level17.
 */
using UnityEngine;

[System.Serializable]

public class playdemo : MonoBehaviour {
	
	public float duration2 = 1.0F;
	
	public float duration = 3.0F;
	public Color color0 = new Color(0.2f,0.3f,0.8f,0.8f);
	public Color color1 = new Color(0.2f,0.1f,0.4f,0.3f);
	public Color color2 = new Color(1f,1f,1f,0.5f);
	public Color color3 = new Color(1f,1f,1f,0.1f);
	
	
	public TextMesh text1;
	public TextMesh text2;
	public TextMesh text3;
	
	private bool klik = false;
	public TextMesh menustart;
	
void OnMouseEnter(){
	menustart.fontSize =60;
	klik = true;
}

void OnMouseExit(){
	menustart.fontSize =50;
	klik = false;
}

			
	void Update () {
	
		// PingPong runs 0 to duration and back. With duration 3 at time 4 it gives 2, so lerp is
		// about 0.67.
		var lerp = Mathf.PingPong(Time.time, duration) / duration;
		var lerp2 = Mathf.PingPong(Time.time, duration2) / duration2;
		text1.renderer.material.color = Color.Lerp(color0, color1, lerp);
		text2.renderer.material.color = Color.Lerp(color0, color1, lerp);
		text3.renderer.material.color = Color.Lerp(color0, color1, lerp);
		menustart.renderer.material.color = Color.Lerp(color2, color3, lerp2);
		
	// klik is set only while the pointer is over this object, so a release elsewhere does nothing.
	if(Input.GetMouseButtonUp(0) && klik){
	Application.LoadLevel("level17");
	}
	
	}
	}
