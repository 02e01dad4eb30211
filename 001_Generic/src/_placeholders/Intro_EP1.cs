// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
using UnityEngine; public class Intro_EP1 : MonoBehaviour { public static GUIStyle getStyle_Label_Text(){return null;}
public static GUIStyle getStyle_Lab_Header(){return null;} public static GUIStyle getStyle_lLoading(){return null;} }
