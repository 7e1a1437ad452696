/*
 * When the scene starts, it gives one ball of each of the five types in mianShooter and records
 * levelextra04 in guzik.numer. It keeps no score.
 */
using System;
using UnityEngine;

[Serializable]
public class counterextra04 : MonoBehaviour
{
    public virtual void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 1;
        mianShooter.bounceBalls = 1;
        mianShooter.bigBalls = 1;
        mianShooter.bombBalls = 1;
        guzik.numer = "levelextra04";
    }
}
