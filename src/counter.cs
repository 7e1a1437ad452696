using UnityEngine;

[System.Serializable]
public class counter : MonoBehaviour {
public static int counter1;
public GUIText guiscore;
/// <summary>
/// Read when the level starts, so the saved value seeds the session.
/// </summary>
public static int highscore;
public GUIText highguiscore;
	void Update () {
	
	// The old highscore is saved before it is raised, so the store lags one frame behind.
	PlayerPrefs.SetInt("highscore0", highscore);
	if(counter1 >= highscore)
	highscore = counter1;

	highguiscore.text = "Highscore: " + highscore;
	guiscore.text = "Score: "+ counter1;
	}
	
	
	void Start () {
	highscore = PlayerPrefs.GetInt("highscore0");
	
	}
}
