/*
 * Runs the cannon. Keys 1 to 5 set the static choose. Holding the left button charges the static
 * speed, and releasing it fires the chosen ball forward and uses up one of its ammo. Each frame
 * also refreshes the ammo texts and icons and sets end once the level score passes minimum01. Once
 * all ammo is gone and counterzderzen.counter stops changing, restart and then restart22 pause the
 * game.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mianShooter : MonoBehaviour {
    public Rigidbody cannonball;
    public Rigidbody explodeball;
    public Rigidbody bounceball;
    public Rigidbody bigball;
    public Rigidbody bombball;
    public Rigidbody tracka;
	 /// <summary>
	 /// Static so guiforce can draw it. It rises by 7 a second while charging and caps at 50, which
	 /// takes about 7.1 seconds from zero.
	 /// </summary>
	 public static float speed;
	public int Speed2 = 20;
	public int Speed3 = 50;
	/// <summary>
	/// A type can fire only while its static count is above zero, and each shot subtracts one.
	/// </summary>
	public static int cannonBalls;
	public static int explodeBalls;
	public static int bombBalls;
	public static int bounceBalls;
	public static int bigBalls;
	public static int cannonBallsG;
	public float shotrate = 1.5f;
	/// <summary>
	/// Only the cannon ball obeys this cooldown.
	/// </summary>
	private float nextshot = 0;
	/// <summary>
	/// It is compared as exact text: CannonBall, ExplodeBall, BounceBall, BigBall or BombBall.
	/// </summary>
	public static string choose;
	public bool restartuj;
	public bool restartuj2;
	/// <summary>
	/// Holds the previous frame's counterzderzen.counter, so equality means the score did not
	/// change over one frame.
	/// </summary>
	private int highscore;
	private int highscore2;
	/// <summary>
	/// Stops restart22 from starting more than once.
	/// </summary>
	public bool razres;
	/// <summary>
	/// Stops restart from starting every frame while its check is pending.
	/// </summary>
	public bool resraz;
	public static bool gotowe;

//	 GUI
	 public GUIText GUIbomb;
	 public GUIText GUIbounce;
	 public GUIText GUIbig;
	 public GUIText GUIexplode;
	 public GUIText GUIcannon;
	 public GUITexture GUIcannonactive;
	 public GUITexture GUIexplodeactive;
	 public GUITexture GUIbounceactive;
	 public GUITexture GUIbigactive;
	 public GUITexture GUIbombactive;
	 public GUITexture GCcannon;
	 public GUITexture GCexplode;
	 public GUITexture GCbounce;
	 public GUITexture GCbig;
	 public GUITexture GCbomb;
	
	public GUIText uuu;

	
	
	// SHOT
	 public ParticleSystem wystrzal;
	 public Transform slad;
	
	/// <summary>
	/// Toggled with B. While it is false, charging spawns preview tracers.
	/// </summary>
	public static bool track;


/// <summary>
/// Read once, when the component starts.
/// </summary>
public int minimum01;


//NEXT LEVEL
public static bool end = false;
public int soundy;

void Start(){
	
choose = "CannonBall";
// PlayerPrefs.GetInt returns 0 when the key is missing.
minimum01 = PlayerPrefs.GetInt("minimum01");
}
void begi() {
 	camerazoom.camer = true;
 	}

	void Update () {
		 
		
		cannonBallsG = cannonBalls;
		GUIcannon.text = " " + cannonBalls;
		GUIexplode.text = " " + explodeBalls;
		GUIbomb.text = " " + bombBalls;
		GUIbounce.text = " " + bounceBalls;
		GUIbig.text = " " + bigBalls;
		
		uuu.text = " ";
 	
 
 	
	// SHOT CHOOSE
	if (Input.GetKeyDown ("1")) choose = "CannonBall";
	if (Input.GetKeyDown ("2")) choose = "ExplodeBall";
	if (Input.GetKeyDown ("4")) choose = "BigBall";
	if (Input.GetKeyDown ("3")) choose = "BounceBall";
	if (Input.GetKeyDown ("5")) choose = "BombBall";
	// CĹAAD
	
	if (Input.GetMouseButton(0))
		if(choose == "CannonBall" && cannonBalls > 0 || (choose == "ExplodeBall" && explodeBalls > 0 || (choose == "BigBall" && bigBalls > 0||(choose == "BombBall" && bombBalls > 0 || choose == "BounceBall" && bounceBalls > 0)))){
 		if(pausemenu.pause == false){ 
 		
		// Charging stops while pausemenu.pause is set, but speed keeps its value.
		speed = speed + Time.deltaTime * 7;
		
		if(speed >50)
		speed = 50;
		

		// Each charging frame launches a tracer at the current speed that lives 1 second, showing
		// the flight path.
		if(!track){
		Rigidbody rock = (Rigidbody)Instantiate(tracka, transform.position, transform.rotation);
		rock.velocity = transform.TransformDirection(new Vector3(0,0,speed));
		Destroy(rock.gameObject, 1);
		}
 		}
	}
 	
	// CzÄĹÄ ARMATNIA
	if (Input.GetMouseButtonUp(0)) {
 	// Example: with shotrate 1.5, a release within 1.5 seconds of the last cannon shot fires
 	// nothing and leaves speed charged.
 	if(choose == "CannonBall" && cannonBalls > 0)
 	if(Time.time > nextshot){
 	if(pausemenu.pause == false){
	Rigidbody rock = (Rigidbody)Instantiate(cannonball, transform.position, transform.rotation);
	
	// TransformDirection turns local forward into world space, so the ball flies along the barrel.
	rock.velocity = transform.TransformDirection(new Vector3(0,0,speed));
	cannonBalls--;
	Destroy(rock.gameObject, 10);
	nextshot=Time.time+shotrate;
 	speed = 0;
	audio.Play();
	
	// WYSTRZAL

	Instantiate(wystrzal, transform.position, transform.rotation);
	}}
 	}

	// WYBUCHAJJĄCĄ
	if (Input.GetMouseButtonUp(0)){if(choose == "ExplodeBall" && explodeBalls > 0)
 		if(pausemenu.pause == false){
	Rigidbody rock1 = (Rigidbody)Instantiate(explodeball, transform.position, transform.rotation);

	rock1.velocity = transform.TransformDirection(new Vector3(0,0,speed));
	explodeBalls--;
	Destroy(rock1.gameObject, 10);
 	speed = 0;
	audio.Play();
	// WYSTRZAL



	Instantiate(wystrzal, transform.position, transform.rotation);
	}}
	
	// DZIWNA
 	if (Input.GetMouseButtonUp(0)){if(choose == "BounceBall" && bounceBalls > 0)
 		if(pausemenu.pause == false){
	Rigidbody rock2 = (Rigidbody)Instantiate(bounceball, transform.position, transform.rotation);

	rock2.velocity = transform.TransformDirection(new Vector3(0,0,speed));
	bounceBalls--;
  	Destroy(rock2.gameObject, 10);
 	speed = 0;
	audio.Play();	

	// WYSTRZAL



	Instantiate(wystrzal, transform.position, transform.rotation);
	}}
	
	// DUĹźA CZEŸNĂŚC!
 	
 	if (Input.GetMouseButtonUp(0)){if(choose == "BigBall" && bigBalls > 0)
 		if(pausemenu.pause == false){
	Rigidbody rock3 = (Rigidbody)Instantiate(bigball, transform.position, transform.rotation);

	rock3.velocity = transform.TransformDirection(new Vector3(0,0,speed));
	bigBalls--;
	// Big balls live 30 seconds, and the other types live 10.
	Destroy(rock3.gameObject, 30);
 	speed = 0;
	audio.Play();

	// WYSTRZAL



	Instantiate(wystrzal, transform.position, transform.rotation);
	}}
	
	// BOMBA Z MAPY
 	
 	if (Input.GetMouseButtonUp(0)){if(choose == "BombBall" && bombBalls > 0)
 		if(pausemenu.pause == false){
	Rigidbody rock4 = (Rigidbody)Instantiate(bombball, transform.position, transform.rotation);

	rock4.velocity = transform.TransformDirection(new Vector3(0,0,speed));
	bombBalls--;
	Destroy(rock4.gameObject, 10);
 	speed = 0;
	audio.Play();

	// WYSTRZAL



	Instantiate(wystrzal, transform.position, transform.rotation);
	}}
	// GUI TRANSPARENCY
	
	// EXPLOOOOOOOOOOOODE
 	if(explodeBalls <= 0){GUIexplodeactive.color = new Color(0.2f,0.2f,0.2f,0.2f);}
 	else{GUIexplodeactive.color = new Color(0.5f,0.5f,0.5f,1);}
 	// CANNNOOOOOOOOOOOOON
 	if(cannonBalls <= 0){GUIcannonactive.color = new Color(0.2f,0.2f,0.2f,0.2f);}
 	else{GUIcannonactive.color = new Color(0.5f,0.5f,0.5f,1);}
 	// DOWN
 	if(bounceBalls <= 0){GUIbounceactive.color = new Color(0.2f,0.2f,0.2f,0.2f);}
 	else{GUIbounceactive.color = new Color(0.5f,0.5f,0.5f,1);}
 	// DUĹźe KULE
 	if(bigBalls <= 0){GUIbigactive.color = new Color(0.2f,0.2f,0.2f,0.2f);}
 	else{GUIbigactive.color = new Color(0.5f,0.5f,0.5f,1);}
 	//BOMB
 	if(bombBalls <= 0){GUIbombactive.color = new Color(0.2f,0.2f,0.2f,0.2f);}
 	else{GUIbombactive.color = new Color(0.5f,0.5f,0.5f,1);}
 	
 	// Choose
 	if(choose == "CannonBall")
 	GCcannon.color = new Color(0.8f,0.8f,0.8f,1);
 	
 	else{GCcannon.color = new Color(0,0,0,0);}
 	// Only the icon of the chosen type is drawn opaque, and the rest get alpha 0.
 	if(choose == "ExplodeBall")
 	GCexplode.color = new Color(0.8f,0.8f,0.8f,1);
 	else{GCexplode.color = new Color(0,0,0,0);}
 	
 	if(choose == "BigBall")
 	GCbig.color = new Color(0.8f,0.8f,0.8f,1);
 	else{GCbig.color = new Color(0,0,0,0);}
 	
 	if(choose == "BounceBall")
 	GCbounce.color = new Color(0.8f,0.8f,0.8f,1);
 	else{GCbounce.color = new Color(0,0,0,0);}
 	
 	if(choose == "BombBall")
 	GCbomb.color = new Color(0.8f,0.8f,0.8f,1);
 	else{GCbomb.color = new Color(0,0,0,0);}
 	
 	
 	// end is only ever set to true here.
 	if (counterlvl1.counter1 > minimum01)
 		end = true;
 		
 		if (Input.GetKeyDown ("b")) {
	track = !track;}
 		
 		//restart level
 		
 		if(highscore == counterzderzen.counter && cannonBalls == 0 && explodeBalls == 0 && bounceBalls == 0 && bigBalls == 0 && bombBalls == 0)
 		restartuj = true;
 		else restartuj = false;
 		 
		// The check needs all five counts at 0 and no score change since the last frame.
		if(counterzderzen.counter == highscore && resraz == false && cannonBalls == 0 && explodeBalls == 0 && bounceBalls == 0 && bigBalls == 0 && bombBalls == 0){
		print("aktywacjaaaaaaaaaaaaaaaaaaaaaa");
		StartCoroutine("restart");

		}
		
		// This runs once restart has confirmed, through restartuj2, that the score held still.
		if(cannonBalls == 0 && explodeBalls == 0 && bounceBalls == 0 && bigBalls == 0 && bombBalls == 0 && restartuj2 && razres == false){
		StartCoroutine("restart22");
		razres = true;}
		
		// This must come after the checks above, which compare against last frame's value.
		highscore = counterzderzen.counter;
	}

/// <summary>
/// Takes a snapshot and waits 3 seconds. If the score is unchanged and the ammo is still empty, it
/// sets restartuj2. Otherwise it clears resraz so the check can run again.
/// </summary>
IEnumerator restart(){
	
	highscore2 = highscore;
	resraz = true;
	
	yield return new WaitForSeconds(3);
	if(highscore2 == counterzderzen.counter && cannonBalls == 0 && explodeBalls == 0 && bounceBalls == 0 && bigBalls == 0 && bombBalls == 0){
	restartuj2 = true;
	print("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaiiiiiiiiii");}
	else{
	resraz = false;
	restartuj2 = false;}

	}

/// <summary>
/// Waits 1 second, pauses the game, and sets guzik.pozycja to 5 if gotowe is set, or to 2 if not.
/// </summary>
IEnumerator restart22(){
	yield return new WaitForSeconds(1);
	
	guzik.instrukcja = false;
	pausemenu.pause = true;
 	
 	
	if(gotowe)
 	guzik.pozycja = 5;
 	else guzik.pozycja = 2;
 	}

void Main(){
	begi();
	}
	}
