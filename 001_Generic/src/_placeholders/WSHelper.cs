// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
namespace JALTANIX_AGDOI_LIB { public class WSHelper {
public static string callServiceHS_encode(){return null;} public static string callServiceHS_decode(string s){return null;}
public static string callServiceToken_encode(string t){return null;} public static string callServiceToken_decode(string s){return null;}
public static string callServiceGetCoins_encode(){return null;} public static string callServiceGetCoins_decode(string s){return null;}
public static string callServiceMedals_encode(string t, uint a, uint b, uint c, string n){return null;} public static string callServiceMedals_decode(string s){return null;}
public static string callPaymentUnlock_encode(string e, LanguageType l){return null;} public static string callPaymentCoins_encode(int c, LanguageType l){return null;}
public static string facebookFeed_encode(GameMode m, string lvl, long s, LanguageType l){return null;} public static string getMachineId(){return null;} } }
