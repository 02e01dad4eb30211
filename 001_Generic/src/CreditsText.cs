/*
 * Builds the credit sections once in Start as CRD_BOX entries stacked below the bottom of the
 * screen. Credits then calls ScrollText on each GUI pass to move them upward. Each box keeps a
 * fixed unscrolled y, and the shared static dy grows with time and is subtracted only at draw
 * time, so scrolling never changes the list. Sizes and spacing are fractions of the screen height
 * from AspectUtility. The first line of each box is its heading and is drawn with its own skin.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreditsText : MonoBehaviour
{
    public static int width, height;
    public static List<CRD_BOX> boxes;
    /// <summary>
    /// These are the line pitch and the line height. Start replaces both defaults with 6% and 7.8%
    /// of screen height.
    /// </summary>
    private static float odstep_wers = 40;
    private static float sizeWers = 12;

    /// <summary>
    /// Scroll offset in pixels. ScrollText adds to it over time, and Credits.Start sets it back to
    /// zero.
    /// </summary>
    public static float dy = 0;

    void Start()
    {
        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
        boxes = new List<CRD_BOX>();
        List<string> tmpLst;
        // Worked example at height 600: the first box starts at 606, just off screen, boxes are
        // 300 apart, lines are 36 apart and 46.8 high.
        float startY = height*1.01f;
        float odstepBoxowYCenter = height / 2;

        odstep_wers = height * 0.06f;
        sizeWers = height * 0.078f;
        float currentY = startY;
        //boxy
        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_1);
        tmpLst.Add("Adam Nowak");
        boxes.Add(new CRD_BOX(currentY, width * 0.4f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_2);
        tmpLst.Add("Jan Kowalczyk");
        currentY += odstepBoxowYCenter;
        boxes.Add(new CRD_BOX(currentY, width * 0.4f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_3);
        tmpLst.Add("Ewa Nowak");
        currentY += odstepBoxowYCenter;
        boxes.Add(new CRD_BOX(currentY, width * 0.4f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_4);
        tmpLst.Add("Ola Nowak");
        tmpLst.Add("Maria Zielinska & Otago Daily Times");
        tmpLst.Add("Tomasz Lis");
        tmpLst.Add(LanguageJALTANIX.CRD_ANNA_MARCINCZYK);
        currentY += odstepBoxowYCenter;
        boxes.Add(new CRD_BOX(currentY, width * 0.6f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_8);
        tmpLst.Add("Pawel Nowak");
        tmpLst.Add("Robert Wrona");
        tmpLst.Add("Jan Kowalczyk");
        tmpLst.Add("Igor Sowa");
        // Four extra line pitches are added after the five-line box above. At height 600 this box
        // lands at 1506 + 300 + 144 = 1950.
        currentY += odstepBoxowYCenter + odstep_wers * 4;
        boxes.Add(new CRD_BOX(currentY, width * 0.4f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_7);
        tmpLst.Add("Irena Nowak - " + LanguageJALTANIX.CRD_THS_1);
        tmpLst.Add(LanguageJALTANIX.CRD_MICHAL_BRAVOFEN + " - " + LanguageJALTANIX.CRD_THS_2);
        tmpLst.Add(LanguageJALTANIX.CRD_THS_22);
        tmpLst.Add(LanguageJALTANIX.CRD_MIREK_BRAVOFEN + " - " + LanguageJALTANIX.CRD_THS_5);
        tmpLst.Add(LanguageJALTANIX.CRD_THS_5_2);
        tmpLst.Add("Lech Duda - " + LanguageJALTANIX.CRD_THS_3);
        tmpLst.Add(LanguageJALTANIX.CRD_POR + " - " + LanguageJALTANIX.CRD_THS_4);
        tmpLst.Add(LanguageJALTANIX.CRD_KRZYSZTOF_BLASIAK + ", Olaf Wilk - " + LanguageJALTANIX.CRD_THS_6);
        tmpLst.Add(LanguageJALTANIX.CRD_THS_6_2);
        currentY += odstepBoxowYCenter + odstep_wers * 4;
        boxes.Add(new CRD_BOX(currentY, width * 0.8f, tmpLst));

        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_5);
        tmpLst.Add("The Kyoto Connection - Voyage III");
        tmpLst.Add("Jahzzar - Thin Line");
        tmpLst.Add("Jason Shaw - Tennesee Hayride");
        tmpLst.Add("Jahzzar - Battle");
        tmpLst.Add("Jahzzar - Last Dance");
        tmpLst.Add("Kevin MacLeod - Gagool");
        tmpLst.Add("Cauhaus - Rednecks with White Faces");
        tmpLst.Add("Kevin MacLeod - Isolated");
        tmpLst.Add("Kevin MacLeod - Dirt Rhodes");
        currentY += odstepBoxowYCenter + odstep_wers * 9;
        boxes.Add(new CRD_BOX(currentY, width * 0.6f, tmpLst));


        tmpLst = new List<string>();
        tmpLst.Add(LanguageJALTANIX.CRD_6);
        tmpLst.Add("http://www.freesound.org/people/sounduser01");
        tmpLst.Add("http://www.freesound.org/people/sounduser02");
        tmpLst.Add("http://www.freesound.org/people/sounduser03");
        tmpLst.Add("http://www.freesound.org/people/sounduser04");
        tmpLst.Add("http://www.freesound.org/people/sounduser05");
        
        tmpLst.Add("http://www.freesound.org/people/sounduser06");
        tmpLst.Add("http://www.freesound.org/people/sounduser07");
        tmpLst.Add("http://www.freesound.org/people/sounduser08");
        tmpLst.Add("http://www.freesound.org/people/sounduser09");
        tmpLst.Add("http://www.freesound.org/people/sounduser10");

        tmpLst.Add("http://www.freesound.org/people/sounduser11");
        tmpLst.Add("http://www.freesound.org/people/sounduser12");
        currentY += odstepBoxowYCenter + odstep_wers * 8;
        boxes.Add(new CRD_BOX(currentY, width * 0.8f, tmpLst));
    }

    /// <summary>
    /// Needs boxes already built by Start. Speed is 2% of screen height per second, scaled by
    /// Time.deltaTime so it does not depend on frame rate. At height 600 that is 12 px per second.
    /// </summary>
    public static void ScrollText(GUISkin skinBox, GUISkin skinLabel, GUISkin skinLabelH)
    {
        dy += height * 0.02f * Time.deltaTime;

        foreach (CRD_BOX box in boxes)
        {
            if (box.y - dy > height * 1.03f && box.y - dy < -20)
                continue;

            // Centers the box horizontally. At width 800, a box 0.4 wide (320 px) starts at 240.
            float sbx = width / 2 - box.width / 2;

            GUI.skin = skinBox;
            // The background is the line count times the line height tall, so it grows with the
            // number of lines, while the text itself steps by the line pitch.
            GUI.Box(new Rect(sbx, box.y - dy, box.width, box.napisy.Count * sizeWers),
                string.Empty, getStyle_BOX());
            Rect headerBox = new Rect(sbx, box.y - dy+height*0.0274f, box.width, sizeWers * 0.7f);
            GUI.Label(headerBox, string.Empty, getStyle_BOX());
            GUI.Label(headerBox, string.Empty, getStyle_BOX());

            GUI.skin = skinLabelH;
            for (int i = 0; i < box.napisy.Count; i++)
            {
                // Only index 0, the heading, uses skinLabelH, and every later line switches to
                // skinLabel.
                if (i > 0) GUI.skin = skinLabel;
                string napis=box.napisy[i];
                GUI.Label(new Rect(sbx, box.y + height*0.016f + i * odstep_wers - dy, box.width, sizeWers), napis, getStyle_Label());

            }

        }
    }

    public static GUIStyle getStyle_Label()
    {
        // GetStyle hands back the current skin's Box style. The font size and alignment set below
        // therefore go to whichever skin the caller last put in GUI.skin.
        GUIStyle st = GUI.skin.GetStyle("Box");
        st.fontSize = ScaleMgr.GetLabelSize("CREDITS_LABEL");
        st.alignment = TextAnchor.MiddleCenter;
        return st;
    }

    public static GUIStyle getStyle_BOX()
    {
        GUIStyle st = GUI.skin.GetStyle("Box");
        st.fontSize = ScaleMgr.GetLabelSize("CREDITS_BOX");
        st.normal.textColor = Color.yellow;
        st.alignment = TextAnchor.MiddleCenter;
        return st;
    }
}

public class CRD_BOX
{
    /// <summary>
    /// Top of the box before scrolling, in screen pixels.
    /// </summary>
    public float y;
    public float width;
    public List<string> napisy = new List<string>();
    public CRD_BOX(float y, float width, List<string> napisy)
    {
        this.y = y;
        this.width = width;
        // Stores the caller's list itself, not a copy. Start makes a new list for each box, so no
        // two boxes share one.
        this.napisy = napisy;
    }
}
