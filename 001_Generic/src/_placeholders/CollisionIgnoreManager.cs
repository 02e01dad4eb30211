// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
using UnityEngine; public class CollisionIgnoreManager : MonoBehaviour { public static CollisionIgnoreManager collisionIgnoreManager;
public static int EnemyMask; public void addIgnore(Collider c, int a, int b){} }
