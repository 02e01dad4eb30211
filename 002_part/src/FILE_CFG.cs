/*
 * Plain data holder for saved settings: language, episodes, sound, local and global highscore
 * lists per mode, agent name, medal values and two flags. The lists start null.
 */
using UnityEngine;
using System.Collections.Generic;

public class FILE_CFG {
	
	public LanguageType language;
	
	public int ACTIVE_EPISODES;
	
	public bool SOUND_ON;
	
	public List<HighscoreEl> HIGHSCORE_CAMP;
	public List<HighscoreEl> HIGHSCORE_ARCADE;
	
	public List<HighscoreEl> HIGHSCORE_CAMP_GL;
	public List<HighscoreEl> HIGHSCORE_ARCADE_GL;
	
	public string AGENT_NAME;
	
	public bool pominWczytanie = false;

    public uint MEDAL_SHOTS;
    public uint MEDAL_LIVES;
    public uint MEDAL_ARCADE;

    public bool wyczyscMedale = false;

}
