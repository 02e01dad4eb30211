// Stand-in for AspectUtility, an outside Unity script the game used (not the game's own code): the
// size of the screen area the game draws in. Here that is the whole screen of the engine stand-in.
using UnityEngine;

public class AspectUtility : MonoBehaviour
{
	public static int screenWidth { get { return Screen.width; } }

	public static int screenHeight { get { return Screen.height; } }
}
