/*
 * String helpers that left-pad a string to a minimum length with a repeated prefix, and reduce
 * text to printable ASCII by mapping Polish letters to plain ones.
 */
using UnityEngine;

public class Commons  {
	
	public static string fillStringPrefix(string strToFill, string ch, int len) {
		string ret = strToFill == null ? "" : strToFill;
		if (ch == null)
			return null;
		// An empty prefix would never lengthen the string, so it returns the input unpadded. The
		// whole prefix is added each pass and can overshoot: ("7","0",3) gives "007", but
		// ("7","ab",4) gives "abab7".
		if (ch.Length > 0) {//jesli nie puste!
			while (ret.Length < len) {
				ret = ch + ret;
			}
		}
		
		return ret;
	}
	/**
	 * usuwa znaki spoza ASCII z polskimi zam. na [a-Z]?
	 */
	public static string removeSpecialChars(string str) {
		string ret = "";
		
		// str must not be null. CR and LF are dropped and other unmapped characters become
		// underscores, so "Łódź\n" becomes "Lodz".
		foreach (char c in str) {
			if (c >= 32 && c <= 126)
                ret += c; else if (c == '\u0104') ret += "A"; else if (c == '\u0105') ret += "a"; else if (c == '\u0106') ret += "C";
			else if (c == '\u0107') ret += "c";
			else if (c == '\u0118') ret += "E";
			else if (c == '\u0119') ret += "e";
			else if (c == '\u0141') ret += "L";
			else if (c == '\u0142') ret += "l";
			else if (c == '\u0143') ret += "N";
			else if (c == '\u0144') ret += "n";
			else if (c == '\u00D3') ret += "O";
			else if (c == '\u00F3') ret += "o";
			else if (c == '\u015A') ret += "S";
			else if (c == '\u015B') ret += "s";
			else if (c == '\u0179') ret += "Z";
			else if (c == '\u017A') ret += "z";
			else if (c == '\u017B') ret += "Z";
			else if (c == '\u017C') ret += "z";
			else if (c == '\n' || c == '\r') ret = ret == null ? "" : ret;
			else ret += "_"; // unknown char
		}
	
		return ret;
	}
}
