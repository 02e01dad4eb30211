/*
 * Counts down timeMul seconds while on and the game is not paused, then destroys its object and
 * clears Game.isField.
 */
using UnityEngine;

public class FieldScript : MonoBehaviour {

	public bool on = false;
	public int timeMul = 4;
	private int countDownSeconds = 0;
	
	private int restSecods = 0;
	
	private int roundedRestSeconds;
	
	private float prevTime = 0;
	private float currTime = 0;
	
	// Use this for initialization
	void Start () {
		countDownSeconds = timeMul;
		prevTime = Time.time;
		on = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (on) {
			if (!Game.GAME_PAUSE) {
				currTime = Time.time;
				// A tick needs more than one second, and prevTime stays put during a pause.
				if (currTime - prevTime > 1) {
					countDownSeconds--;
					prevTime = currTime;
				}
				
				if (countDownSeconds == 0) {
					Destroy(this.gameObject);
					Game.isField = false;
				}
			}
		}
	}
}
