/*
 * What the game and its web service share: the message format. Fields are joined by '@' and
 * carried as plain text (e.g. "machineId@token", reply "machineId@unlockGameByToken@-1").
 * The service stand-in (stubs/GameService) compiles this same file.
 */
namespace JALTANIX_AGDOI_COMMON
{
    public class WSMessage
    {
        public const char SEPARATOR = '@';

        // pola -> jeden tekst
        public static string Join(params string[] fields)
        {
            return string.Join(SEPARATOR.ToString(), fields);
        }

        // tekst -> pola
        public static string[] Split(string text)
        {
            return text.Split(new char[]{SEPARATOR});
        }
    }
}
