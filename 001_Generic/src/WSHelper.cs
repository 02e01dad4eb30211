using JALTANIX_AGDOI_COMMON;

namespace JALTANIX_AGDOI_LIB
{
    /// <summary>
    /// Requests to the game's web service and the payment/feed pages, in the plain format of
    /// JALTANIX_AGDOI_COMMON (fields joined by '@'). Replies come back as the service sent them.
    /// </summary>
    public class WSHelper
    {
        // id maszyny z adaptera platformy (COPY ID w About, kto pyta serwis)
        public static string getMachineId()
        {
            return AppConfig.platformInfo.GetPlatformId();
        }

        // global highscore: who asks and the token used to unlock
        public static string callServiceHS_encode()
        {
            return WSMessage.Join(getMachineId(), AppConfig.usedToken);
        }

        // reply: base64 file bytes or "ERROR@REASON"
        public static string callServiceHS_decode(string text)
        {
            return text;
        }

        public static string callServiceToken_encode(string token)
        {
            return WSMessage.Join(getMachineId(), token);
        }

        // reply: "x@y@N", N = 1 ok, 0 used, -1 not valid
        public static string callServiceToken_decode(string text)
        {
            return text;
        }

        // kupione monety sa przypisane do id maszyny
        public static string callServiceGetCoins_encode()
        {
            return WSMessage.Join(getMachineId());
        }

        // reply: "x@y@N", N = coins bought and not yet taken
        public static string callServiceGetCoins_decode(string text)
        {
            return text;
        }

        // agent name last (may hold '@')
        public static string callServiceMedals_encode(string token, uint shots, uint lives, uint arcade, string name)
        {
            return WSMessage.Join(getMachineId(), token, shots.ToString(), lives.ToString(), arcade.ToString(), name);
        }

        // reply: "OK" or "ERROR@REASON"
        public static string callServiceMedals_decode(string text)
        {
            return text;
        }

        // e-mail last (holds '@')
        public static string callPaymentUnlock_encode(string email, LanguageType lang)
        {
            return WSMessage.Join(getMachineId(), lang.ToString(), email);
        }

        public static string callPaymentCoins_encode(int coins, LanguageType lang)
        {
            return WSMessage.Join(getMachineId(), lang.ToString(), coins.ToString());
        }

        public static string facebookFeed_encode(GameMode mode, string lvl, long score, LanguageType lang)
        {
            return WSMessage.Join(mode.ToString(), lvl, score.ToString(), lang.ToString());
        }
    }
}
