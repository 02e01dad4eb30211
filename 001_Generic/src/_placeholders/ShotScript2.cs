// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
using UnityEngine; public class ShotScript2 : MonoBehaviour { public Transform srcShot, trgShot;
public static void MissedShot(){} public static void KillEnemy(GameObject e){} }
