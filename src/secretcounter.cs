/*
 * On start, resets mianShooter's ammo to six plain cannonBalls with no special balls, and sets
 * guzik.numer to secretlevel.
 */
using UnityEngine;

[System.Serializable]
public class secretcounter : UnityEngine.MonoBehaviour {
	public secretcounter() {
	}
	public virtual void Start() {
		mianShooter.cannonBalls = 6;
		mianShooter.explodeBalls = 0;
		mianShooter.bounceBalls = 0;
		mianShooter.bigBalls = 0;
		mianShooter.bombBalls = 0;
		guzik.numer = "secretlevel";
	}
	public virtual void Main() {
	}
}
