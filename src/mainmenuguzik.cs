/*
 * Pause-menu controller driven by the static pausemenumain.pause flag. Each frame it applies the
 * sound setting through AudioListener.pause, shows the menu texts only while paused, moves a
 * highlight with W/S or the arrow keys, enlarges the selected text, and on Return resumes, toggles
 * sound, opens the instruction image or quits. The sound choice lives in the static soundy and is
 * persisted under PlayerPrefs key soundy.
 */
using UnityEngine;

public class mainmenuguzik : MonoBehaviour
{
	public Texture instrukcjatex;

	//-----------------------------
	public static bool instrukcja = false;
	/// <summary>
	/// Read when the menu starts; the first run without a saved value gives 0, which means
	/// muted.
	/// </summary>
	public static int soundy;
	/// <summary>
	/// Highlighted item: 1 resume, 2 sound, 3 instructions, 4 quit; the wrap checks below keep it
	/// between 1 and 4 after each key press.
	/// </summary>
	int pozycja = 1;
	
	public GUIText resume, soundon1, soundoff1, instructions, endgame;
	
	public void Start()
	{
		soundy = PlayerPrefs.GetInt("soundy");
	}
	
	public void soundon()
	{
		   
		print ("jalo");
		soundy = 1;
		PlayerPrefs.SetInt("soundy",1);

		
	}
	public void soundoff()
	{
		soundy = 0;
		PlayerPrefs.SetInt("soundy",0);
		print ("jalo000zero");

	}
	
	
	public void Update()
	{

		// Values other than 0 or 1 leave AudioListener.pause as it was.
		if(soundy == 0)
			AudioListener.pause = true;

		if (soundy == 1)
			AudioListener.pause = false;

		// Read from PlayerPrefs rather than the static soundy; it decides whether soundoff1 or
		// soundon1 is shown.
		int savedSoundy = PlayerPrefs.GetInt("soundy");
		if(pausemenumain.pause && savedSoundy == 1)
			soundoff1.active = true;
		else soundoff1.active = false;
		if(pausemenumain.pause && savedSoundy == 0)
			soundon1.active = true;
		else soundon1.active = false;


		if(pausemenumain.pause == false)
		{
			resume.active = false;
			instructions.active = false;
			endgame.active = false;
		}
		else
		{
			resume.active = true;
			instructions.active = true;
			endgame.active = true;
		}
		
		//-gora / dol
		
		if(Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown (KeyCode.UpArrow))
			if(pozycja > 0 && pausemenumain.pause)
			 pozycja--;
		
		// Runs after the decrement in the same frame, so moving up from 1 passes through 0 and
		// wraps to 4.
		if(Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown (KeyCode.UpArrow))
			if(pozycja == 0 && pausemenumain.pause)
				pozycja = 4;
		
		if(Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown (KeyCode.DownArrow))
			if(pozycja < 5 && pausemenumain.pause)
				pozycja++;
		
		// Moving down from 4 reaches 5 and wraps to 1 in the same frame.
		if(Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown (KeyCode.DownArrow))
			if(pozycja == 5 && pausemenumain.pause)
				pozycja = 1;
		

		
		
		if(pozycja == 1)
		{
			resume.fontSize = 50;
			
		}
		else
			resume.fontSize = 30;

		if(Input.GetKeyDown(KeyCode.Return))
			if(pozycja == 1 && pausemenumain.pause)
				{

			pausemenumain.pause = false;

				
			
		}
		
	

		
		if(pozycja == 2)
		{
			soundoff1.fontSize = 50;
			
		}
		else
			soundoff1.fontSize = 30;
		// Both sound items share position 2; savedSoundy picks the action that Return triggers.
		if(Input.GetKeyDown(KeyCode.Return))
			if(pozycja == 2 && pausemenumain.pause && savedSoundy == 1)
			{
			soundoff();
			}
		
		


		if(pozycja == 2)
		{
			soundon1.fontSize = 50;
			
		}
		else
			soundon1.fontSize = 30;
		// savedSoundy was read before soundoff() ran this frame, so a Return that just muted does
		// not also unmute here.
		if(Input.GetKeyDown(KeyCode.Return))
			if(pozycja == 2 && pausemenumain.pause && savedSoundy == 0)
			{
				
				 soundon();
			}
			
			
		//instrukcje
		
		if(pozycja == 3)
		{
			instructions.fontSize = 50;
			
		}
		else
			instructions.fontSize = 30;
		
		if(Input.GetKeyDown(KeyCode.Return))
			if(pozycja == 3 && pausemenumain.pause)
		{
			instrukcja = true;
		}
		
		// Unpausing clears the instruction overlay, so it must be reopened from the menu.
		if(pausemenumain.pause == false)
			instrukcja = false;
		
		//endgame----------------------
		
		if(pozycja == 4)
		{
			endgame.fontSize = 50;
			
		}
		else
			endgame.fontSize = 30;
		
		if(Input.GetKeyDown(KeyCode.Return))
			if(pozycja == 4 && pausemenumain.pause)
				{
			
			
			// Quit is ignored in the editor; the next line then closes the pause menu.
			Application.Quit();
			pausemenumain.pause = false;
		}
		
	}


	public void OnGUI()
	{
	
		// The instruction texture fills the screen, scaled to fit with alpha blending, while both
		// flags are set.
		if(instrukcja == true && pausemenumain.pause == true)
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), instrukcjatex, ScaleMode.ScaleToFit, true, 0.0F);
		
		
	}
}
