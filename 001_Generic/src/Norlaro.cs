/*
 * Shows a full-screen logo image with the cursor hidden, then loads the MainMenu scene after three
 * seconds or any key press.
 */
using UnityEngine;

public class Norlaro : MonoBehaviour
{
	public Texture image;

	private float time = 0f;
	
	void Start() 
	{
		Screen.showCursor = false;
	}
	
	void OnGUI() 
	{
		int width = AspectUtility.screenWidth;
		int height = AspectUtility.screenHeight;
		
		GUI.DrawTexture(new Rect (0, 0, width, height), image);
		
		// OnGUI przychodzi kilka razy na klatke: czas liczony i wczytanie raz, przy repaint
		if(Event.current.type != EventType.Repaint)
			return;
		
		time += Time.deltaTime;
		
        if(Input.anyKey || time >= 3.0f)
		{
    		Application.LoadLevel("MainMenu");
		}
	}
}
