/*
 * Moves the player's agent from the shared Game input flags and resolves collisions by raycasting
 * every frame, writing the results back as Game flags: blocked in four directions, and falling.
 * Update first recomputes those flags, then picks at most one movement axis, then applies it.
 * While falling, the agent drifts slowly sideways and drops at a fixed rate. Trigger callbacks
 * handle ladders by setting onLadder and clamping the agent to the ladder's ends, enemies by
 * spending a shield through makeField, and bonus crates, whose effect is applied and announced in
 * a floating text.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {
	
	//Cache except if it's a primitive type
    private Transform thisTransform;
    
    /// <summary>
    /// Height above the pivot where the sideways-blocking rays start; the downward ones also use it
    /// as their length, so they reach exactly down to the pivot's height.
    /// </summary>
    private float playerHitboxY_up = 2.3f;
    
    /// <summary>
    /// Horizontal offsets of the left and right blocking probes from the pivot.
    /// </summary>
    private float rayBlockedDistX_left = 0.5f;
    private float rayBlockedDistX_right = 0.4f;
	
	
	//Movement variables
    public LayerMask groundMask = 4211456; //Leave empty to not "collide" with any layer
	public LayerMask groundMaskVert = 8650752; //Leave empty to not "collide" with any layer
    private float moveDirX;
    private float moveDirY;
	
	public static float speed_x_def = 6.2f;
	public static float speed_y_def = 6.2f;
	
	/// <summary>
	/// Only y is used, holding half of the current ladder's localScale.y.
	/// </summary>
	private Vector3 ladderHitbox;
	private float playerHitboxY_down;
	
	
	void Awake() {
        //Cache
        thisTransform = transform;
	}// awake
	
               

	//Called before the first frame update
	void Start () {
        
        
    }// start
	
	private void createCollider()
	{
		
	playerCollider = ((Transform)GameObject.Instantiate(Game.GAME_INSTANCE.Test_Player_Col,new Vector3(0,0,0),Quaternion.identity)).gameObject;
	playerCollider.transform.parent = this.gameObject.transform;
	playerCollider.transform.localPosition = new Vector3(0,0.009f,0.004f);
	
	playerCollider.transform.localScale = new Vector3(0.008f,0.019f,0.012f);
	}
	
	RaycastHit hit;
	private GameObject playerCollider;

	
	void Update () 
	{
	// Must run before the input checks, because it clears and recomputes the blocked and falling
	// flags that those checks read.
	UpdateRaycasts();
		
	
	
        // Reset every frame, so the agent stops as soon as no key passes the checks below.
        moveDirX = 0f;
        moveDirY = 0f;
		
		
	        // The else-if chain allows one axis per frame: left beats right, horizontal beats
	        // vertical, and ladder climbing beats the slow rise further down.
	        if (Game.isLeft && !Game.blockedLeft)
	        {
	            moveDirX = speed_x_def * -1;
	            Game.facingDir = FacingDir.Left;
	
	        }
	        else if (Game.isRight && !Game.blockedRight)
	        {
	            moveDirX = speed_x_def;
	            Game.facingDir = FacingDir.Right;
	        }
			
			else if (Game.isUp && !Game.blockedUp && Game.onLadder)
	        {
	            moveDirY = speed_y_def;
	            Game.facingDir = FacingDir.Up;
	        }
			
			else if (Game.isDown && !Game.blockedDown && Game.onLadder)
	        {
	            moveDirY = speed_y_def * -1;
	            Game.facingDir = FacingDir.Down;
	        }
			else if (Game.isUp && !Game.blockedUp )
			
			{
				
				// Pressing up off a ladder, when nothing is overhead, lifts the agent at 1.5 units
				// per second instead of the ladder speed.
				moveDirY = 1.5f;
	            Game.facingDir = FacingDir.Up;
			}
	             
        UpdateMovement();
	}// Update

	
/// <summary>
/// On the ground or on a ladder, the position advances by moveDir times deltaTime; for example, 6.2
/// units per second at 60 fps gives about 0.103 per frame. When falling off a ladder and alive,
/// input is ignored: the agent drifts 0.6 units per second left when facing LEFT (right for any
/// other facing) and drops 7 units per second.
/// </summary>
void UpdateMovement()
    {
        if (!Game.falling || Game.onLadder)
        {
            transform.position = new Vector3(transform.position.x + (moveDirX * Time.deltaTime), transform.position.y + (moveDirY * Time.deltaTime), transform.position.z);
        }
        else if (!Game.isDead)
        {
				float beforeSkocznia_coeff = 0.6f;
				if (Game.facingDir == FacingDir.Left) beforeSkocznia_coeff *=-1;
				
            transform.position = new Vector3(transform.position.x + beforeSkocznia_coeff * Time.deltaTime, transform.position.y - 7f * Time.deltaTime, transform.position.z);
        }
    }// update movement

    /// <summary>
    /// Update position of raycasts
    /// </summary>
    void UpdateRaycasts()
    {
        //cast a ray from the right side to see if we are blocked
        Game.blockedRight = false;
        // All four flags are cleared each frame and set again only by rays that hit, so no block
        // outlives the geometry that caused it.
        Game.blockedLeft = false;
        Game.blockedUp =false;
		Game.blockedDown =false;
        
        //cache
        float directionX1 = thisTransform.position.x + rayBlockedDistX_right;
        float directionX2 = transform.position.x - rayBlockedDistX_left;
        float currentYpos = thisTransform.position.y;
        float currentZpos = thisTransform.position.z;
		
		
		
		//Find out if we are going to collider and set the position to the edge if we do
        if (Physics.Raycast(new Vector3(thisTransform.position.x - 0.3f, thisTransform.position.y, thisTransform.position.z), -Vector3.up, out hit, 0.7f, groundMask)
			|| Physics.Raycast(new Vector3(thisTransform.position.x + 0.3f, thisTransform.position.y, thisTransform.position.z), -Vector3.up, out hit, 0.7f, groundMask))
        {	
					
				// The two downward rays, 0.3 either side of the pivot and 0.7 long, count as
				// standing. Because || short-circuits, hit holds the left ray's point whenever
				// that ray hits. Off a ladder, the agent is snapped to that point plus
				// Game.playerHitboxY, with z forced to 0.
				Game.falling = false;				
            
			if (!Game.onLadder) thisTransform.position = new Vector3(thisTransform.position.x, hit.point.y + Game.playerHitboxY , 0);
        }
		else
		{
			// Falling only starts when the agent is neither standing nor on a ladder.
			if (!Game.falling && !Game.onLadder)
                //spadanie
            Game.falling = true;
		}
			
			
		
		//dol - wykrywanie objektu
		if ( Physics.Raycast(new Vector3(transform.position.x, transform.position.y, transform.position.z), Vector3.down, 0.2f, groundMaskVert)
			|| Physics.Raycast(new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z), Vector3.down, 0.2f, groundMaskVert)
			|| Physics.Raycast(new Vector3(transform.position.x + 0.2f , transform.position.y, transform.position.z), Vector3.down, 0.2f, groundMaskVert))
			{
			// Three 0.2-long rays from x−0.2, x and x+0.2 against groundMaskVert also end a fall
			// and block moving down, even when the ground rays above missed.
			Game.blockedDown = true;
			Game.falling = false;
			}
        
        // Vertical probes dropped from head height at x+0.4 and x+0.8 detect anything between head
        // and feet just ahead on the right.
        if (Physics.Raycast(new Vector3(directionX1, currentYpos + playerHitboxY_up, currentZpos), Vector3.down, playerHitboxY_up, groundMask) // górna połowa przed nami
            || Physics.Raycast(new Vector3(directionX1 + 0.4f, currentYpos + playerHitboxY_up, currentZpos), Vector3.down, playerHitboxY_up, groundMaskVert) // góna połowa dalsza odleglosc
            )
			{
			Game.blockedRight = true;
            
        }

        // The same probe on the left, at x−0.5 and x−0.6.
        if (Physics.Raycast(new Vector3(directionX2, currentYpos + playerHitboxY_up, currentZpos), Vector3.down, playerHitboxY_up, groundMask) // górna połowa przed nami
            || Physics.Raycast(new Vector3(directionX2 - 0.1f, currentYpos + playerHitboxY_up, currentZpos), Vector3.down, playerHitboxY_up, groundMaskVert)
            )
        {
            Game.blockedLeft = true;
        }

        // Horizontal rays at two heights add a block for walls touching the agent's side.
        if (Physics.Raycast(new Vector3(thisTransform.position.x, thisTransform.position.y + playerHitboxY_up, thisTransform.position.z), Vector3.right, rayBlockedDistX_right, groundMask)
            || Physics.Raycast(new Vector3(thisTransform.position.x, thisTransform.position.y + playerHitboxY_down, thisTransform.position.z), Vector3.right, rayBlockedDistX_right, groundMask)
            )
        {
            Game.blockedRight = true;
        }

        if (Physics.Raycast(new Vector3(thisTransform.position.x, currentYpos + playerHitboxY_up, currentZpos), Vector3.left, rayBlockedDistX_left, groundMask)
            || Physics.Raycast(new Vector3(thisTransform.position.x, currentYpos + playerHitboxY_down, currentZpos), Vector3.left, rayBlockedDistX_left, groundMask)
            )
        {
            Game.blockedLeft = true;
        }
		
	    // Upward movement is blocked by anything at head height in a band from x−1.3 to x+0.1
	    // (groundMask) or from x−0.5 to x+0.5 (groundMaskVert).
	    if (Physics.Raycast(new Vector3(directionX2 - 0.8f, currentYpos + playerHitboxY_up, currentZpos), Vector3.right, 1.4f, groundMask)
            || Physics.Raycast(new Vector3(directionX2, currentYpos + playerHitboxY_up, currentZpos), Vector3.right, 1f, groundMaskVert)
            )
        {
            Game.blockedUp = true;
        }

    }// updateRaycasts

	
	/// <summary>
	/// Runs every physics step inside a ladder trigger. It re-asserts onLadder, cancels falling and
	/// clears the up and down blocks, then reapplies the ladder's end limits. The ladder is treated
	/// as spanning its position ± half its y scale; for example, a ladder at y 5 with scale 4 has
	/// ends at 3 and 7.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if (other.gameObject.CompareTag("Ladder"))
        {
			Game.onLadder = false;
			
			Game.blockedUp = false;
			Game.blockedDown = false;
			
			ladderHitbox.y = other.transform.localScale.y * 0.5f;
            Game.onLadder = true;
			
            Game.falling = false;
        
            // lapniecie góra - ale nie pozwalaj wyjsc ponad drabine
            if (thisTransform.position.y >= other.transform.position.y+ladderHitbox.y+0.1f && Game.isUp)
            {
                Game.blockedUp = true;
				Vector3 posit = thisTransform.position;
				posit.y = other.transform.position.y + ladderHitbox.y - 0.02f;
                thisTransform.position = posit;
            }
			// pozostaje na drabinie
            else if ( thisTransform.position.y - playerHitboxY_down  - 0.1f <= -ladderHitbox.y+other.transform.position.y)
            {
				// At the bottom, the agent is blocked and snapped to the ladder's lower end,
				// unless a LadderHelper with blockDown false is attached, which lets it climb out
				// below.
				if ( other.gameObject.GetComponent("LadderHelper") == null
					|| ((LadderHelper)other.gameObject.GetComponent("LadderHelper")).blockDown)
				{
				Game.blockedDown = true;
				Vector3 posit = thisTransform.position;
				posit.y = other.transform.position.y-ladderHitbox.y;
                thisTransform.position = posit;
				}
                
            }
        }
	}
	
	void OnTriggerEnter(Collider other)
	{

        if (other.gameObject.CompareTag("Enemy"))
        {
			// While a field is active or the agent is dead, enemy contacts are ignored, and so are
			// crates below.
			if (!Game.isField && Game.isAlive){
				
				this.makeField();
			}
        }
		else if (other.gameObject.CompareTag("Skrzynia"))
        {
			if (!Game.isField && Game.isAlive){
			SkrzyniaType skrzyniaType = ((SkrzyniaScript)other.gameObject.GetComponent("SkrzyniaScript")).Type;
			
			if (skrzyniaType == SkrzyniaType.Niespodzianka)
			{
				// The random result is cast straight to SkrzyniaType by number, so it depends on
				// the enum's numeric values.
				skrzyniaType = (SkrzyniaType)ArcadeManager.getRandomEnemySize(1,7);
			
			}
			
			// GUIText positions are in viewport coordinates, so x 0.52, y 0.93 places the text
			// near the top centre of the screen.
			GameObject p = ((Transform)GameObject.Instantiate(Game.GAME_INSTANCE.textPoWzieciu, new Vector3(0.5177808f,0.93f,-0.437253f), Quaternion.identity)).gameObject;
			GUIText txt = (GUIText)p.GetComponent("GUIText");
			
			txt.fontSize = ScaleMgr.GetLabelSize("SKRZYNIA_INFO");
			
			switch (skrzyniaType)
			{
			case SkrzyniaType.Strzal :
				txt.text = LanguageJALTANIX.SKRZYNIA_SHOT;
				
				// Shots are capped at MAX_SHOTS_AV; a shot crate taken at the cap is still
				// consumed and shows its text.
				if ( Game.SHOTS_AV < Game.MAX_SHOTS_AV ) Game.SHOTS_AV ++;
			break;
			
			case SkrzyniaType.Harpun :
				txt.text = LanguageJALTANIX.SKRZYNIA_HARPOON;
				Game.IS_HARPOON = true;
			break;
			
			case SkrzyniaType.Zegar :
				Game.isZegar = true;
				txt.text = LanguageJALTANIX.SKRZYNIA_TIME;
				((ZegarTimer)Game.GAME_INSTANCE.GetComponent("ZegarTimer")).on = true;
			
			break;
			
			case SkrzyniaType.Wabik :
				
				txt.text = LanguageJALTANIX.SKRZYNIA_DECOY;
				Game.DoSkrzynia_Wabik();
				
			break;
			
			case SkrzyniaType.Bomba:
				txt.text = LanguageJALTANIX.SKRZYNIA_BOMB;
				Game.DoSkrzynia_Bomba();
			break;
			
			case SkrzyniaType.Oslona:
				// Adds to LIVES, the same counter that makeField spends as shields.
				Game.LIVES++;
				txt.text = LanguageJALTANIX.SKRZYNIA_FIELD;
			break;
			}			
			
			
           if (Game.SOUND_ON)
				Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sSkrzynia);
		        
				// The crate is destroyed only when collected, so one touched during a field or
				// after death stays in place.
				Destroy(other.gameObject);
            
			}
        }
		
		
	}// trigger
	
	
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.CompareTag("Ladder"))
        {
			Game.onLadder = false;
		}
	}
	
	/// <summary>
	/// Spends one shield per enemy touch. With LIVES 1 it drops to 0 and a field spawns; with LIVES
	/// 0 it would go to −1, so it is clamped to 0 and the agent dies with no field. isField and
	/// currEP_fieldUsed are set in both cases.
	/// </summary>
	public void makeField()
	{
		Game.isField = true;
		Game.currEP_fieldUsed = true;
				
		Game.LIVES--;
		if ( Game.LIVES < 0) 
		{
			Game.LIVES = 0;	
			Game.isAlive = false;
		}
		
		
		if (Game.isAlive)
		{		
        // The field is parented to Game.PLAYER, one unit above its pivot, so it follows the agent.
        Game.currField = ((Transform)GameObject.Instantiate(Game.GAME_INSTANCE.FieldPrefab)).gameObject;
        Game.currField.transform.parent = Game.PLAYER.transform;
        Vector3 posit = Game.PLAYER.transform.position;
        posit.y = posit.y + 1f;
        Game.currField.transform.position = posit;
        Game.currField.transform.localScale = new Vector3(0.015f,0.01f,0.016f);
		
		//zbyt szybko sie pojawialy nowe pola (o tym samym parencie)
        Game.lastFieldTime = System.DateTime.Now;
		
		if (Game.SOUND_ON)
			Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sField);
		}
		
		// Costs 200 points, floored at 0: 500 becomes 300, and 150 becomes 0.
		if (Game.SCORE > 200) Game.SCORE -= 200;
		else Game.SCORE = 0;
	}
}
