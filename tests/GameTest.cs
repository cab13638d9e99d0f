// Each test plays a new game of the start program, with its save in a folder of its own.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests run one at a time because the game keeps coins, waves, time scale and the engine in static
/// fields that every test shares.
/// </summary>
public abstract class GameTest : IDisposable {
	/// <summary>
	/// A new GUID folder per test keeps one test's save from being loaded by another.
	/// </summary>
	protected string folder = Path.Combine(Path.GetTempPath(), "castle-defence-" + Guid.NewGuid().ToString("N"));
	protected Game game;

	protected GameTest() { game = new Game(folder); }

	public void Dispose() { Directory.Delete(folder, true); }

	protected static GameObject Find(string name) { return GameObject.Find(name); }

	protected static MonsterBehaviour FirstMonster() {
		GameObject monster = GameObject.FindWithTag("Monster");
		return monster == null ? null : monster.GetComponent<MonsterBehaviour>();
	}

	protected bool WaitFor(Func<bool> done, float seconds) {
		// The final check after the loop counts a condition met on the last step.
		for (float t = 0; t < seconds && !done(); t += Game.Step) game.Wait(Game.Step);
		return done();
	}

	protected void ClearWave1() {
		game.Click("NewGame");
		Assert.True(WaitFor(() => Find("Cleared(Clone)") != null, 60));
	}

	// A wave where You does not shoot, with its first monster started.
	protected MonsterBehaviour QuietWave() {
		game.Click("NewGame");
		// The scene is built only after this step, so You can be found.
		game.Wait(Game.Step);
		UnityEngine.Object.Destroy(Find("You").GetComponent<ShootingScript>());
		Assert.True(WaitFor(() => FirstMonster() != null, 5));
		game.Wait(Game.Step);
		return FirstMonster();
	}

	protected void Fail() {
		QuietWave();
		// One hit from a monster at the wall takes 10, so this makes the castle fall on the first
		// hit.
		MonsterBehaviour.kaleHp = 10;
		Assert.True(WaitFor(() => Find("Failed(Clone)") != null, 30));
	}

	protected GameObject Shoot(string prefab, float x, float y) {
		return (GameObject)UnityEngine.Object.Instantiate(game.prefabs[prefab], new Vector3(x, y, 0), Quaternion.identity);
	}

	protected static string Sprite(string name) {
		SpriteRenderer shown = Find(name).GetComponent<SpriteRenderer>();
		return shown.sprite == null ? null : shown.sprite.name;
	}
}
