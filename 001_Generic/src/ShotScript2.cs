using UnityEngine;

/// <summary>
/// Strzal: wierzcholek wznosi sie od broni, trgShot idzie za nim, srcShot zostaje przy broni, a
/// LightningBolt rysuje promien miedzy nimi. Trafia caly promien (collider siega do srcShot).
/// Trafiony wrog ginie lub dzieli sie (KillEnemy), generator portalu traci HP, sufit to pudlo;
/// z harpunem strzal zostaje pod sufitem jako pulapka na HARPOON_TIME sekund.
/// </summary>
public class ShotScript2 : MonoBehaviour {
	
	public Transform srcShot; //poczatek promienia - przy broni
	public Transform trgShot; //koniec promienia - wierzcholek strzalu
	
	const float SPEED_Y = 20f; //jednostek na sekunde
	const float HARPOON_TIME = 3f; //sekundy pod sufitem
	
	bool atTop = false;
	float topTime = 0f;
	bool removed = false;
	
	BoxCollider box;
	float boxSizeY, boxCenterY;
	
	void Start() {
		box = collider as BoxCollider;
		if (box != null) {
			boxSizeY = box.size.y;
			boxCenterY = box.center.y;
		}
	}
	
	void Update() {
		if (removed || Game.GAME_PAUSE) return;
		
		if (atTop) {
			// pulapka pod sufitem, potem pudlo
			topTime += Time.deltaTime;
			if (topTime >= HARPOON_TIME) {
				MissedShot();
				Remove();
			}
			return;
		}
		
		Vector3 pos = transform.position;
		pos.y += SPEED_Y * Time.deltaTime;
		transform.position = pos;
		
		if (trgShot != null) trgShot.position = pos;
		
		// collider od broni do wierzcholka
		if (box != null && srcShot != null) {
			float dl = (pos.y - srcShot.position.y) / transform.lossyScale.y;
			box.size = new Vector3(box.size.x, boxSizeY + dl, box.size.z);
			box.center = new Vector3(box.center.x, boxCenterY - dl / 2, box.center.z);
		}
	}
	
	void OnTriggerEnter(Collider other) {
		if (removed) return;
		
		if (other.gameObject.CompareTag("Enemy")) {
			KillEnemy(other.gameObject);
			Remove();
		} else if (other.gameObject.GetComponent("PortalGenerator") != null) {
			PortalGenerator gen = (PortalGenerator)other.gameObject.GetComponent("PortalGenerator");
			// zniszczony generator nie zatrzymuje strzalu
			if (gen.HP <= 0) return;
			
			gen.HP--;
			if (Game.left_HP > 0) Game.left_HP--;
			if (gen.HP == 0) {
				other.gameObject.renderer.material = Game.GAME_INSTANCE.Mat_Generator_Destr;
				LightningBolt bolt = (LightningBolt)other.gameObject.GetComponent("LightningBolt");
				if (bolt != null) bolt.enabled = false;
			}
			Remove();
		} else if (other.gameObject.name == "ground_top") {
			if (Game.IS_HARPOON) {
				atTop = true;
			} else {
				MissedShot();
				Remove();
			}
		}
	}
	
	void Remove() {
		removed = true;
		Game.DestroyShot(this.gameObject);
	}
	
	public static void MissedShot() {
		Game.currEP_shotMissed = true;
	}
	
	/// <summary>
	/// Wrog rozmiaru 1-3 dzieli sie na dwa rozmiaru size+1 (w lewo i w prawo, z odbiciem w gore),
	/// rozmiar 4 ginie. Punkty: 100 * rozmiar. hitList - kazdy wrog ginie tylko raz.
	/// </summary>
	public static void KillEnemy(GameObject enemy) {
		if (enemy == null || Game.GAME_INSTANCE.hitList.Contains(enemy.name)) return;
		Game.GAME_INSTANCE.hitList.Add(enemy.name);
		
		EnemyScript enScr = (EnemyScript)enemy.GetComponent("EnemyScript");
		int size = enScr.size;
		Vector3 pos = enemy.transform.position;
		
		Game.currEnemies.Remove(enemy);
		Game.ENEMIES--;
		Game.KILLS_IN_LVL++;
		Game.SCORE += 100 * size;
		
		if (Game.SOUND_ON) Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sEnemyHit);
		
		GameObject hitPrefab = null;
		switch (size) {
			case 1: hitPrefab = Game.GAME_INSTANCE.HitPrefab; break;
			case 2: hitPrefab = Game.GAME_INSTANCE.HitPrefab2; break;
			case 3: hitPrefab = Game.GAME_INSTANCE.HitPrefab3; break;
			case 4: hitPrefab = Game.GAME_INSTANCE.HitPrefab4; break;
		}
		if (hitPrefab != null) Instantiate(hitPrefab, pos, Quaternion.identity);
		
		Destroy(enemy);
		
		if (size < 4) {
			GameObject left = LevelManager.getRandomEnemy(size + 1, pos);
			GameObject right = LevelManager.getRandomEnemy(size + 1, pos);
			
			((EnemyScript)left.GetComponent("EnemyScript")).speed_x = -1f;
			((EnemyScript)right.GetComponent("EnemyScript")).speed_x = 1f;
			((EnemyScript)left.GetComponent("EnemyScript")).bouncingUp();
			((EnemyScript)right.GetComponent("EnemyScript")).bouncingUp();
			
			CollisionIgnoreManager.collisionIgnoreManager.addIgnore(left.collider, CollisionIgnoreManager.EnemyMask, CollisionIgnoreManager.EnemyMask);
			CollisionIgnoreManager.collisionIgnoreManager.addIgnore(right.collider, CollisionIgnoreManager.EnemyMask, CollisionIgnoreManager.EnemyMask);
		}
	}
}
