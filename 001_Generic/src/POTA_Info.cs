/*
 * Shows a full-screen image with two buttons that open the web addresses held in LanguageJALTANIX,
 * plus a small back button. Pressing back or Escape loads MainMenu. Start shows the cursor,
 * enables audio and computes the layout once from AspectUtility's screen size, and OnGUI redraws
 * from those rectangles on every GUI event.
 */
using UnityEngine;

public class POTA_Info : MonoBehaviour {
	
	public GUISkin skin;
	public Texture image;
	public Texture Powrot;
	
	private float time;
	
	private int width;
	private int height;
	
	Rect bWWW;
	Rect bWWW_Norlaro;
	
	float buttonHeight;
	float buttonWidth;
	
	void Start(){
		Screen.showCursor=true;
		if (Game.SOUND_ON) {
			// When sound is on, enables every AudioSource on the scene object named "GameObject".
			GameObject spkController = GameObject.Find ("GameObject");
			Component[] spkSources = spkController.GetComponents (typeof(AudioSource));
			foreach (AudioSource spkSource in spkSources) {
				spkSource.enabled = true;
			}
		}
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;
		
		buttonHeight = height*0.1f;
		buttonWidth = width*0.3f;
		
		// Each button is 30% of the screen width wide, centred at 30% and 70% of the width, and
		// sits 0.2 button heights above the bottom edge.
		bWWW = new Rect(width*0.3f-buttonWidth/2, height-buttonHeight*1.2f, buttonWidth, buttonHeight);
		bWWW_Norlaro = new Rect(width*0.7f-buttonWidth/2, height-buttonHeight*1.2f, buttonWidth, buttonHeight);
	}
	
	void OnGUI () {
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize (ScaleMgr.MENU_BUTTONS);
		
		GUI.DrawTexture (new Rect ( 0, 0, width, height ), image);
		
		time += Time.deltaTime;
		
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel ("MainMenu");
		}
		
		if(GUI.Button(bWWW, LanguageJALTANIX.GoToWWW)){
			Application.OpenURL( LanguageJALTANIX.GoToWWW_URL);
		}
		if(GUI.Button(bWWW_Norlaro, LanguageJALTANIX.GoToWWW_Norlaro)){
			Application.OpenURL( LanguageJALTANIX.GoToWWW_Norlaro_URL);
		}
		
		// The back button is 4% of the width but at least 35 px, and sits 5 px above the bottom
		// edge.
		float bSize = width*0.04f;
		if (bSize < 35) {
			bSize = 35f;
		}
		if (GUI.Button (new Rect (width * 0.01f, height - bSize-5, bSize, bSize), Powrot)) {
			Application.LoadLevel ("MainMenu");
		}
		
	}
}
