// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
using System.Collections.Generic; using UnityEngine;
public class HighscoreManager { public static int CheckHighscore(List<HighscoreEl> l, int s){return -1;}
public static void SetNewHighscore(List<HighscoreEl> l, string n, int s, string lvl, int row){}
public static GUIStyle getStyle_Header(){return null;} public static GUIStyle getStyle_Input(){return null;}
public static string doRefreshGlobalList(){return null;} public static string getGlobalHSList(){return null;} }
