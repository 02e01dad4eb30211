/*
 * Shows a full-screen slideshow of eleven textures and moves to the next image each time a
 * countdown of currLvlTime seconds runs out. In the same OnGUI pass, CreditsText.ScrollText draws
 * the scrolling credits on top. Start turns on the sound object's audio sources when sound is
 * enabled, loads the countdown and screen size, and rewinds the scroll offset. After the eleventh
 * image the MainMenu scene loads, while Escape or the corner button loads pota_info.
 */
using UnityEngine;

public class Credits : MonoBehaviour
{
    public static int levelTimeMul = 18;
    public int currImage = 1;
    public Texture image1;
    public Texture image2;
    public Texture image3;
    public Texture image4;
    public Texture image5;
    public Texture image6;
    public Texture image7;
    public Texture image8;
    public Texture image9;
    public Texture image10;
    public Texture image11;
    public GUISkin skinBox;
    public GUISkin skinLabel;
    public GUISkin skinLabelH;
    public Texture Powrot;
    public static bool on = true;
    public static int currLvlTime;

    private int countDownSeconds;

    /// <summary>
    /// Other code can set this to restart the current image's countdown on the next GUI pass.
    /// </summary>
    public static bool reset;
    private float prevTime, currTime;
    private int restSecods;
    private int roundedRestSeconds;
    private int width, height;

    void Start()
    {
        Screen.showCursor = true;
        if (Game.SOUND_ON)
        {
            GameObject sound=GameObject.Find("GameObject");
            Component[] audiosources = sound.GetComponents(typeof(AudioSource));
            foreach (AudioSource source in audiosources)
            {
                source.enabled = true;
            }
        }

        currLvlTime = levelTimeMul;
        countDownSeconds = currLvlTime;
        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
        CreditsText.dy = 0;
    }
    void OnGUI()
    {
        GUI.skin = skinBox;
        Texture img=image1;

        // The modulo sends 1 to 10 straight to their images and sends 11 to 0, so currImage 11
        // shows image11.
        switch (currImage % 11)
        {
            case 1: img = image1; break;
            case 2: img = image2; break;
            case 3: img = image3; break;
            case 4: img = image4; break;
            case 5: img = image5; break;
            case 6: img = image6; break;
            case 7: img = image7; break;
            case 8: img = image8; break;
            case 9: img = image9; break;
            case 10: img = image10; break;
            case 0: img = image11; break;
        }
        GUI.DrawTexture(new Rect(0, 0, width, height), img);

        if (reset)
        {
            reset = false;
            countDownSeconds = currLvlTime;
        }
        currTime = Time.time;
        // More than one full second must pass per tick, so with the default of 18 each image stays
        // a little over 18 seconds.
        if (currTime - prevTime > 1)
        {
            countDownSeconds--;
            prevTime = currTime;
        }

        if (countDownSeconds == 0)
        {
            on = false;
            currImage++;
            countDownSeconds = currLvlTime;
            on = true;
            // currImage reaches 12 only after the eleventh image has finished its countdown.
            if (currImage == 12)
            {
                Application.LoadLevel("MainMenu");
            }
        }
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.LoadLevel("pota_info");
        }

        CreditsText.ScrollText(skinBox, skinLabel,skinLabelH);
        // The button is 4% of screen width but at least 35 px. At width 800 that gives 32, which
        // is raised to 35, and the button sits 5 px above the bottom edge.
        float Butw = width * 0.04f;
        if (Butw < 35) Butw = 35;
        if (GUI.Button(new Rect(width * 0.01f, height-Butw-5, Butw, Butw), Powrot))
        {
            Application.LoadLevel("pota_info");
        }
    }
}
