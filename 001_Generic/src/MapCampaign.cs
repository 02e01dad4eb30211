/*
 * Plays the campaign map animation for the current episode, then hands off to the "Campaign"
 * scene. Start reads Game.CURR_EPISODE to place the camera, and InitMarks labels the marks already
 * passed while setting later marks and their lines aside. On each repaint, OnGUI adds to an
 * accumulated time and passes it to the one RenderLine method that matches the episode. That
 * method grows a route line from p1 toward p2 while drifting the camera, and on completion snaps
 * the line, mark, camera and title to their final state. The haste and lineRenderDone flags tie
 * the animation to the skip button: the first press finishes the animation, and a later press
 * loads the next scene.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using UnityEngine;

public class MapCampaign : MonoBehaviour
{
    /// <summary>
    /// Applied at the start of every OnGUI call, so the button and the loading box both draw with
    /// this skin.
    /// </summary>
    public GUISkin skin;
    /// <summary>
    /// Screen size in pixels, read once in Start. Every button and loading-box rectangle is a
    /// fraction of these values, and a width of exactly 960 selects a different layout.
    /// </summary>
    int width;
    int height;
    public Camera mainCam;
    /// <summary>
    /// Route marks. InitMarks sets a mark's z to -10 while its episode has not been passed, and the
    /// RenderLine method that completes the route to it sets z back to 1.
    /// </summary>
    public GameObject Mark_HQ, Mark_1, Mark_2, Mark_3, Mark_4, Mark_5, Mark_6, Mark_7, Mark_8, Mark_9, Mark_10;
    /// <summary>
    /// Its TextMesh shows the name of the place reached once a route finishes; it stays empty until
    /// then.
    /// </summary>
    public GameObject Title;
    TextMesh tmTitle;

    /// <summary>
    /// Labels for the HQ and for marks 1 to 9; Mark_10 has no label object.
    /// </summary>
    public GameObject txtHQ, txtMark1, txtMark2, txtMark3, txtMark4;
    public GameObject txtMark5, txtMark6, txtMark7, txtMark8, txtMark9;

    /// <summary>
    /// Two-point LineRenderer routes. Line k is collapsed by InitMarks while CURR_EPISODE is k or
    /// less, and it is grown by RenderLine k.
    /// </summary>
    public GameObject Line1, Line4, Line7, Line10;
    public GameObject Line2, Line5, Line8;
    public GameObject Line3, Line6, Line9;

    /// <summary>
    /// Seconds summed over repaint events since the scene began; each RenderLine compares this
    /// against its own max_interval.
    /// </summary>
    float time;
    /// <summary>
    /// vCamN is the camera start for episode N, and vCam(N+1) is where RenderLineN leaves the
    /// camera, so vCam11 is used only as the end of episode 10.
    /// </summary>
    Vector3 vCam1 = new Vector3(-99.30505f, 238.5822f, 61.62522f);
    Vector3 vCam2 = new Vector3(-49.34547f, 238.5822f, 61.62522f);
    Vector3 vCam3 = new Vector3(-63.32607f, 217.6127f, 61.62522f);
    Vector3 vCam4 = new Vector3(206.5801f, -112.2751f, 61.62522f);
    Vector3 vCam5 = new Vector3(-48.36998f, 97.68341f, 61.62522f);
    Vector3 vCam6 = new Vector3(-644.2468f, -250.2426f, 61.62522f);
    Vector3 vCam7 = new Vector3(-540.3145f, 149.4576f, 61.62522f);
    Vector3 vCam8 = new Vector3(-194.5586f, 185.4274f, 61.62522f);
    Vector3 vCam9 = new Vector3(-163.3798f, 143.4574f, 61.62522f);
    Vector3 vCam10 = new Vector3(-133.3962f, 198.4303f, 61.62522f);
    Vector3 vCam11 = new Vector3(-119.2829f, 258.5609f, 61.62522f);
    /// <summary>
    /// vTitleN is where RenderLineN places the title once route N is complete.
    /// </summary>
    Vector3 vTitle1 = new Vector3(-50.0f, 180.0f, 1.0f);
    Vector3 vTitle2 = new Vector3(-75.0f, 165.0f, 1.0f);
    Vector3 vTitle3 = new Vector3(200.0f, -160.0f, 1.0f);
    Vector3 vTitle4 = new Vector3(-60.0f, 55.0f, 1.0f);
    Vector3 vTitle5 = new Vector3(-650.0f, -292.0f, 1.0f);
    Vector3 vTitle6 = new Vector3(-548.0f, 110.0f, 1.0f);
    Vector3 vTitle7 = new Vector3(-196.0f, 138.0f, 1.0f);
    Vector3 vTitle8 = new Vector3(-168.0f, 88.0f, 1.0f);
    Vector3 vTitle9 = new Vector3(-139.0f, 153.0f, 1.0f);
    Vector3 vTitle10 = new Vector3(-129.0f, 203.0f, 1.0f);

    DateTime lastKeyTime;
    /// <summary>
    /// Set by the first skip press; makes the active RenderLine take its completion branch on the
    /// next repaint, whatever the time.
    /// </summary>
    bool haste = false;
    /// <summary>
    /// Set by the completion branch of any RenderLine; once true, the button reads OK and its next
    /// press loads the next scene.
    /// </summary>
    bool lineRenderDone = false;
    /// <summary>
    /// Once true, the skip button is no longer drawn and the loading box is drawn instead.
    /// </summary>
    bool showLDN = false;
    /// <summary>
    /// Replaced with "OK" either by the first press or when the animation completes on its own.
    /// </summary>
    string btnSkipLabel = LanguageJALTANIX.SKIP;


    // Use this for initialization
    void Start()
    {

        // OnGUI sets showCursor back to true on its first call, so the cursor is hidden only until
        // then.
        Screen.showCursor = false;

        // When sound is off, the AudioSources on SCRIPTS are left in whatever state the scene has
        // them.
        if (Game.SOUND_ON)
        {
            GameObject go = GameObject.Find("SCRIPTS");
            Component[] audios = go.GetComponents(typeof(AudioSource));

            foreach (AudioSource audio in audios)
            {
                audio.enabled = true;
            }
        }

        // The title starts yellow and empty; only a completing RenderLine gives it text and a
        // position.
        tmTitle = (TextMesh)Title.GetComponent("TextMesh");
        tmTitle.renderer.material.color = Color.yellow;
        tmTitle.text = string.Empty;

        // Start runs before the first OnGUI call, so unreached marks and lines are already set
        // aside before any RenderLine runs.
        InitMarks();
        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;

        // For an episode outside 1 to 10, the camera keeps its scene position and OnGUI animates
        // nothing, so only the skip button and Escape act.
        switch (Game.CURR_EPISODE)
        { 
            case 1:
                mainCam.transform.position = vCam1;
                break;
            case 2:
                mainCam.transform.position = vCam2;
                break;
            case 3:
                mainCam.transform.position = vCam3;
                break;
            case 4:
                mainCam.transform.position = vCam4;
                break;
            case 5:
                mainCam.transform.position = vCam5;
                break;
            case 6:
                mainCam.transform.position = vCam6;
                break;
            case 7:
                mainCam.transform.position = vCam7;
                break;
            case 8:
                mainCam.transform.position = vCam8;
                break;
            case 9:
                mainCam.transform.position = vCam9;
                break;
            case 10:
                mainCam.transform.position = vCam10;
                break;
        }

    }

    void InitMarks()
    {

        //YELLOW
        Color mark = Color.yellow;
        TextMesh t_hq = (TextMesh)txtHQ.GetComponent("TextMesh");
        t_hq.renderer.material.color = mark;
        t_hq.text = LanguageJALTANIX.MAP_LABEL_HQ;

        TextMesh t1 = (TextMesh)txtMark1.GetComponent("TextMesh");
        t1.renderer.material.color = mark;

        if (Game.CURR_EPISODE > 1)
            t1.text = LanguageJALTANIX.MAP_LABEL_LONDON;
        else
        {
            // Only z changes, keeping x and y, so the completing RenderLine can restore the mark
            // just by setting z to 1.
            Mark_1.transform.position = new Vector3(Mark_1.transform.position.x, Mark_1.transform.position.y, -10);
            t1.text = string.Empty;
            ((LineRenderer)Line1.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line1.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t2 = (TextMesh)txtMark2.GetComponent("TextMesh");
        t2.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 2)
            t2.text = LanguageJALTANIX.MAP_LABEL_NICE;
        else
        {
            Mark_2.transform.position = new Vector3(Mark_2.transform.position.x, Mark_2.transform.position.y, -10);
            t2.text = string.Empty;
            ((LineRenderer)Line2.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line2.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t3 = (TextMesh)txtMark3.GetComponent("TextMesh");
        t3.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 3)
            t3.text = LanguageJALTANIX.MAP_LABEL_BELO;
        else
        {
            Mark_3.transform.position = new Vector3(Mark_3.transform.position.x, Mark_3.transform.position.y, -10);
            t3.text = string.Empty;
            ((LineRenderer)Line3.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line3.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t4 = (TextMesh)txtMark4.GetComponent("TextMesh");
        t4.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 4)
            t4.text = LanguageJALTANIX.MAP_LABEL_ABU_SIMBEL;
        else
        {
            Mark_4.transform.position = new Vector3(Mark_4.transform.position.x, Mark_4.transform.position.y, -10);
            t4.text = string.Empty;
            ((LineRenderer)Line4.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line4.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t5 = (TextMesh)txtMark5.GetComponent("TextMesh");
        t5.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 5)
            t5.text = LanguageJALTANIX.MAP_LABEL_DUNEDIN;
        else
        {
            Mark_5.transform.position = new Vector3(Mark_5.transform.position.x, Mark_5.transform.position.y, -10);
            t5.text = string.Empty;
            ((LineRenderer)Line5.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line5.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t6 = (TextMesh)txtMark6.GetComponent("TextMesh");
        t6.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 6)
            t6.text = LanguageJALTANIX.MAP_LABEL_CHINA;
        else
        {
            Mark_6.transform.position = new Vector3(Mark_6.transform.position.x, Mark_6.transform.position.y, -10);
            t6.text = string.Empty;
            ((LineRenderer)Line6.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line6.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t7 = (TextMesh)txtMark7.GetComponent("TextMesh");
        t7.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 7)
            t7.text = LanguageJALTANIX.MAP_LABEL_RUSSIA;
        else
        {
            Mark_7.transform.position = new Vector3(Mark_7.transform.position.x, Mark_7.transform.position.y, -10);
            t7.text = string.Empty;
            ((LineRenderer)Line7.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line7.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t8 = (TextMesh)txtMark8.GetComponent("TextMesh");
        t8.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 8)
            t8.text = LanguageJALTANIX.MAP_LABEL_SIDE;
        else
        {
            Mark_8.transform.position = new Vector3(Mark_8.transform.position.x, Mark_8.transform.position.y, -10);
            t8.text = string.Empty;
            ((LineRenderer)Line8.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line8.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        TextMesh t9 = (TextMesh)txtMark9.GetComponent("TextMesh");
        t9.renderer.material.color = mark;
        if (Game.CURR_EPISODE > 9)
            t9.text = LanguageJALTANIX.MAP_LABEL_PAKOSTANE;
        else
        {
            Mark_9.transform.position = new Vector3(Mark_9.transform.position.x, Mark_9.transform.position.y, -10);
            t9.text = string.Empty;
            ((LineRenderer)Line9.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line9.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }

        // Mark 10 has no label. Any CURR_EPISODE of 10 or less sets Mark_10 and Line10 aside, and
        // only RenderLine10 restores them.
        if (Game.CURR_EPISODE <= 10)
        {
            Mark_10.transform.position = new Vector3(Mark_10.transform.position.x, Mark_10.transform.position.y, -10);
            ((LineRenderer)Line10.GetComponent("LineRenderer")).SetPosition(0, new Vector3(0, 0, 0));
            ((LineRenderer)Line10.GetComponent("LineRenderer")).SetPosition(1, new Vector3(0, 0, 0));
        }
    }

    /// <summary>
    /// Unity calls this for layout, input and repaint events. The animation step runs only on
    /// repaint, while the Escape check, the button and the loading box are handled on every call.
    /// </summary>
    void OnGUI()
    {
        GUI.skin = skin;
        Screen.showCursor = true;

        // OnGUI przychodzi kilka razy na klatke (layout, repaint, wejscie): czas i kamera raz, przy repaint
        if (Event.current.type == EventType.Repaint)
        {
            // Time.deltaTime is the frame duration, so time tracks elapsed seconds as long as
            // there is one repaint per frame.
            time += Time.deltaTime;

            // Only the current episode's route animates; every other route stays as InitMarks left
            // it.
            switch (Game.CURR_EPISODE)
            { 
                case 1:
                    RenderLine1(time);
                    break;
                case 2:
                    RenderLine2(time);
                    break;
                case 3:
                    RenderLine3(time);
                    break;
                case 4:
                    RenderLine4(time);
                    break;
                case 5:
                    RenderLine5(time);
                    break;
                case 6:
                    RenderLine6(time);
                    break;
                case 7:
                    RenderLine7(time);
                    break;
                case 8:
                    RenderLine8(time);
                    break;
                case 9:
                    RenderLine9(time);
                    break;
                case 10:
                    RenderLine10(time);
                    break;
                default:
                    break;
            }
        }
        
        // Holding Escape leaves for MainMenu at any point, whether or not the animation has
        // finished.
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel("MainMenu");
        }

        // Covers the animation finishing by itself, so the button reads OK before it is ever
        // pressed.
        if (lineRenderDone)
        {
            btnSkipLabel = "OK";
        }
        
        // For a 1920 by 1080 screen, x = 1728 - 213.3/4 ≈ 1674.7 and y = 1080 - 75.6 = 1004.4,
        // with width 213.3 and height 54.
        Rect rectLetsgo = new Rect(width * 0.9f - (width / 9f) / 4f, height - (height * 0.07f), width / 9f, height * 0.05f);
        
        // At a width of exactly 960, y becomes height * 1.01 and the height shrinks to 4% of the
        // screen.
        if (width == 960)
            rectLetsgo = new Rect(width * 0.9f - (width / 9f) / 4f, height + (height * 0.01f), width / 9f, height * 0.04f);

        // GUI.Button is evaluated only while showLDN is false, so the button vanishes once loading
        // starts.
        if (!showLDN && GUI.Button(rectLetsgo, btnSkipLabel))
        {
            // Both flags false means the line is still growing, so this press only cuts the
            // animation short and stays in the scene.
            if (!haste && !lineRenderDone)
            {
                haste = true;
                btnSkipLabel = "OK";
            }
            else
            {
                // Set before the load call so that later OnGUI calls skip the button and draw the
                // loading box.
                showLDN = true;
                Application.LoadLevel("Campaign");
            }
        }

        if (showLDN)
        {
            // For 1920 by 1080, width / 2 is integer division giving 960, so x = 960 - 256/4 =
            // 896; the width is about 295.4 and the height 64.8.
            Rect rectLdn = new Rect(width / 2 - (width / 7.5f) / 4, height - (height * 0.07f), width / 6.5f, height * 0.06f);
            if (width == 960)
                rectLdn = new Rect(width / 2 - (width / 7.5f) / 4, height + (height * 0.01f), width / 6.5f, height * 0.04f);

            GUI.Box(rectLdn, LanguageJALTANIX.LOADING, getStyle_lLoading());
        }
    }

    /// <summary>
    /// Route for episode 1, over 10 seconds. Every RenderLine has this shape: while haste is false
    /// and curr_time is below max_interval, the end point moves linearly from p1 toward p2 and the
    /// camera drifts at a fixed rate. Otherwise the full segment is set, the mark returns to z = 1,
    /// the camera jumps to the next start and the title shows the place name. The completion branch
    /// runs again on every later repaint, holding that state.
    /// </summary>
    void RenderLine1(float curr_time)
    {
        float x_p1 = -80.30f;
        float y_p1 = 272.60f;
        float x_p2 = -1.10f;
        float y_p2 = 258.30f;
        int max_interval = 10;

        LineRenderer l1 = (LineRenderer)Line1.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            // Per-second step that brings the end point to p2 at max_interval: r_x = (-1.10 +
            // 80.30)/10 = 7.92 and r_y = (258.30 - 272.60)/10 = -1.43, so at 5 s the end is at
            // (-40.70, 265.45).
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 5 * Time.deltaTime, mainCam.transform.position.y, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_1.transform.position = new Vector3(Mark_1.transform.position.x, Mark_1.transform.position.y, 1.0f);

            // Drifting 5 per second for 10 s takes the camera from vCam1 x = -99.31 to about
            // -49.31, so this jump to vCam2 at x = -49.35 is small unless haste ended the drift
            // early.
            mainCam.transform.position = vCam2;
            tmTitle.transform.position = vTitle1;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_LONDON;
            // Makes the button read OK and lets its next press load the next scene.
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 2, over 7 seconds.
    /// </summary>
    void RenderLine2(float curr_time)
    {
        float x_p1 = -0.30f;
        float y_p1 = 256.80f;

        float x_p2 = -28.80f;
        float y_p2 = 219.70f;

        int max_interval = 7;

        LineRenderer l1 = (LineRenderer)Line2.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x - 2 * Time.deltaTime, mainCam.transform.position.y - 3 * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_2.transform.position = new Vector3(Mark_2.transform.position.x, Mark_2.transform.position.y, 1.0f);

            // A drift of (-2, -3) per second for 7 s takes vCam2 (-49.35, 238.58) to about
            // (-63.35, 217.58), next to vCam3 (-63.33, 217.61).
            mainCam.transform.position = vCam3;
            tmTitle.transform.position = vTitle2;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_NICE;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 3, over 30 seconds.
    /// </summary>
    void RenderLine3(float curr_time)
    {
        float x_p1 = -28.90f;
        float y_p1 = 217.50f;

        float x_p2 = 195.0f;
        float y_p2 = -98.50f;

        int max_interval = 30;

        LineRenderer l1 = (LineRenderer)Line3.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            // Over 30 s the end point moves 223.9 in x and -316 in y, about 7.46 and -10.53 per
            // second.
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 9 * Time.deltaTime, mainCam.transform.position.y - 11 * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_3.transform.position = new Vector3(Mark_3.transform.position.x, Mark_3.transform.position.y, 1.0f);

            // A drift of (9, -11) per second over 30 s takes vCam3 (-63.33, 217.61) to about
            // (206.67, -112.39), near vCam4 (206.58, -112.28).
            mainCam.transform.position = vCam4;
            tmTitle.transform.position = vTitle3;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_BELO;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 4, over 30 seconds; its start (194.50, -99.00) lies within a unit of where
    /// RenderLine3's route ends.
    /// </summary>
    void RenderLine4(float curr_time)
    {
        float x_p1 = 194.50f;
        float y_p1 = -99.00f;

        float x_p2 = -139.90f;
        float y_p2 = 112.00f;

        int max_interval = 30;

        LineRenderer l1 = (LineRenderer)Line4.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x - 8.5f * Time.deltaTime, mainCam.transform.position.y + 7 * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_4.transform.position = new Vector3(Mark_4.transform.position.x, Mark_4.transform.position.y, 1.0f);

            // A drift of (-8.5, 7) per second over 30 s takes vCam4 (206.58, -112.28) to about
            // (-48.42, 97.72), near vCam5 (-48.37, 97.68).
            mainCam.transform.position = vCam5;
            tmTitle.transform.position = vTitle4;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_ABU_SIMBEL;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 5, the longest at 40 seconds.
    /// </summary>
    void RenderLine5(float curr_time)
    {
        float x_p1 = -142.10f;
        float y_p1 = 112.40f;

        float x_p2 = -754.50f;
        float y_p2 = -229.00f;

        int max_interval = 40;

        LineRenderer l1 = (LineRenderer)Line5.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x - 14.9f * Time.deltaTime, mainCam.transform.position.y - 8.7f * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_5.transform.position = new Vector3(Mark_5.transform.position.x, Mark_5.transform.position.y, 1.0f);

            // A drift of (-14.9, -8.7) per second over 40 s takes vCam5 to about (-644.37,
            // -250.32), near vCam6 (-644.25, -250.24).
            mainCam.transform.position = vCam6;
            tmTitle.transform.position = vTitle5;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_DUNEDIN;
            lineRenderDone = true; 
        }
    }

    /// <summary>
    /// Route for episode 6, over 20 seconds.
    /// </summary>
    void RenderLine6(float curr_time)
    {
        float x_p1 = -755.30f;
        float y_p1 = -228.30f;

        float x_p2 = -519.0f;
        float y_p2 = 202.35f;

        int max_interval = 20;

        LineRenderer l1 = (LineRenderer)Line6.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 5.2f * Time.deltaTime, mainCam.transform.position.y + 20 * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_6.transform.position = new Vector3(Mark_6.transform.position.x, Mark_6.transform.position.y, 1.0f);

            // A drift of (5.2, 20) per second over 20 s takes vCam6 to about (-540.25, 149.76),
            // near vCam7 (-540.31, 149.46).
            mainCam.transform.position = vCam7;
            tmTitle.transform.position = vTitle6;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_CHINA;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 7, over 20 seconds.
    /// </summary>
    void RenderLine7(float curr_time)
    {
        float x_p1 = -516.93f;
        float y_p1 = 203.60f;

        float x_p2 = -200.10f;
        float y_p2 = 245.40f;

        int max_interval = 20;

        LineRenderer l1 = (LineRenderer)Line7.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 17.3f * Time.deltaTime, mainCam.transform.position.y + 1.8f * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_7.transform.position = new Vector3(Mark_7.transform.position.x, Mark_7.transform.position.y, 1.0f);

            // A drift of (17.3, 1.8) per second over 20 s takes vCam7 to about (-194.31, 185.46),
            // near vCam8 (-194.56, 185.43).
            mainCam.transform.position = vCam8;
            tmTitle.transform.position = vTitle7;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_RUSSIA;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 8, over 12 seconds.
    /// </summary>
    void RenderLine8(float curr_time)
    {
        float x_p1 = -197.75f;
        float y_p1 = 244.60f;

        float x_p2 = -140.40f;
        float y_p2 = 185.40f;

        int max_interval = 12;

        LineRenderer l1 = (LineRenderer)Line8.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 2.6f * Time.deltaTime, mainCam.transform.position.y - 3.5f * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_8.transform.position = new Vector3(Mark_8.transform.position.x, Mark_8.transform.position.y, 1.0f);

            // A drift of (2.6, -3.5) per second over 12 s takes vCam8 to about (-163.36, 143.43),
            // near vCam9 (-163.38, 143.46).
            mainCam.transform.position = vCam9;
            tmTitle.transform.position = vTitle8;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_SIDE;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 9, over 10 seconds.
    /// </summary>
    void RenderLine9(float curr_time)
    {
        float x_p1 = -138.30f;
        float y_p1 = 185.00f;

        float x_p2 = -70.20f;
        float y_p2 = 219.20f;

        int max_interval = 10;

        LineRenderer l1 = (LineRenderer)Line9.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x + 3.0f * Time.deltaTime, mainCam.transform.position.y + 5.5f * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_9.transform.position = new Vector3(Mark_9.transform.position.x, Mark_9.transform.position.y, 1.0f);

            // A drift of (3, 5.5) per second over 10 s takes vCam9 to about (-133.38, 198.46),
            // near vCam10 (-133.40, 198.43).
            mainCam.transform.position = vCam10;
            tmTitle.transform.position = vTitle9;
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_PAKOSTANE;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Route for episode 10, over 10 seconds.
    /// </summary>
    void RenderLine10(float curr_time)
    {
        float x_p1 = -69.60f;
        float y_p1 = 220.75f;

        float x_p2 = -87.60f;
        float y_p2 = 249.7f;

        int max_interval = 10;

        LineRenderer l1 = (LineRenderer)Line10.GetComponent("LineRenderer");

        if (!haste && curr_time < max_interval)
        {
            float r_x = (x_p2 - x_p1) / max_interval;
            float r_y = (y_p2 - y_p1) / max_interval;
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p1 + r_x * curr_time, y_p1 + r_y * curr_time, 1.0f));
            //CAMERA
            mainCam.transform.position = new Vector3(mainCam.transform.position.x - 2.0f * Time.deltaTime, mainCam.transform.position.y + 2.0f * Time.deltaTime, mainCam.transform.position.z);
        }
        else
        {
            l1.SetPosition(0, new Vector3(x_p1, y_p1, 1.0f));
            l1.SetPosition(1, new Vector3(x_p2, y_p2, 1.0f));
            Mark_10.transform.position = new Vector3(Mark_10.transform.position.x, Mark_10.transform.position.y, 1.0f);

            // A drift of (-2, 2) per second over 10 s takes vCam10 to about (-153.40, 218.43), so
            // this jump to vCam11 (-119.28, 258.56) covers tens of units.
            mainCam.transform.position = vCam11;
            tmTitle.transform.position = vTitle10;
            // MAP_LABEL_KRAKOW appears only here; InitMarks gives no mark this label.
            tmTitle.text = LanguageJALTANIX.MAP_LABEL_KRAKOW;
            lineRenderDone = true;
        }
    }

    /// <summary>
    /// Takes the current skin's Box style and sets its font size from ScaleMgr for "MAP_LOADING",
    /// yellow text and centred alignment. It reads GUI.skin, so it depends on the skin set at the
    /// top of OnGUI.
    /// </summary>
    public static GUIStyle getStyle_lLoading()
    {

        GUIStyle guiStyle = GUI.skin.GetStyle("Box");
        guiStyle.fontSize = ScaleMgr.GetLabelSize("MAP_LOADING");
        guiStyle.normal.textColor = Color.yellow;
        guiStyle.alignment = TextAnchor.MiddleCenter;

        return guiStyle;
    }
}
