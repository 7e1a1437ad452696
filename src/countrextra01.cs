/*
 * Gives this level one ball of each of the five kinds and records its scene name so the pause
 * menu's Restart reloads it.
 */
using System;
using UnityEngine;

[Serializable]
public class countrextra01 : MonoBehaviour
{
    public countrextra01()
    {
    }

    virtual public void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 1;
        mianShooter.bounceBalls = 1;
        mianShooter.bigBalls = 1;
        mianShooter.bombBalls = 1;
        guzik.numer = "levelextra01";
    }

    virtual public void Main()
    {
    }
}
