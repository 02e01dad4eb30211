using UnityEngine;

/// <summary>
/// Na drabinie: blockDown = false pozwala zejsc ponizej dolnego konca drabiny (PlayerScript).
/// </summary>
public class LadderHelper : MonoBehaviour {
	
	public bool blockDown = true;
	
}
