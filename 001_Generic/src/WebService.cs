/*
 * Wraps a SoapObject component to call a game web service and turns its replies into simple status
 * values. Each SOAP method calls init, sets endpoint, response path, operation and namespace,
 * encodes its arguments with WSHelper, sends them as an "arg0" entry through RequestSync with a
 * 10f limit, then decodes the first top-level "return" child of the shared results tree with the
 * matching WSHelper method. The payment and feed methods only open a browser URL carrying one
 * escaped encoded parameter and read nothing back.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using JALTANIX_AGDOI_COMMON;
using JALTANIX_AGDOI_LIB;

public class WebService : MonoBehaviour {

    /// <summary>
    /// Object holding the SoapObject component; when left unassigned, init looks it up by the name
    /// "SoapPackage".
    /// </summary>
    public GameObject soapobject;
    SoapObject soap;

    /// <summary>
    /// Reply tree of the latest SOAP request; every call replaces it, so it only ever holds the
    /// last reply.
    /// </summary>
    public SimpleTree<DictionaryEntry> results = new SimpleTree<DictionaryEntry>();

    /// <summary>
    /// Resolves the SoapObject and blanks its endpoint, response path, operation and namespace, so
    /// each caller must set all four again after calling this.
    /// </summary>
    public void init()
    {
        if (soapobject == null)
        {
            soapobject = GameObject.Find("SoapPackage");
        }

        soap = (SoapObject)soapobject.GetComponent(typeof(SoapObject));

        if (soap != null)
        {
            soap.SoapUrl = string.Empty;
            soap.Details = string.Empty;
            soap.Service = string.Empty;
            soap.ServiceNS = string.Empty;
        }
    }

    /// <summary>
    /// Downloads the global highscore data and stores it; returns "OK" on success or a localized
    /// message text on failure.
    /// </summary>
    public string callServiceHS()
    {
        init();

        soap.SoapUrl = "http://game-service.example/soap";
        soap.Details = "//tns:getGlobalHighscoreResponse";
        soap.Service = "m:getGlobalHighscore";
        soap.ServiceNS = "http://service.game-studio.example/";

        string text = WSHelper.callServiceHS_encode();

        // Unlike the other SOAP calls, the argument is the tree's root entry itself rather than a
        // child under an empty root.
        SimpleTree<DictionaryEntry> list = new SimpleTree<DictionaryEntry>(new DictionaryEntry("arg0", text));
        results = soap.RequestSync(list, 10f);
        string result_text = string.Empty;

        if (results != null)
        {
            foreach (SimpleTreeNode<DictionaryEntry> d in results.Children)
            {
                if (d.Value.Key.ToString() == "return")
                {
                    result_text = (string)d.Value.Value;
                    break;
                }
            }
        }

        string decoded_result = WSHelper.callServiceHS_decode(result_text);

        if (decoded_result != null && decoded_result.Contains("@"))
        {
            // Example: a decoded reply "ERROR@NOT_UNLOCKED" splits into ["ERROR", "NOT_UNLOCKED"],
            // sets WS_TOKEN_ERROR and returns the not-unlocked message; any other "ERROR@..." code
            // returns the file error message.
            string[] tmp2 = decoded_result.Split(new char[]{'@'});
            if (tmp2.Length > 1)
            {
                if (tmp2[0] == "ERROR")
                {
                    switch (tmp2[1])
                    {
                        case "NOT_UNLOCKED":
                            AppConfig.WS_TOKEN_ERROR = true;
                            return LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED;
                        default:
                            return LanguageJALTANIX.HS_SYNCH_FILE_ERROR;
                    }
                }
            }
        }

        // A reply with no "return" entry leaves result_text empty, which is reported as a file
        // error.
        if (result_text == string.Empty)
            return LanguageJALTANIX.HS_SYNCH_FILE_ERROR;

        // The raw reply text, not the decoded one, is Base64-decoded and written to "GDO_CFG_GL";
        // text that is not valid Base64 makes Convert.FromBase64String throw.
        JaltanixFile.SaveFileBytes("GDO_CFG_GL", Convert.FromBase64String(result_text));

        return "OK";
    }

    /// <summary>
    /// Sends a token to unlock the game and returns -1, 0 or 1 from the reply, or -2 when the
    /// request throws or the reply does not fit.
    /// </summary>
    public int callServiceToken(string token)
    {
        init();

        soap.SoapUrl = "http://game-service.example/soap";
        soap.Details = "//tns:unlockGameByTokenResponse";
        soap.Service = "m:unlockGameByToken";
        soap.ServiceNS = "http://service.game-studio.example/";

        string text = WSHelper.callServiceToken_encode(token);

        // The root is an empty placeholder entry; the request argument goes in as its child.
        SimpleTree<DictionaryEntry> list = new SimpleTree<DictionaryEntry>(new DictionaryEntry(string.Empty, null));
        list.Add(new DictionaryEntry("arg0", text));
        try
        {
            results = soap.RequestSync(list, 10f);
        }
        catch(Exception e1)
        {
            return -2;
        }

        string result_text = string.Empty;

        if (results != null)
        {
            foreach (SimpleTreeNode<DictionaryEntry> d in results.Children)
            {
                if (d.Value.Key.ToString() == "return")
                {
                    result_text = (string)d.Value.Value;
                    break;
                }
            }
        }

        string decoded_result = WSHelper.callServiceToken_decode(result_text);
        // The reply must have exactly three '@'-separated fields; only the third is read.
        string[] tmp2 = decoded_result.Split(new char[]{'@'});

        if (tmp2.Length == 3)
        {
            int tmp22 = -1;
            if (!int.TryParse(tmp2[2], out tmp22))
            {
                return -2;
            }
            else
            {
                // Example: a third field of "1" returns 1, while "5" or "abc" returns -2, so
                // callers only ever see -2, -1, 0 or 1.
                if (tmp22 < -1 || tmp22 > 1)
                {
                    return -2;
                }
            }
            return tmp22;
        }
        else
        {
            return -2;
        }
    }

    /// <summary>
    /// Opens the payment page in the browser with email and language encoded into one escaped param
    /// value; no result comes back.
    /// </summary>
    public void callPaymentUnlock(string email)
    {
        string url = "http://game-service.example/payment";

        string str = WSHelper.callPaymentUnlock_encode(email, Game.Language);

        string param = url + "?param=" + WWW.EscapeURL(str);

        Application.OpenURL(param);
    }

    public void callPaymentCoins(int coins)
    {
        string url = "http://game-service.example/payment";

        string str = WSHelper.callPaymentCoins_encode(coins, Game.Language);

        string param = url + "?param=" + WWW.EscapeURL(str);

        Application.OpenURL(param);
    }

    /// <summary>
    /// Asks the service to activate purchased coins and returns the integer in the reply's third
    /// field, or -2 on failure.
    /// </summary>
    public int callServiceGetCoins()
    {
        init();

        soap.SoapUrl = "http://game-service.example/soap";
        soap.Details = "//tns:activatePurchasedCoinsResponse";
        soap.Service = "m:activatePurchasedCoins";
        soap.ServiceNS = "http://service.game-studio.example/";

        string text = WSHelper.callServiceGetCoins_encode();

        SimpleTree<DictionaryEntry> list = new SimpleTree<DictionaryEntry>(new DictionaryEntry(string.Empty, null));
        list.Add(new DictionaryEntry("arg0", text));

        try
        {
            results = soap.RequestSync(list, 10f);
        }
        catch(Exception e1)
        {
            return -2;
        }

        string result_text = string.Empty;

        if (results != null)
        {
            foreach (SimpleTreeNode<DictionaryEntry> d in results.Children)
            {
                if (d.Value.Key.ToString() == "return")
                {
                    result_text = (string)d.Value.Value;
                    break;
                }
            }
        }

        string decoded_result = WSHelper.callServiceGetCoins_decode(result_text);
        string[] tmp2 = decoded_result.Split(new char[]{'@'});

        if (tmp2.Length == 3)
        {
            int tmp22 = -1;
            // Unlike callServiceToken there is no range check, so any integer passes through, and
            // a reply value of -2 looks the same as a failure.
            if (!int.TryParse(tmp2[2], out tmp22))
            {
                return -2;
            }
            return tmp22;
        }
        else
        {
            return -2;
        }

    }

    /// <summary>
    /// Opens the feed page with mode, level, score and language encoded into the param value.
    /// </summary>
    public void facebookFeed(GameMode mode, string lvl, long score)
    {
        string url = "http://game-service.example/fb";

        string str = WSHelper.facebookFeed_encode(mode, lvl, score, Game.Language);

        string param = url + "?param=" + WWW.EscapeURL(str);

        Application.OpenURL(param);
    }

    public void googlePlusFeed(GameMode mode, string lvl, long score, string nickname)
    {
        string str = "https://plus.google.com";
        // TextEditor serves only to put text on the system clipboard; Copy copies the selection,
        // so SelectAll must come first.
        TextEditor te = new TextEditor();
        te.content = new GUIContent(highscoreToClipboard(mode, lvl, score, nickname));
        te.SelectAll();
        te.Copy();
        Application.OpenURL(str);
    }

    /// <summary>
    /// Builds the shareable highscore text in the game language; the asterisks around level, score
    /// and nickname are part of the text.
    /// </summary>
    private string highscoreToClipboard(GameMode mode, string lvl, long score, string nickname)
    {
        string str = string.Empty;

        // Only a language whose lowercase name is "polski" gets the Polish text; every other
        // language falls back to English.
        switch (Game.Language.ToString().ToLower())
        {
            case "polski":
                string p_mode = "kampanii";

                // The Polish text reads "kampanii" unless the mode name, in any letter case, is
                // arcade.
                if (mode.ToString().ToLower() == "arcade")
                {
                    p_mode = "arcade";
                }

                str = "Dotarłem do poziomu *" + lvl + "* i zdobyłem *" + score + "* punktów w trybie " + p_mode + ",\nw grze *\"Agent GDO - Invasion\"*\n\nWynik opublikowałem jako: *" + nickname + "*";
                str += "\n\n http://game-site.example/agdoi_pl.html";
                break;
            default:
                str = "I reached level *" + lvl + "* on " + mode.ToString().ToLower() + " mode and won *" + score + "* score,\nwithin the *\"Agent GDO - Invasion\"* game\n\nMy global highscore nickname is: *" + nickname + "*";
                str += "\n\n http://game-site.example/agdoi_en.html";
                break;
        }

        return str;
    }

    /// <summary>
    /// Publishes the medal values and agent name along with the used token; returns "OK", "ERROR"
    /// or a localized not-unlocked message.
    /// </summary>
    public string callServiceMedals()
    {
        init();

        soap.SoapUrl = "http://game-service.example/soap";
        soap.Details = "//tns:publishMedalsResponse";
        soap.Service = "m:publishMedals";
        soap.ServiceNS = "http://service.game-studio.example/";

        string text = WSHelper.callServiceMedals_encode(AppConfig.usedToken, Game.MEDAL_SHOTS, Game.MEDAL_LIVES, Game.MEDAL_ARCADE, Game.AGENT_NAME);

        SimpleTree<DictionaryEntry> list = new SimpleTree<DictionaryEntry>(new DictionaryEntry(string.Empty, null));
        list.Add(new DictionaryEntry("arg0", text));

        try
        {
            results = soap.RequestSync(list, 10f);
        }
        catch(Exception e1)
        {
            return "ERROR";
        }

        string result_text = string.Empty;

        if (results != null)
        {
            foreach (SimpleTreeNode<DictionaryEntry> d in results.Children)
            {
                if (d.Value.Key.ToString() == "return")
                {
                    result_text = (string)d.Value.Value;
                    break;
                }
            }
        }

        string decoded_result = WSHelper.callServiceMedals_decode(result_text);

        //login wrong:
        if (decoded_result != null && decoded_result.Contains("@"))
        {
            string[] tmp2 = decoded_result.Split(new char[]{'@'});
            if (tmp2.Length > 1)
            {
                if (tmp2[0] == "ERROR")
                {
                    // Example: "ERROR@ERROR" returns "ERROR", while "ERROR@" followed by any other
                    // code sets WS_TOKEN_ERROR and returns the not-unlocked message.
                    switch (tmp2[1])
                    {
                        case "ERROR":
                            return "ERROR";
                        default:
                            AppConfig.WS_TOKEN_ERROR = true;
                            return LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED2;
                    }
                }
            }
        }
        // Any decoded reply that is not an "ERROR@..." pair, including null or one without '@',
        // counts as success.
        return "OK";
    }
}
