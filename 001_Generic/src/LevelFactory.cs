/*
 * Holds one Transform and one position per level entry, named by digit pairs. It exposes the
 * scene's instance through the static LEVEL_FACTORY so that static code can reach those fields.
 * Start and Respawn both look up the object named SCRIPTS and take its LevelFactory component.
 * Respawn does this only while the reference is still null, so it works even before Start has run.
 */
using UnityEngine;

public class LevelFactory : MonoBehaviour
{
    /// <summary>
    /// Shared handle to the component found on the SCRIPTS object. It stays null until Start or
    /// Respawn has run.
    /// </summary>
    public static LevelFactory LEVEL_FACTORY;
    /// <summary>
    /// Unity serializes public Transform fields on a MonoBehaviour, so these references are
    /// assigned in the inspector rather than in code.
    /// </summary>
    public Transform lvl12;
    public Transform lvl13;
    public Transform lvl14;
    public Transform lvl15;
    public Transform lvl21;
    public Transform lvl22;
    public Transform lvl23;
    public Transform lvl24;
    public Transform lvl25;
    public Transform lvl31;
    public Transform lvl32;
    public Transform lvl33;
    public Transform lvl34;
    public Transform lvl35;
    public Transform lvl41;
    public Transform lvl42;
    public Transform lvl43;
    public Transform lvl44;
    public Transform lvl45;
    public Transform lvl51;
    public Transform lvl52;
    public Transform lvl53;
    public Transform lvl54;
    public Transform lvl55;
    public Transform lvl61;
    public Transform lvl62;
    public Transform lvl63;
    public Transform lvl64;
    public Transform lvl65;
    public Transform lvl71;
    public Transform lvl72;
    public Transform lvl73;
    public Transform lvl74;
    public Transform lvl75;
    public Transform lvl81;
    public Transform lvl82;
    public Transform lvl83;
    public Transform lvl84;
    public Transform lvl85;
    public Transform lvl91;
    public Transform lvl92;
    public Transform lvl93;
    public Transform lvl94;
    public Transform lvl95;
    public Transform lvl101;
    public Transform lvl102;
    public Transform lvl103;
    public Transform lvl104;
    public Transform lvl105;
    /// <summary>
    /// These initializers are only defaults. Unity serializes public Vector3 fields, so values
    /// saved in the scene or prefab override them. lvl12pos through lvl15pos are the only entries
    /// with non-zero defaults here.
    /// </summary>
    public Vector3 lvl12pos = new Vector3(8.0f, 7.810305f, 0f);
    public Vector3 lvl13pos = new Vector3(8.62813f, 8.0f, 0f);
    public Vector3 lvl14pos = new Vector3(8.163473f, 7.939668f, 0.5f);
    public Vector3 lvl15pos = new Vector3(-0.8088987f, 8.0f, 0f);

    public Vector3 lvl21pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl22pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl23pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl24pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl25pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl31pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl32pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl33pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl34pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl35pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl41pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl42pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl43pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl44pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl45pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl51pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl52pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl53pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl54pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl55pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl61pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl62pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl63pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl64pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl65pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl71pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl72pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl73pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl74pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl75pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl81pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl82pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl83pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl84pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl85pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl91pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl92pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl93pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl94pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl95pos = new Vector3(0f, 0f, 0f);

    public Vector3 lvl101pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl102pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl103pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl104pos = new Vector3(0f, 0f, 0f);
    public Vector3 lvl105pos = new Vector3(0f, 0f, 0f); 

	// Use this for initialization
	public void Start () {
        // Depends on a scene object named exactly SCRIPTS that carries a LevelFactory component.
        // GameObject.Find returns null when no active object has that name, and the GetComponent
        // call on it then throws.
        GameObject go = GameObject.Find("SCRIPTS");
        LEVEL_FACTORY = (LevelFactory)go.GetComponent("LevelFactory");
	}

	/// <summary>
	/// Fills LEVEL_FACTORY lazily, so callers can use it before this component's Start has run.
	/// Once it is set, further calls change nothing.
	/// </summary>
	public static void Respawn () {
        if (LEVEL_FACTORY == null)
        {
            GameObject go = GameObject.Find("SCRIPTS");
            LEVEL_FACTORY = (LevelFactory)go.GetComponent("LevelFactory");
        }
    }
}
