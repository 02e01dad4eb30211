using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Plik konfiguracji (GDO_CFG) i globalne wyniki (GDO_CFG_GL) w folderze roboczym: FILE_CFG
/// zapisany przez XmlSerializer.
/// </summary>
public class CfgManager {
	
	// szerokosci ekranu, ktore zna ScaleMgr
	static int[] SZEROKOSCI = new int[] {480, 720, 800, 960, 1152, 1280, 1600, 1920};
	
	/// <summary>
	/// X_WIDTH = najwieksza znana szerokosc nie wieksza od ekranu (480 dla mniejszych), Y_HEIGHT w
	/// tej samej proporcji. Np. 1366x768 daje 1280x719.
	/// </summary>
	public static void InitScale(int w, int h){
		if (w <= 0) return;
		
		int x = SZEROKOSCI[0];
		foreach (int s in SZEROKOSCI){
			if (s <= w) x = s;
		}
		AppConfig.X_WIDTH = x;
		AppConfig.Y_HEIGHT = (int)((float)h * x / w);
	}
	
	/// <summary>
	/// Brak pliku: nowy FILE_CFG z pominWczytanie (MainMenu zapisze domyslne); zepsuty plik: null.
	/// </summary>
	public static FILE_CFG LoadConfig(){
		if (!File.Exists(AppConfig.cfgFilePath)){
			FILE_CFG nowy = new FILE_CFG();
			nowy.pominWczytanie = true;
			return uzupelnijListy(nowy);
		}
		
		try {
			FILE_CFG cfg = wczytaj(AppConfig.cfgFilePath);
			if (cfg == null) return null;
			return uzupelnijListy(cfg);
		} catch (Exception) {
			return null;
		}
	}
	
	public static bool SaveConfig(FILE_CFG cfg){
		try {
			MemoryStream ms = new MemoryStream();
			new XmlSerializer(typeof(FILE_CFG)).Serialize(ms, cfg);
			JaltanixFile.SaveFileBytes(AppConfig.cfgFilePath, ms.ToArray());
			return true;
		} catch (Exception) {
			return false;
		}
	}
	
	// domyslne = biezace ustawienia gry
	public static bool SaveConfigDef(){
		return SaveConfig(MainMenu_Script.get_FILE_CFG());
	}
	
	/// <summary>
	/// Globalne wyniki zapisane przez WebService.callServiceHS. Nigdy null: bez pliku albo przy
	/// zepsutym pliku listy sa puste.
	/// </summary>
	public static FILE_CFG LoadGlobalHighscore(){
		FILE_CFG cfg = null;
		try {
			if (File.Exists(AppConfig.globalHSFilePath)) cfg = wczytaj(AppConfig.globalHSFilePath);
		} catch (Exception) {
			cfg = null;
		}
		if (cfg == null) cfg = new FILE_CFG();
		return uzupelnijListy(cfg);
	}
	
	static FILE_CFG wczytaj(string path){
		byte[] bytes = JaltanixFile.GetFileBytes(path);
		return (FILE_CFG)new XmlSerializer(typeof(FILE_CFG)).Deserialize(new MemoryStream(bytes));
	}
	
	// listy z pliku moga byc null (brak elementu), a gra wymaga list
	static FILE_CFG uzupelnijListy(FILE_CFG cfg){
		if (cfg.HIGHSCORE_CAMP == null) cfg.HIGHSCORE_CAMP = new List<HighscoreEl>();
		if (cfg.HIGHSCORE_ARCADE == null) cfg.HIGHSCORE_ARCADE = new List<HighscoreEl>();
		if (cfg.HIGHSCORE_CAMP_GL == null) cfg.HIGHSCORE_CAMP_GL = new List<HighscoreEl>();
		if (cfg.HIGHSCORE_ARCADE_GL == null) cfg.HIGHSCORE_ARCADE_GL = new List<HighscoreEl>();
		return cfg;
	}
}
