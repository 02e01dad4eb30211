/*
 * One highscore entry; the empty constructor leaves Name and Level null and Score 0.
 */
using UnityEngine;

public class HighscoreEl {
    public string Name;
    public long Score;
    public string Level;

    public HighscoreEl()
    {

    }
    public HighscoreEl(string _name, long _score, string _lvl)
    {
        Name = _name;
        Score = _score;
        Level = _lvl;
    }
}
