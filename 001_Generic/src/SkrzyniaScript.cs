using UnityEngine;

/// <summary>
/// Skrzynia (zrzut): opada ze stala predkoscia, az stanie na podlodze lub platformie. Zabiera ja
/// agent (PlayerScript stosuje jej efekt) albo wrog, ktory jej dotknie.
/// </summary>
public class SkrzyniaScript : MonoBehaviour {
	
	public SkrzyniaType Type = SkrzyniaType.None;
	
	public LayerMask groundMask = 4211456; //podloze jak w PlayerScript
	
	public float speed_y = 2.5f;
	
	bool falling = true;
	
	public void SetType(SkrzyniaType t) {
		Type = t;
		
		Texture tex;
		switch (t) {
			case SkrzyniaType.Niespodzianka:
				tex = Game.GAME_INSTANCE.skrzynia_niesp;
				break;
			case SkrzyniaType.Strzal:
				tex = Game.GAME_INSTANCE.skrzynia_strzal;
				break;
			case SkrzyniaType.Harpun:
				tex = Game.GAME_INSTANCE.skrzynia_harpun;
				break;
			case SkrzyniaType.Zegar:
				tex = Game.GAME_INSTANCE.skrzynia_zegar;
				break;
			case SkrzyniaType.Bomba:
				tex = Game.GAME_INSTANCE.skrzynia_bomba;
				break;
			case SkrzyniaType.Wabik:
				tex = Game.GAME_INSTANCE.skrzynia_wabik;
				break;
			default:
				tex = Game.GAME_INSTANCE.skrzynia_puste;
				break;
		}
		renderer.material.mainTexture = tex;
	}
	
	void Update() {
		if (!falling || Game.GAME_PAUSE) return;
		
		Vector3 pos = transform.position;
		float step = speed_y * Time.deltaTime;
		RaycastHit hit;
		
		// stoi na platformie / podlodze albo na poziomie podlogi planszy
		if (Physics.Raycast(pos, Vector3.down, out hit, step, groundMask)) {
			pos.y = hit.point.y;
			falling = false;
		} else if (pos.y - step <= LevelManager.PLAYER_Y_GROUND) {
			pos.y = LevelManager.PLAYER_Y_GROUND;
			falling = false;
		} else {
			pos.y -= step;
		}
		transform.position = pos;
	}
	
	void OnTriggerEnter(Collider other) {
		// wrog przejmuje zrzut
		if (other.gameObject.CompareTag("Enemy")) {
			if (Game.SOUND_ON) Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sSkrzyniaPuff);
			Destroy(gameObject);
		}
	}
}
