using UnityEngine;

/// <summary>
/// Wrogowie przenikaja sie nawzajem: nowy wrog ignoruje kolizje z pozostalymi wrogami.
/// Game.Start dodaje komponent i zapisuje go w collisionIgnoreManager.
/// </summary>
public class CollisionIgnoreManager : MonoBehaviour {
	
	public static CollisionIgnoreManager collisionIgnoreManager;
	
	// maska warstwy wrogow (z prefabu wroga)
	public static LayerMask EnemyMask;
	
	void Awake() {
		EnemyMask = 1 << Game.GAME_INSTANCE.Enemy_Prefab_high.gameObject.layer;
	}
	
	/// <summary>
	/// Jesli warstwa c jest w masce myMask: ignoruj kolizje c z kazdym wrogiem z Game.currEnemies,
	/// ktorego warstwa jest w otherMask.
	/// </summary>
	public void addIgnore(Collider c, LayerMask myMask, LayerMask otherMask) {
		if (c == null || ((1 << c.gameObject.layer) & myMask.value) == 0) return;
		
		foreach (GameObject en in Game.currEnemies) {
			if (en == null || en == c.gameObject || en.collider == null) continue;
			if (((1 << en.layer) & otherMask.value) == 0) continue;
			
			Physics.IgnoreCollision(c, en.collider);
		}
	}
}
