/*
 * Runs a whole-second countdown of timeMul seconds while on is true and the game is not paused,
 * setting Game.isZegarShake two seconds before the end; at zero it switches itself off, clears
 * both Zegar flags and reloads the counters.
 */
using UnityEngine;
using JALTANIX_AGDOI_LIB;
using JALTANIX_AGDOI_COMMON;

public class ZegarTimer : MonoBehaviour
{
    public bool on;
    public int timeMul = 7;
    public bool afterPause = true;

    int countDownSeconds = 0;
    int shakeCountDownSeconds = 0;
    int restSecods = 0;
    int roundedRestSeconds = 0;
    float prevTime = 0;
    float currTime = 0;

    void Start() {
        countDownSeconds = timeMul;
        shakeCountDownSeconds = timeMul - 2;
    }

    void Update()
    {
        if (on && !Game.GAME_PAUSE)
        {
            // Re-bases the clock so time spent before this point is not counted as a tick.
            if (afterPause)
            {
                prevTime = Time.time;
                afterPause = false;
            }

            currTime = Time.time;
            if (currTime - prevTime > 1f) {
                countDownSeconds --;
                shakeCountDownSeconds --;
                prevTime = currTime;
            }
            if (shakeCountDownSeconds == 0) {
                Game.isZegarShake = true; // shake zegar sprite image
            }
            if (countDownSeconds == 0) {
                on = false;
                Game.isZegar = false;
                Game.isZegarShake = false;
                countDownSeconds = timeMul;
                shakeCountDownSeconds = timeMul - 2;
            }
        }
    }
}
