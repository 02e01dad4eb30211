// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
public class CfgManager { public static void InitScale(int w, int h){} public static FILE_CFG LoadConfig(){return null;}
public static bool SaveConfig(FILE_CFG c){return false;} public static bool SaveConfigDef(){return false;} public static FILE_CFG LoadGlobalHighscore(){return null;} }
