using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tabele najlepszych wynikow (malejaco po Score, stala dlugosc), style okien wynikow i
/// synchronizacja globalnej listy.
/// </summary>
public class HighscoreManager {
	
	// dlugosc tabeli wynikow
	public const int HS_ROWS = 10;
	
	// ostatnia synchronizacja globalnej listy
	static DateTime lastSynchTime = DateTime.MinValue;
	
	/// <summary>
	/// Wiersz, ktory zajalby wynik, albo -1. Rowny wynik trafia za istniejacy; krotsza tabela ma
	/// miejsce na koncu; 0 nigdy sie nie miesci.
	/// </summary>
	public static int CheckHighscore(List<HighscoreEl> list, int score){
		if (score <= 0) return -1;
		
		for (int i = 0; i < list.Count && i < HS_ROWS; i++){
			if (score > list[i].Score) return i;
		}
		if (list.Count < HS_ROWS) return list.Count;
		
		return -1;
	}
	
	/// <summary>
	/// Wstawia wynik w wierszu row, ostatni wypada poza HS_ROWS; zapis do GDO_CFG.
	/// </summary>
	public static void SetNewHighscore(List<HighscoreEl> list, string name, long score, string level, int row){
		if (row < 0 || row >= HS_ROWS) return;
		if (row > list.Count) row = list.Count;
		
		list.Insert(row, new HighscoreEl(name, score, level));
		while (list.Count > HS_ROWS) list.RemoveAt(list.Count - 1);
		
		CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
	}
	
	public static GUIStyle getStyle_Header(){
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER");
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		style.wordWrap = true;
		return style;
	}
	
	public static GUIStyle getStyle_Input(){
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_INPUT");
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleLeft;
		return style;
	}
	
	/// <summary>
	/// null: synchronizacja moze ruszyc teraz (czas zapamietany); inaczej sekundy do nastepnej
	/// (co AppConfig.WS_SYNCH_AV_MIN minut).
	/// </summary>
	public static string doRefreshGlobalList(){
		DateTime now = DateTime.Now;
		double left = AppConfig.WS_SYNCH_AV_MIN * 60 - now.Subtract(lastSynchTime).TotalSeconds;
		
		if (left > 0) return "" + (int)Math.Ceiling(left);
		
		lastSynchTime = now;
		return null;
	}
	
	/// <summary>
	/// Pobiera globalne wyniki z serwisu; przy "OK" laduje je z zapisanego GDO_CFG_GL.
	/// </summary>
	public static string getGlobalHSList(){
		string ret = new WebService().callServiceHS();
		
		if ("OK" == ret){
			FILE_CFG fgh = CfgManager.LoadGlobalHighscore();
			Game.HIGHSCORE_CAMP_GL = fgh.HIGHSCORE_CAMP_GL;
			Game.HIGHSCORE_ARCADE_GL = fgh.HIGHSCORE_ARCADE_GL;
		}
		return ret;
	}
}
