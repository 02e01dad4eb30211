/*
 * Moves a bouncing enemy sideways each frame, keeps it between a size-dependent floor and ceiling,
 * and uses raycasts and trigger contacts to make it bounce up, stop rising or turn around. While
 * Game is in Intro, Menu_Main or the isZegar state, Update freezes the rigidbody, jitters it if
 * isZegarShake is set, and skips everything else. Otherwise Update moves it, clamps it and then
 * calls UpdateRaycasts. Floor checks, raycasts and triggers all end in bouncingUp or bouncingDown.
 * bouncingDown and the ceiling check set doMaxTop, which the next Update consumes. speed_x holds
 * the direction as +1 or -1.
 */
using UnityEngine;

public class EnemyScript : MonoBehaviour {

	/// <summary>
	/// Expected range is 1 to 4; it indexes promienie as size-1 and picks the speed, bounds, bounce
	/// velocity and collider prefab.
	/// </summary>
	public int size = 1;
	private bool firstTimeVelocitySave;

	public float speed_x = 1f;
	public static float speed_x_def = 2f;
	public static float speed_x_1 = 2.5f;
	
	/// <summary>
	/// Only the y component of each is used, as the upward speed bouncingUp gives sizes 1 to 4.
	/// </summary>
	public Vector3 velocity1 = new Vector3(0f, 15.3f, 0f);
	public Vector3 velocity2 = new Vector3(0f, 13.1f, 0f);
	public Vector3 velocity3 = new Vector3(0f, 10.6f, 0f);
	public Vector3 velocity4 = new Vector3(0f, 7.5f, 0f);

	private int shakeStep = 0;
	private float shakeStepValue = 1.5f;
	private float shakeStepValue2 = 6f;
	
	private GameObject enemyCollider;
	
	/// <summary>
	/// Raycast masks: Down is tested for floor and side contacts, Up for ceilings, and Vert for
	/// side contacts first and then floor and ceiling.
	/// </summary>
	public LayerMask groundMaskUp = 155189760;
	public LayerMask groundMaskDown = 20972032;
	public LayerMask groundMaskVert = 8650752;
	public LayerMask groundMaskDziura = 268435456; //28 - Dziura;
	
	/// <summary>
	/// Ray lengths for sizes 1 to 4.
	/// </summary>
	private float[] promienie = new float[] { 1f , 0.75f, 0.5f, 0.3f};
	public bool debugOn = false;
	
	public bool shake = false;
	public bool afterShot = false;
	private bool doMaxTop = false;
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Builds the collider child at most once, using the high prefab for sizes 1 and 2 and the low
	/// one otherwise.
	/// </summary>
	private void createCollider() {
		if (enemyCollider == null) {
			if (size == 1 || size == 2) {
				enemyCollider = ((Transform) Instantiate(Game.GAME_INSTANCE.Test_Enemy_Col_high, new Vector3(0f, 0f, 0f), Quaternion.identity)).gameObject;
			} else {
				enemyCollider = ((Transform) Instantiate(Game.GAME_INSTANCE.Test_Enemy_Col_low, new Vector3(0f, 0f, 0f), Quaternion.identity)).gameObject;
			}
			enemyCollider.transform.parent = this.gameObject.transform;
			enemyCollider.transform.localPosition = new Vector3(0.0002f, 0.0003f, 0f);
			enemyCollider.transform.localScale = new Vector3(0.002f, 0.002f, 0.002f);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Game.GAME_STATE == GameState.Intro || Game.isZegar || Game.GAME_STATE == GameState.Menu_Main) {
			this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			
			if (Game.isZegarShake) {
				Vector3 shakePos = this.transform.position;
				// Only steps 0, 4, 8 and 12 of every 16 move it, by +, -, - and +, so over a full
				// cycle it returns to where it started.
				switch (shakeStep % 16) {
					case 0:
						shakePos.x += shakeStepValue * Time.deltaTime;
						break;
					case 4:
						shakePos.x -= shakeStepValue * Time.deltaTime;
						break;
					case 8:
						shakePos.x -= shakeStepValue * Time.deltaTime;
						break;
					case 12:
						shakePos.x += shakeStepValue * Time.deltaTime;
						break;
				}
				this.transform.position = shakePos;
				shakeStep ++;
			}
			return;
		}
		this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeRotation;
		
		float tmpSpeed = speed_x_def;
		if (size == 1) {
			tmpSpeed = speed_x_1;
		}
		Vector3 enemPosition = this.transform.position;
		// For example, size 1 moving left goes -2.5 units a second and size 3 moving right goes
		// +2.
		enemPosition.x += tmpSpeed * speed_x * Time.deltaTime;
		this.transform.position = enemPosition;
		
		float top;
		float floor;
		switch(size) {
			case 1:
			default:
				top = 13f;
				floor = 1.249f;
				break;
			case 2: 
				top = 13.5f;
				floor = 0.963f;
				break;
			case 3:
				top = 14f;
				floor = 0.654f;
				break;
			case 4:
				top = 14.5f;
				floor = 0.57f;
				break;
		}
		// This takes two frames. A frame above top freezes the body and sets the flag. The next
		// frame frees it, lowers it 0.01 and clamps it to top - 0.01. For example, a size 3 enemy
		// at 14.3 ends at 13.99.
		if (doMaxTop) {
			this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeRotation;
			Vector3 pos = this.transform.position;
			pos.y -= 0.01f;
			if (pos.y >= top) {
				pos.y = top - 0.01f;
			}
			this.transform.position = pos;
			doMaxTop = false;
		} else if (this.transform.position.y > top) {
			this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			doMaxTop = true;
		} else if (this.transform.position.y < floor) {
			bouncingUp();
		}
		
		UpdateRaycasts();
	}
	
	private void UpdateRaycasts() {
		bool bounceUp = false;
		bool swapLeft = false;
		bool bounceDown = false;
		bool swapRight = false;
		
		// The 1.7 times range ceiling rays let bounceDown fire sooner than the floor rays. For
		// example, size 2 gives 0.75 down, 1.275 up and 1.125 left.
		float range = promienie[size-1];
		float extraRange = range * 0.8f;
		// Floor hits win over ceiling hits, and both skip the side checks on this mask.
		if (Physics.Raycast(transform.position, Vector3.down, range, groundMaskDown.value)
				|| Physics.Raycast(transform.position, new Vector3(range, -range, 0), range * 0.9f, groundMaskDown.value)
				|| Physics.Raycast(transform.position, new Vector3(-range, -range, 0), range * 0.9f, groundMaskDown.value)) {
			bounceUp = true;
		} else if (Physics.Raycast(transform.position, Vector3.up, range * 1.7f, groundMaskUp.value)
				|| Physics.Raycast(transform.position, new Vector3(range, range, 0), range * 1.7f * 0.9f, groundMaskUp.value)
				|| Physics.Raycast(transform.position, new Vector3(-range, range, 0), range * 1.7f * 0.9f, groundMaskUp.value)) {
			bounceDown = true;
		} else {
			// Side rays are cast only in the direction of travel. A speed_x that is not exactly 1
			// or -1 skips them.
			if (speed_x == 1) {
				if (Physics.Raycast(transform.position, Vector3.right, range, groundMaskDown.value)
						|| Physics.Raycast(transform.position, new Vector3(range, range, 0), range * 0.9f, groundMaskDown.value)
						|| Physics.Raycast(transform.position, new Vector3(range, -range, 0), range * 0.9f, groundMaskDown.value)) {
					swapRight = true;
					goto NextEnviDetection;
				}
			}
			if (speed_x == -1) {
				if (Physics.Raycast(transform.position, Vector3.left, range * 1.5f, groundMaskDown.value)
						|| Physics.Raycast(transform.position, new Vector3(-range, range, 0), range * 0.9f, groundMaskDown.value)
						|| Physics.Raycast(transform.position, new Vector3(-range, -range, 0), range * 0.9f, groundMaskDown.value)) {
					swapLeft = true;
				}
			}
		}
		
		NextEnviDetection:
		if (speed_x == 1) {
			if (Physics.Raycast(transform.position, Vector3.right, range, groundMaskVert.value)
					|| Physics.Raycast(transform.position, new Vector3(range, range, 0), range * 0.9f, groundMaskVert.value)
					|| Physics.Raycast(transform.position, new Vector3(range, -range, 0), range * 0.9f, groundMaskVert.value)) {
				swapRight = true;
				goto FieldDetection;
			}
		}
		if (speed_x == -1) {
			if (Physics.Raycast(transform.position, Vector3.left, range * 1.5f, groundMaskVert.value)
					|| Physics.Raycast(transform.position, new Vector3(-range, range, 0), range * 0.5f, groundMaskVert.value)
					|| Physics.Raycast(transform.position, new Vector3(-range, -range, 0), range * 0.5f, groundMaskVert.value)) {
				swapLeft = true;
				goto FieldDetection;
			}
		}
		
		if (Physics.Raycast(transform.position, Vector3.down, range, groundMaskVert.value)
				|| Physics.Raycast(transform.position, new Vector3(range, -range, 0), range * 0.75f, groundMaskVert.value)
				|| Physics.Raycast(transform.position, new Vector3(-range, -range, 0), range * 0.75f, groundMaskVert.value)) {
			bounceUp = true;
		} else if (Physics.Raycast(transform.position, Vector3.up, range * 1.7f, groundMaskVert.value)
				|| Physics.Raycast(transform.position, new Vector3(range, range, 0), range * 0.75f, groundMaskVert.value)
				|| Physics.Raycast(transform.position, new Vector3(-range, range, 0), range * 0.75f, groundMaskVert.value)) {
			bounceDown = true;
		}
		
		FieldDetection:
		if (bounceUp) {
			bouncingUp();
		} else if (bounceDown) {
			bouncingDown();
		}
		
		if (swapLeft) {
			speed_x = 1f;
		} else if (swapRight) {
			speed_x = -1f;
		}
	}
	
	void OnCollisionEnter(Collision collision) {
	}
	
	void OnTriggerStay(Collider other) {
		if(other.gameObject.CompareTag("Dziura")) {
			// A positive enemy_blok bounces every enemy of that size or smaller. For example, 2
			// bounces sizes 1 and 2, and 0 bounces none.
			int blok = ((DziuraHelper)other.gameObject.GetComponent("DziuraHelper")).enemy_blok;
			if (blok > 0) {
				if (size <= blok) {
					bouncingUp();
				}
			}
		}
	}
	
	void OnTriggerExit(Collider other) {
		// Clears the shake state on both enemies, so a later OnTriggerEnter between them can play
		// the morph again.
		if(other.gameObject.CompareTag("Enemy")) {
			this.shake = false;
			((EnemyScript)other.gameObject.GetComponent("EnemyScript")).shake = false;
			afterShot = false;
		}
	}
	
	private float getMiddle(float x1, float x2) {
		float x = 0;
		// x is half the gap between x1 and x2. The result moves x1 halfway toward x2, less 0.341.
		// For example, (1, 3) gives 1.659 and (-1, 3) gives 0.659. Equal inputs return x1 with no
		// offset.
		if ( x1 >= 0 && x2 >= 0 || x1 <= 0 && x2 <= 0)
			x = Mathf.Abs((Mathf.Abs(x1) - Mathf.Abs(x2)) / 2);
		else
			x = Mathf.Abs((Mathf.Abs(x1) + Mathf.Abs(x2)) / 2);
		
		float con = 0.341f;
		
		if (x1 < x2) {
			return x1 + x - con;
		} else if (x1 > x2) {
			return x1 - x - con;
		} else
			return x1;
	}

	void OnTriggerEnter(Collider other) {
		// Setting shake on both enemies stops the other enemy's own OnTriggerEnter for the same
		// contact from playing the animation again.
		if(other.gameObject.CompareTag("Enemy") && !shake && !afterShot) {
			shake = true;
			((EnemyScript)other.gameObject.GetComponent("EnemyScript")).shake = true;
			int plSize = ((EnemyScript)other.gameObject.GetComponent("EnemyScript")).size;
			// The morph plays only when both enemies are size 1 or both are size 2.
			if (this.size == 1 && plSize == 1) {
				animation.wrapMode = WrapMode.Once;
				other.gameObject.animation.wrapMode = WrapMode.Once;
				animation.Play(EnemyAnims.ENEMY_MORPH11);
				other.gameObject.animation.Play(EnemyAnims.ENEMY_MORPH11);
			} else if (this.size == 2 && plSize == 2) {
				animation.wrapMode = WrapMode.Once;
				other.gameObject.animation.wrapMode = WrapMode.Once;
				animation.Play(EnemyAnims.ENEMY_MORPH22);
				other.gameObject.animation.Play(EnemyAnims.ENEMY_MORPH22);
			}
		}
		if(other.gameObject.CompareTag("Ground")) {
			bouncingUp();
		}
		if(other.gameObject.CompareTag("Walls_NoDraw") && other.gameObject.name != "ground_top") {
			// ground_left sends it right and ground_right sends it left.
			if (other.gameObject.name == "ground_left") {
				speed_x = 1;
			} else if (other.gameObject.name == "ground_right") {
				speed_x = -1;
			}
		}
	}
	
	public void bouncingUp() {
		Vector3 vel = rigidbody.velocity;
		// A size outside 1 to 4 keeps the current y velocity, but x is still zeroed.
		switch(size) {
			case 1:
				vel.y = velocity1.y;
				break;
			case 2:
				vel.y = velocity2.y;
				break;
			case 3:
				vel.y = velocity3.y;
				break;
			case 4:
				vel.y = velocity4.y;
				break;
		}
		// Sideways travel comes from the transform in Update, not from velocity.
		vel.x = 0; //Pilnuje aby ruch sie nie sumowal z zadnym innym kierunkiem (boczne bloki)
		rigidbody.velocity = vel;
	}
	
	public void bouncingDown() {
		Vector3 vel = rigidbody.velocity;
		vel.y = 0f;
		rigidbody.velocity = vel;
		// Freezing the body and setting doMaxTop makes the next Update unfreeze it and nudge it
		// below the ceiling.
		this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
		doMaxTop = true;
		Vector3 pos;
		// Only sizes 1 and 2 are pushed down, by 0.4 and 0.3. Sizes 3 and 4 stay where they are.
		switch(size) {
			case 1:
				pos = this.transform.position;
				pos.y -= 0.4f;
				this.transform.position = pos;
				break;
			case 2:
				pos = this.transform.position;
				pos.y -= 0.3f;
				this.transform.position = pos;
				break;
		}
	}
	
}
