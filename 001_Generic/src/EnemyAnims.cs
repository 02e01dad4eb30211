/*
 * Picks the enemy's animation each frame. All animation stops while the game is paused, and the
 * low-poly variant always plays its own idle clip. The high-poly variant goes back to idle only
 * when EnemyScript is not shaking and neither morph clip is running.
 */
using UnityEngine;

public class EnemyAnims : MonoBehaviour
{
    public bool HighPoly = true;
    public static string ENEMY_IDLE = "Enemy_idle";
    public static string ENEMY_IDLE_LOW = "Enemy_idle_low";

    public static string ENEMY_MORPH11 = "Enemy_morph11";
    public static string ENEMY_MORPH22 = "Enemy_morph22";

    // Use this for initialization
    void Start()
    {
    }
    void Update()
    {
        if (Game.GAME_PAUSE)
        {
            gameObject.animation.Stop();
            return;
        }
        if (HighPoly)
        {
            EnemyScript es = (EnemyScript)gameObject.GetComponent("EnemyScript");
            if (!es.shake && !gameObject.animation.IsPlaying(ENEMY_MORPH11) && !gameObject.animation.IsPlaying(ENEMY_MORPH22))
            {
                gameObject.animation.Play(ENEMY_IDLE);
            }
        }
        else
        {
            gameObject.animation.Play(ENEMY_IDLE_LOW);
        }
    }
}
