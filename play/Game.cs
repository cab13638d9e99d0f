// Unity's part of the game that its editor would hold: the menu and the wave scenes, their objects
// and prefabs wired as the Inspector wires them, and the player's clicks and waits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game {
	public const float Step = 0.02f;
	/// <summary>
	/// Templates of the current scene by name. Each builder clears and refills it, and OpenShop and
	/// the wiring below look templates up here.
	/// </summary>
	public Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
	/// <summary>
	/// Keyed by object name, so a click on any object with one of these names runs the action
	/// instead of its OnMouseUp.
	/// </summary>
	Dictionary<string, Action> wired = new Dictionary<string, Action>();
	/// <summary>
	/// Values of every mutable static field in the game's assembly. The snapshot is taken once per
	/// process and written back by each new Game.
	/// </summary>
	static Dictionary<FieldInfo, object> initial;

	public Game(string saveFolder) {
		ReloadScripts();
		Engine.Reset();
		// Creating a folder that already exists does nothing, so a reused save folder is kept.
		Directory.CreateDirectory(saveFolder);
		Application.persistentDataPath = saveFolder;
		Engine.AddScene("Menu", BuildMenu);
		// Every wave shares one builder; only "Wave 1" to "Wave 40" exist, and any other wave name
		// is not found when loaded.
		for (int n = 1; n <= 40; n++) Engine.AddScene("Wave " + n, BuildWave);
		wired["Yes"] = () => GameObject.Find("NewGame").GetComponent<NewGameScript>().startNewDay();
		wired["LoadGame"] = () => GameObject.Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>().Load();
		wired["Shop"] = OpenShop;
		SceneManager.LoadScene("Menu");
		// A frame ends by loading a requested scene, and the next frame gives the new scripts
		// Start, hence the two frames.
		Engine.Frame(0, null);
		Engine.Frame(Step, null);
	}

	// A click on the named object: the method the scene wires to that button, else OnMouseUp.
	public bool Click(string name) {
		GameObject target = GameObject.Find(name);
		// Find sees only scene objects, so a template's name gives false here.
		if (target == null) return false;
		Action wiring;
		// The click is the input of one 0.02 s frame, taken after FixedUpdate and triggers and
		// before Update, so its effects show in that same frame's Update.
		Engine.Frame(Step, wired.TryGetValue(name, out wiring) ? wiring : () => Engine.Click(target));
		return true;
	}

	public void Wait(float seconds) {
		// Rounds to whole frames: 1 s gives 50 frames, 0.01 s gives 0.5, which Math.Round takes to
		// 0. The loop stops early once the game quits.
		for (int i = 0; i < Math.Round(seconds / Step) && !Engine.quit; i++) Engine.Frame(Step, null);
	}

	public string Look() {
		StringBuilder text = new StringBuilder("scene: " + Engine.sceneName + "\n");
		foreach (GameObject go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject))) {
			// Only roots start a tree, so each child is printed once, under its parent.
			if (go.transform.parent == null) Tree(go.transform, 1, text);
		}
		return text.Append("labels: " + string.Join(" | ", Engine.labels) + "\n").ToString();
	}

	void Tree(Transform t, int depth, StringBuilder text) {
		SpriteRenderer shown = t.GetComponent<SpriteRenderer>();
		Renderer renderer = t.GetComponent<Renderer>();
		// One line per object, indented two spaces per level: a Monster0 copy's HealthBar child is
		// at depth 2, so it gets four spaces.
		text.Append(new string(' ', depth * 2) + t.name + " " + t.position);
		if (shown != null && shown.sprite != null) text.Append(" sprite " + shown.sprite.name);
		if (renderer != null && !renderer.enabled) text.Append(" hidden");
		text.Append("\n");
		for (int i = 0; i < t.childCount; i++) Tree(t.GetChild(i), depth + 1, text);
	}

	// Unity starts each play with the scripts' static fields as their code sets them.
	static void ReloadScripts() {
		if (initial == null) {
			initial = new Dictionary<FieldInfo, object>();
			foreach (Type type in typeof(MonsterSummon).Assembly.GetTypes()) {
				// The class constructors run first so the snapshot holds the values the field
				// initialisers set, not defaults.
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
					// Constants and readonly fields are left out; only fields that can change
					// between plays are restored.
					if (!field.IsLiteral && !field.IsInitOnly) initial[field] = field.GetValue(null);
				}
			}
		}
		// Restoring on every Game keeps coins, prices and flags from one play out of the next.
		foreach (KeyValuePair<FieldInfo, object> field in initial) field.Key.SetValue(null, field.Value);
	}

	void BuildMenu() {
		// Drops the previous scene's templates so only this scene's are copied below.
		prefabs.Clear();
		MakeCamera();
		GameObject warning = Prefab("NewGameWarningPanel", "Untagged");
		Child(warning, "NewGameWarning");
		Child(warning, "Yes");
		// NewGameScript gets the warning template, not a live panel.
		Make("NewGame", 0, 100).AddComponent<NewGameScript>().newGameWarning = warning;
		Make("Button1Quit", 0, -100).AddComponent<QuitGameScript>();
		Make("LoadGame", 0, 0);
		Make("ReklamManager", 0, 0).AddComponent<Reklam>();
		Make("GameSaveLoadManager", 0, 0).AddComponent<GameSaveLoadManager>();
		// Must come after all objects are made: it removes the templates from the scene, so Awake,
		// Start, Find and triggers skip them.
		MakePrefabs();
	}

	// The spawner stands at the left edge, the wall on the right just before You's spot (492, 270).
	void BuildWave() {
		prefabs.Clear();
		MakeCamera();
		Make("Duvar", 480, -112);
		Make("ArmorHp", 560, 400).AddComponent<SpriteRenderer>();
		// Every projectile template is tagged Arrow with a 10 by 10 box collider.
		Projectile<StoneBehaviourScript>("Stone");
		Projectile<ArrowBehaviour>("Arrow");
		Projectile<ArrowBehaviourFrost>("FrostArrow");
		Projectile<ArrowBehaviourVenom>("VenomArrow");
		Projectile<ArrowBehaviourYou>("YouArrow");
		Projectile<NeedleBehaviourScript>("Needle");
		Projectile<RevolverBulletBehaviour>("RevolverBullet");
		Projectile<RifleBulletBehaviour>("RifleBullet");
		Projectile<MissileBehaviour>("Missile");
		Projectile<LaserBehaviourScript>("Laser");
		// You is tagged Archer, so the archer count the shop buttons read already includes it.
		GameObject you = Prefab("You", "Archer");
		you.AddComponent<SpeakingScript>();
		you.AddComponent<ShootingScript>().projectile = prefabs["Stone"].GetComponent<Rigidbody>();
		// The HAHAHAHA child starts hidden.
		Child(you, "HAHAHAHA").AddComponent<Renderer>().enabled = false;
		Prefab("BasicArcher", "Archer").AddComponent<BasicArcherShootingScript>().projectile = prefabs["Arrow"].GetComponent<Rigidbody>();
		Prefab("FrostArcher", "Archer").AddComponent<BasicArcherShootingScript>().projectile = prefabs["FrostArrow"].GetComponent<Rigidbody>();
		Prefab("VenomArcher", "Archer").AddComponent<BasicArcherShootingScript>().projectile = prefabs["VenomArrow"].GetComponent<Rigidbody>();
		MonsterSummon spawner = Make("Spawner", -1280, -112).AddComponent<MonsterSummon>();
		spawner.you = you;
		spawner.summonTime = 3.5f;
		// One monster template per slot of the spawner's array, whatever length MonsterSummon
		// gives it.
		for (int i = 0; i < spawner.monsters.Length; i++) {
			GameObject monster = Prefab("Monster" + i, "Monster");
			monster.AddComponent<Collider>().size = new Vector3(60, 80, 1);
			monster.AddComponent<MonsterBehaviour>().anim = monster.AddComponent<Animator>();
			Child(monster, "HealthBar").AddComponent<SpriteRenderer>().sprite = Resources.Load("100", typeof(Sprite)) as Sprite;
			spawner.monsters[i] = monster;
		}
		// Cleared and Failed both hold a child named Shop, which the wired Shop click uses to find
		// its screen.
		GameObject cleared = Prefab("Cleared", "Untagged");
		Child(cleared, "NextDay").AddComponent<StartNewDay>();
		Child(cleared, "Shop");
		GameObject failed = Prefab("Failed", "Untagged");
		failed.AddComponent<TextsFailed>();
		Child(failed, "Failed_RestartLevel").AddComponent<PauseMenu_RestartButton>();
		Child(failed, "Shop");
		GameObject pauseMenu = Prefab("PausedMenu", "Untagged");
		PauseMenu_PlayButton play = Child(pauseMenu, "Play").AddComponent<PauseMenu_PlayButton>();
		play.cleared = cleared;
		play.failed = failed;
		Child(pauseMenu, "Restart").AddComponent<PauseMenu_RestartButton>();
		Child(pauseMenu, "MainMenu").AddComponent<PauseMenu_MainButton>().warning = Prefab("MainMenuWarning", "Untagged");
		GameObject shop = Prefab("ShopPanel", "Untagged");
		// Shop buttons get an AudioSource because their scripts play the click sound through
		// GetComponent<AudioSource>() when a purchase is made.
		ShopButton<AddArcherButtonScript>(shop, "AddArcher").basicArcher = prefabs["BasicArcher"];
		ShopButton<AddArcherButton2Script>(shop, "AddArcher2").basicArcher = prefabs["FrostArcher"];
		ShopButton<AddArcherButton3Script>(shop, "AddArcher3").basicArcher = prefabs["VenomArcher"];
		ShopButton<RepairCastle>(shop, "RepairCastle");
		ShopGeriButon back = Child(shop, "ShopGeriButon").AddComponent<ShopGeriButon>();
		back.cleared = cleared;
		back.failed = failed;
		PauseButtonScript pause = Make("PauseButton", 1200, 740).AddComponent<PauseButtonScript>();
		pause.cleared = cleared;
		pause.failed = failed;
		pause.fin = Prefab("Fin", "Untagged");
		pause.pauseMenu = pauseMenu;
		Make("Coins", 1100, 740).AddComponent<CoinSystemScript>();
		Make("Slot1", 380, 20).AddComponent<Slot1>();
		MakePrefabs();
	}

	// "Shop" on Cleared and Failed puts the shop panel in place of that screen.
	void OpenShop() {
		// Takes the first object named Shop and replaces its parent screen. If there is none, the
		// exception from Find's null is caught by the frame and logged.
		GameObject screen = GameObject.Find("Shop").transform.parent.gameObject;
		UnityEngine.Object.Instantiate(prefabs["ShopPanel"], screen.transform.position, Quaternion.identity);
		// The destroy takes effect at the end of this frame, so the panel and the screen both
		// exist until then.
		UnityEngine.Object.Destroy(screen);
	}

	void MakeCamera() {
		GameObject camera = Make("Main Camera", 0, 0);
		camera.tag = "MainCamera";
		// 800 is half the shown height, so with the camera at the origin y runs from -800 to 800.
		camera.AddComponent<Camera>().orthographicSize = 800;
	}

	GameObject Make(string name, float x, float y) {
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		return go;
	}

	GameObject Child(GameObject parent, string name) {
		GameObject go = new GameObject(name);
		// The child is made at world origin and keeps that world position when parented, so its
		// local offset is minus the parent's position. All parents here are templates at the
		// origin, so children sit on their parent's copy.
		go.transform.parent = parent.transform;
		return go;
	}

	GameObject Prefab(string name, string tag) {
		// A template starts at the origin and stays a scene object until MakePrefabs.
		GameObject go = new GameObject(name);
		go.tag = tag;
		prefabs[name] = go;
		return go;
	}

	void MakePrefabs() {
		foreach (GameObject go in prefabs.Values) Engine.Prefab(go);
	}

	void Projectile<T>(string name) where T : MonoBehaviour, new() {
		GameObject shot = Prefab(name, "Arrow");
		shot.AddComponent<Rigidbody>();
		shot.AddComponent<Collider>().size = new Vector3(10, 10, 1);
		shot.AddComponent<T>();
	}

	T ShopButton<T>(GameObject shop, string name) where T : MonoBehaviour, new() {
		GameObject button = Child(shop, name);
		button.AddComponent<AudioSource>();
		return button.AddComponent<T>();
	}
}
