/*
 * Holds only a portal's hit points, starting at 1000.
 */
using UnityEngine;

public class PortalGenerator : MonoBehaviour {
	
    public int HP = 1000; 
    
}
