// The scenes of the game as the host builds them: the objects the scripts look up by name, their
// components, and the prefabs the scripts instantiate. Art, skins and sounds are blank
// placeholders named after their field; platform prefabs of the levels are empty (no level design
// is invented). Layers follow the masks in PlayerScript and EnemyScript: 8 ground, 9 walls.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds every scene from code each time it loads: Register maps scene names to builder actions,
/// and the builders create named objects, attach components by name or by type, fill their empty
/// art fields through Fill, and hand prefabs to the scripts through their public fields.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// One layer each for the built ground boxes, the wall boxes, the Agent, the enemy prefabs, the
	/// shot prefab and the crate prefab.
	/// </summary>
	public const int LayerGround = 8, LayerWalls = 9, LayerAgent = 10, LayerEnemy = 12, LayerShot = 13, LayerCrate = 15;

	/// <summary>
	/// Must run before Engine.LoadScene, which throws ArgumentException for a name with no builder.
	/// Registering a name again replaces the earlier builder, and each load runs the builder afresh
	/// after the engine has cleared the previous scene.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("Norlaro", () => Obj("Norlaro", "Norlaro"));
		Engine.RegisterScene("MainMenu", () => { Menu("MainMenu_Script"); Soap(); });
		Engine.RegisterScene("Highscore", () => { Menu("Highscore"); Soap(); });
		Engine.RegisterScene("Credits", () => Menu("Credits", "CreditsText"));
		Engine.RegisterScene("pota_info", () => Menu("POTA_Info"));
		for (int i = 1; i <= 10; i++)
		{
			// The name is declared inside the loop body, so each lambda captures its own value,
			// from "Intro_EP1" to "Intro_EP10". Building it from i inside the lambda would give
			// every scene the value i holds after the loop, which is 11.
			string name = "Intro_EP" + i;
			Engine.RegisterScene(name, () => Menu(name));
		}
		Engine.RegisterScene("Ending", () => Menu("Ending"));
		Engine.RegisterScene("ending_tbc", () => Menu("ending_tbc"));
		Engine.RegisterScene("map_campaign", MapCampaignScene);
		Engine.RegisterScene("map_arcade", MapArcadeScene);
		// Campaign and arcade share one builder. Only the arcade passes ArcadeTimer, which Level
		// adds to SCRIPTS.
		Engine.RegisterScene("Campaign", () => Level());
		Engine.RegisterScene("Level_arcade", () => Level("ArcadeTimer"));
	}

	/// <summary>A scene object with the named components, their art fields filled with placeholders.</summary>
	public static GameObject Obj(string name, params string[] components)
	{
		// With no component names this gives a bare named object, as MapCampaignScene uses for its
		// plain fields.
		GameObject g = new GameObject(name);
		foreach (string c in components) Fill(g.AddComponent(c));
		return g;
	}

	static GameObject Prefab(string name, params Type[] components)
	{
		// Works like Obj, but for prefabs and with components given as Types. Fill runs on each
		// component, so the empty art fields are already set on the prefab itself.
		GameObject g = Engine.Prefab(name);
		foreach (Type c in components) Fill(g.AddComponent(c));
		return g;
	}

	/// <summary>Blank placeholders, named after their field, for the art, skin and sound fields left empty.
	/// Audio sources start off: the scripts switch them on when the sound is on.</summary>
	public static void Fill(Component c)
	{
		// Only public instance fields are looked at, and a field is set only when it is null, so a
		// value the script already holds stays. The type test is exact, so a field declared as
		// Texture2D or another subclass is left null.
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.GetValue(c) != null) continue;
			if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture(f.Name));
			else if (f.FieldType == typeof(GUISkin)) f.SetValue(c, new GUISkin(f.Name));
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip(f.Name));
			else if (f.FieldType == typeof(Material)) f.SetValue(c, new Material(f.Name));
		}
		// Every renderer gets its own new material named after the component's name, replacing any
		// material it had.
		if (c is Renderer) ((Renderer)c).material = new Material(c.name);
		if (c is AudioSource) ((AudioSource)c).enabled = false;
	}

	// Ekrany menu: skrypt ekranu oraz "GameObject" ze zrodlem dzwieku.
	static void Menu(params string[] scripts)
	{
		// The first script name also names the object that carries all of them. For example,
		// Menu("Credits", "CreditsText") builds one "Credits" object with both scripts. At least
		// one name is needed, or scripts[0] throws.
		Obj("GameObject", "AudioSource");
		Obj(scripts[0], scripts);
	}

	static void Soap() { Obj("SoapPackage", "SoapObject"); }

	static GameObject Text3D(string name)
	{
		// The MeshRenderer goes through Fill like any renderer, so it gets its own material.
		return Obj(name, "TextMesh", "MeshRenderer");
	}

	static void MapCampaignScene()
	{
		GameObject scripts = Obj("SCRIPTS", "AudioSource");
		// MapCampaign is added and filled outside Obj so the typed reference is at hand for wiring
		// its fields below.
		var map = (MapCampaign)scripts.AddComponent("MapCampaign");
		Fill(map);
		map.mainCam = (Camera)Obj("Main Camera", "Camera").GetComponent("Camera");
		// Every public GameObject field of MapCampaign is replaced by a new scene object named
		// after the field, whatever it held. Names starting with "Line" get a LineRenderer, names
		// starting with "txt" and the name "Title" get a TextMesh with a MeshRenderer, and all
		// others get a bare object.
		foreach (FieldInfo f in typeof(MapCampaign).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.FieldType != typeof(GameObject)) continue;
			if (f.Name.StartsWith("Line")) f.SetValue(map, Obj(f.Name, "LineRenderer"));
			else if (f.Name.StartsWith("txt") || f.Name == "Title") f.SetValue(map, Text3D(f.Name));
			else f.SetValue(map, Obj(f.Name));
		}
	}

	static void MapArcadeScene()
	{
		GameObject scripts = Obj("SCRIPTS", "AudioSource");
		var map = (MapArcade)scripts.AddComponent("MapArcade");
		Fill(map);
		// Only Mark and Title are wired for the arcade map.
		map.Mark = Obj("Mark");
		map.Title = Text3D("Title");
	}

	static GameObject Box(string name, string tag, int layer, Vector3 pos, Vector3 scale)
	{
		// Boxes skip Obj and Fill: they carry only a tag, a layer and a BoxCollider.
		GameObject g = new GameObject(name) { tag = tag, layer = layer };
		g.AddComponent<BoxCollider>();
		g.transform.position = pos;
		g.transform.localScale = scale;
		return g;
	}

	/// <summary>Campaign and arcade: the play scene, with ArcadeTimer on SCRIPTS in arcade. PortalTimer
	/// sits on the nest's portal (PortalEffectBig), so it sends enemies while the portal is open.</summary>
	static void Level(params string[] timer)
	{
		Obj("MUSIC", "AudioSource");
		foreach (string hud in new[] { "Score", "Lives", "Level", "Shots" })
		{
			Obj("Label_" + hud, "GUIText");
			Obj("Value_" + hud, "GUIText");
		}

		// ziemia, sciany i sufit
		Box("ground", "Ground", LayerGround, new Vector3(-1.25f, LevelManager.PLAYER_Y_GROUND - Game.playerHitboxY - 0.5f, 0), new Vector3(40, 1, 10));
		// The side walls stand at x -16.25 and 12.95 and the ceiling at y 15.5. The ceiling and
		// the ground share centre x -1.25 and width scale 40.
		Box("ground_left", "Walls_NoDraw", LayerWalls, new Vector3(-16.25f, 10, 0), new Vector3(1.5f, 30, 10));
		Box("ground_right", "Walls_NoDraw", LayerWalls, new Vector3(12.95f, 10, 0), new Vector3(1.5f, 30, 10));
		Box("ground_top", "Walls_NoDraw", LayerWalls, new Vector3(-1.25f, 15.5f, 0), new Vector3(40, 1, 10));

		GameObject agent = Obj("Agent", "PlayerScript", "PlayerAnims", "Animation", "BoxCollider", "Rigidbody");
		agent.layer = LayerAgent;
		agent.tag = "Player";
		// The Agent's body is kinematic and its box is a trigger. Centre 1.1 with height 2.2 spans
		// the box from 0 to 2.2 above the object's origin, and it is 0.8 wide.
		agent.rigidbody.isKinematic = true;
		var agentBox = (BoxCollider)agent.collider;
		agentBox.isTrigger = true;
		agentBox.center = new Vector3(0, 1.1f, 0);
		agentBox.size = new Vector3(0.8f, 2.2f, 2);

		GameObject scripts = Obj("SCRIPTS", "AudioSource", "LevelFactory", "StartTimer", "ZegarTimer", "LanguageJALTANIX");
		// Extra timers are added only in arcade, where Level receives "ArcadeTimer". Game is added
		// last and filled here so its typed reference can be wired.
		foreach (string t in timer) Fill(scripts.AddComponent(t));
		Game game = (Game)scripts.AddComponent("Game");
		Fill(game);
		game.LevelShelfs = new GameObject("LevelShelfs");
		LevelFactory factory = (LevelFactory)scripts.GetComponent("LevelFactory");
		// Each public Transform field of LevelFactory gets its own empty prefab named after the
		// field.
		foreach (FieldInfo f in typeof(LevelFactory).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (f.FieldType == typeof(Transform)) f.SetValue(factory, Prefab(f.Name).transform);

		game.Enemy_Prefab_high = Enemy("Enemy_high");
		game.Enemy_Prefab_low = Enemy("Enemy_low");

		// Type resolves ShotScript2 by name at run time. The shot is a kinematic body with a 0.3
		// by 0.6 by 2 trigger box on the shot layer.
		GameObject shot = Prefab("Shot", Type("ShotScript2"), typeof(BoxCollider), typeof(Rigidbody));
		shot.layer = LayerShot;
		shot.rigidbody.isKinematic = true;
		((BoxCollider)shot.collider).isTrigger = true;
		((BoxCollider)shot.collider).size = new Vector3(0.3f, 0.6f, 2);
		game.ShotPrefab = shot.transform;
		game.ShotSRCPrefab = Prefab("ShotSRC", typeof(LightningBolt)).transform;
		game.ShotTRGPrefab = Prefab("ShotTRG").transform;

		game.FieldPrefab = Prefab("Field", typeof(FieldScript)).transform;
		game.Morph_1 = Prefab("Morph_1").transform;
		game.Test_Player_Col = Prefab("Test_Player_Col", typeof(BoxCollider)).transform;
		game.Test_Enemy_Col_high = Prefab("Test_Enemy_Col_high", typeof(BoxCollider)).transform;
		game.Test_Enemy_Col_low = Prefab("Test_Enemy_Col_low", typeof(BoxCollider)).transform;
		game.HitPrefab = Prefab("HitPrefab");
		game.HitPrefab2 = Prefab("HitPrefab2");
		game.HitPrefab3 = Prefab("HitPrefab3");
		game.HitPrefab4 = Prefab("HitPrefab4");

		game.PortalEffectPrefab = Prefab("PortalEffect").transform;
		// The portal source prefab carries a bolt, a PortalGenerator, a trigger box, a renderer
		// and the "Generator" tag, and is scaled 1.2 by 1.2 by 2.
		GameObject generator = Prefab("PortalSource", typeof(LightningBolt), typeof(PortalGenerator), typeof(BoxCollider), typeof(MeshRenderer));
		generator.tag = "Generator";
		((BoxCollider)generator.collider).isTrigger = true;
		generator.transform.localScale = new Vector3(1.2f, 1.2f, 2);
		game.PortalSourcePrefab = generator.transform;
		game.PortalTargetEnd = Prefab("PortalTarget").transform;
		game.PortalEffectBig = Prefab("PortalEffectBig", typeof(PortalTimer)).transform;

		// The crate prefab gets SkrzyniaScript by name, a trigger box, the "Skrzynia" tag and the
		// crate layer 15.
		GameObject crate = Prefab("Skrzynia", Type("SkrzyniaScript"), typeof(BoxCollider), typeof(MeshRenderer));
		crate.tag = "Skrzynia";
		crate.layer = LayerCrate;
		((BoxCollider)crate.collider).isTrigger = true;
		game.Skrzynia = crate;

		game.textPoWzieciu = Prefab("textPoWzieciu", typeof(GUIText)).transform;
		game.textDlaGwiazdy = Prefab("textDlaGwiazdy", typeof(GUIText)).transform;

		// The play scene also gets the SoapPackage object, as the main menu and highscore scenes
		// do.
		Soap();
	}

	static Type Type(string name)
	{
		// Only assemblies already loaded are searched, and the first one holding the exact full
		// name wins. No Component check is made, and a name found nowhere throws ArgumentException
		// carrying the name.
		foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type t = a.GetType(name, false);
			if (t != null) return t;
		}
		throw new ArgumentException(name);
	}

	// Wrog: skala modelu jest duza (Game.Enemy1_size = 1500), wiec pudlo kolizji jest male.
	static Transform Enemy(string name)
	{
		// The trigger box is 0.0015 on each side, which comes to 2.25 units under a scale of 1500,
		// as the comment above gives.
		GameObject e = Prefab(name, typeof(EnemyScript), typeof(EnemyAnims), typeof(Animation), typeof(BoxCollider), typeof(Rigidbody));
		e.tag = "Enemy";
		e.layer = LayerEnemy;
		((BoxCollider)e.collider).isTrigger = true;
		((BoxCollider)e.collider).size = new Vector3(0.0015f, 0.0015f, 0.0015f);
		GameObject beholder = Prefab("Beholder", typeof(MeshRenderer));
		// Beholder is a separate prefab made a child of the enemy, so each enemy prefab, high and
		// low, gets its own.
		beholder.transform.parent = e.transform;
		return e.transform;
	}
}
