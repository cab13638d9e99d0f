/*
 * Checks the timing and numbers of waves by stepping the game in Game.Step slices and watching
 * objects by tag. It covers when monsters appear and with what hp, how often shots fire, what each
 * hit and kill deals and pays, and how frost, venom and the health bar behave. The Spawns helper
 * records each Monster-tagged object the first time it is seen, along with its hp, the elapsed
 * time and whether summoning had ended. Most wave tests assert on those records. The other tests
 * take a single monster from QuietWave and fire projectiles at it with Shoot, so each outcome
 * rests on one hit at a time.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests : GameTest {
	// The monsters of the wave as they appear: their hp then, and the seconds since the wave began.
	List<(MonsterBehaviour monster, float hp, float time, bool end)> Spawns(int count, float seconds) {
		List<(MonsterBehaviour, float, float, bool)> seen = new List<(MonsterBehaviour, float, float, bool)>();
		// known holds every monster already recorded, so one that stays alive across many steps is
		// counted once.
		List<GameObject> known = new List<GameObject>();
		// Stops at the count or the time limit, whichever comes first. t grows by the same
		// Game.Step the game waits, so each recorded time is a multiple of the step.
		for (float t = 0; t < seconds && seen.Count < count; t += Game.Step) {
			game.Wait(Game.Step);
			foreach (GameObject m in GameObject.FindGameObjectsWithTag("Monster")) {
				if (known.Contains(m)) continue;
				known.Add(m);
				// hp is read in the step the monster is first seen, so any damage taken in that
				// step is already included.
				seen.Add((m.GetComponent<MonsterBehaviour>(), m.GetComponent<MonsterBehaviour>().hp, t, MonsterSummon.isEnd));
			}
		}
		return seen;
	}

	[Fact]
	public void Wave1SendsThreeMonstersFiveSecondsApartAndEndsWithTheLast() {
		// A low castle before NewGame checks that starting a game resets it to the 100 expected at
		// the end.
		MonsterBehaviour.kaleHp = 30;
		game.Click("NewGame");
		// Asking for four within 30 s and getting three shows the wave has exactly three.
		var spawns = Spawns(4, 30);
		Assert.Equal(3, spawns.Count);
		Assert.Equal(new[] { false, false, true }, spawns.ConvertAll(s => s.end));
		// Both values are rounded to one decimal before comparing, so a gap of 4.96 s passes as 5.
		Assert.Equal(5, spawns[1].time - spawns[0].time, 1);
		Assert.Equal(5, spawns[2].time - spawns[1].time, 1);
		Assert.All(spawns, s => Assert.Equal(15, s.hp));
		Assert.All(spawns, s => Assert.Equal("Monster0", s.monster.name));
		Assert.Equal(492, Find("You").transform.position.x);
		Assert.Equal(270, Find("You").transform.position.y);
		Assert.Equal(100, MonsterBehaviour.kaleHp);
	}

	[Fact]
	public void Wave12SendsItsFirstFastMonsterFourth() {
		game.Click("NewGame");
		// Setting nextWave and then restarting from the pause menu starts that wave directly; the
		// late-wave test uses the same route.
		StartNewDay.nextWave = 12;
		game.Click("PauseButton");
		game.Click("Restart");
		var spawns = Spawns(4, 20);
		Assert.Equal(new[] { 38f, 65f, 45f, 60f }, spawns.ConvertAll(s => s.hp));
		Assert.Equal(4, spawns[1].time - spawns[0].time, 1);
		Assert.Equal(175, spawns[3].monster.getMovementSpeed());
		// The fast monster is expected 40 units above y -112, the height the other tests aim shots
		// at to hit monsters.
		Assert.Equal(-112 + 40, spawns[3].monster.transform.position.y);
		Assert.Equal(100, spawns[0].monster.getMovementSpeed());
	}

	// Each slot of a wave spawns on its own 4 s tick, and monsters[0] only where no other type does.
	[Fact]
	public void LateWavesSpawnOnEverySlotAndMonster0OnlyWhereNoOtherTypeDoes() {
		game.Click("NewGame");
		// Maps a wave number to the count of 4 s spawn ticks it should have. For example, wave 39
		// expects 41 ticks and is watched for 4 * 41 + 2 = 166 s.
		var slots = new Dictionary<int, int> { { 24, 18 }, { 25, 18 }, { 27, 20 }, { 29, 22 }, { 30, 24 }, { 32, 28 }, { 33, 30 }, { 36, 36 }, { 39, 41 } };
		foreach (var wave in slots) {
			StartNewDay.nextWave = wave.Key;
			game.Click("PauseButton");
			game.Click("Restart");
			// Above 100 the monsters at the wall do not hit, so the castle holds and the wave plays out.
			MonsterBehaviour.kaleHp = 1000;
			// Grouping by recorded time puts monsters that appeared in the same step into one
			// tick.
			var ticks = Spawns(1000, 4 * wave.Value + 2).GroupBy(s => s.time).ToList();
			Assert.Equal(wave.Value, ticks.Count);
			Assert.All(ticks, tick => Assert.True(tick.Count() == 1 || tick.All(s => s.monster.name != "Monster0"), "wave " + wave.Key));
		}
	}

	[Fact]
	public void AMonsterAtTheWallHitsTheCastleEverySecond() {
		MonsterBehaviour monster = QuietWave();
		Assert.Equal("100s", Sprite("ArmorHp"));
		Assert.True(WaitFor(() => MonsterBehaviour.kaleHp < 100, 20));
		// The monster halts at x 430 and then takes 10 from the castle on each hit.
		Assert.Equal(430, monster.transform.position.x);
		Assert.Equal(90, MonsterBehaviour.kaleHp);
		Assert.Equal("90s", Sprite("ArmorHp"));
		// 1.1 s leaves room for exactly one more hit.
		game.Wait(1.1f);
		Assert.Equal(80, MonsterBehaviour.kaleHp);
		Assert.Equal("80s", Sprite("ArmorHp"));
		Assert.Equal(430, monster.transform.position.x);
	}

	[Fact]
	public void YouThrowsEveryFourSecondsAndArchersShootEveryThree() {
		ClearWave1();
		CoinSystemScript.coins = 100;
		game.Click("Shop");
		game.Click("AddArcher");
		game.Click("ShopGeriButon");
		game.Click("NextDay");
		// Coins are read after the purchase and NextDay, so only gold earned during the next 13 s
		// counts in the last check.
		int coins = CoinSystemScript.coins;
		List<float> stones = new List<float>(), arrows = new List<float>();
		List<GameObject> known = new List<GameObject>();
		for (float t = 0; t < 13; t += Game.Step) {
			game.Wait(Game.Step);
			foreach (GameObject shot in GameObject.FindGameObjectsWithTag("Arrow")) {
				if (known.Contains(shot)) continue;
				known.Add(shot);
				(shot.name == "Stone(Clone)" ? stones : arrows).Add(t);
			}
		}
		Assert.Equal(4, stones[1] - stones[0], 1);
		Assert.Equal(3, arrows[1] - arrows[0], 1);
		Assert.Equal(3, arrows[2] - arrows[1], 1);
		Assert.Equal(coins + 15, CoinSystemScript.coins);
	}

	[Fact]
	public void AStoneHitsForFiveAndAKillPaysByWave() {
		game.Click("NewGame");
		Assert.True(WaitFor(() => FirstMonster() != null && FirstMonster().hp < 15, 10));
		MonsterBehaviour monster = FirstMonster();
		// One stone takes 15 hp down to 10. That leaves 10/15 = 66.7 %, shown as sprite 65 after
		// rounding down to a multiple of five.
		Assert.Equal(10, monster.hp);
		Assert.Equal("65", monster.transform.Find("HealthBar").GetComponent<SpriteRenderer>().sprite.name);
		Assert.True(WaitFor(() => monster == null, 10));
		Assert.Equal(10, CoinSystemScript.coins);
		// Raising nextWave during wave 1 makes the next kill pay 25, so the reward follows
		// nextWave at the moment of the kill.
		StartNewDay.nextWave = 4;
		Assert.True(WaitFor(() => CoinSystemScript.coins > 10, 20));
		Assert.Equal(10 + 25, CoinSystemScript.coins);
	}

	[Fact]
	public void TheHealthBarShowsThePercentRoundedDownToFive() {
		MonsterBehaviour monster = QuietWave();
		SpriteRenderer bar = monster.transform.Find("HealthBar").GetComponent<SpriteRenderer>();
		// With 15 hp and 5 per stone, 10/15 = 66.7 % gives 65, then 5/15 = 33.3 % gives 30, and 0
		// destroys the monster.
		Shoot("Stone", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal("65", bar.sprite.name);
		Shoot("Stone", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal("30", bar.sprite.name);
		Shoot("Stone", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal("0", bar.sprite.name);
		Assert.True(monster == null);
	}

	[Fact]
	public void OneKillInTwentyMakesYouLaughForASecond() {
		MonsterBehaviour monster = QuietWave();
		int seed = 0;
		while (new System.Random(seed).Next(1, 21) != 13) seed++;
		UnityEngine.Random.InitState(seed);
		// 1 hp lets the single stone kill.
		monster.hp = 1;
		Shoot("Stone", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.True(Find("HAHAHAHA").GetComponent<Renderer>().enabled);
		game.Wait(1.1f);
		Assert.False(Find("HAHAHAHA").GetComponent<Renderer>().enabled);
	}

	[Fact]
	public void FrostSlowsOnlyOnceForThreeSeconds() {
		MonsterBehaviour monster = QuietWave();
		monster.hp = 100;
		Shoot("FrostArrow", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal(96, monster.hp);
		Assert.Equal(80, monster.getMovementSpeed());
		game.Wait(1);
		// This second hit comes a second after the first. Speed is back to 100 three seconds after
		// the first hit, so the hit neither slowed further nor restarted the timer.
		Shoot("FrostArrow", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal(92, monster.hp);
		Assert.Equal(80, monster.getMovementSpeed());
		game.Wait(2);
		Assert.Equal(100, monster.getMovementSpeed());
		Assert.False(monster.isFrozen);
	}

	[Fact]
	public void VenomPoisonsEveryThreeSecondsAndAPoisonKillPays25() {
		MonsterBehaviour monster = QuietWave();
		monster.hp = 3.9f;
		// 3.9 - 0.4 = 3.5 is taken at the hit; the next 3.5 tick lands about 3 s later and kills,
		// as the 2.9 s and 0.2 s waits bracket.
		Shoot("VenomArrow", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.Equal(0.4f, monster.hp, 3);
		game.Wait(2.9f);
		Assert.Equal(0, CoinSystemScript.coins);
		Assert.False(monster == null);
		game.Wait(0.2f);
		Assert.True(monster == null);
		Assert.Equal(25, CoinSystemScript.coins);
		// A venom hit whose first tick kills at once pays the 25 alone.
		Assert.True(WaitFor(() => FirstMonster() != null, 6));
		monster = FirstMonster();
		// 3.2 hp is below the 3.5 taken at the hit, so the monster dies in the same step and coins
		// go from 25 to 50.
		monster.hp = 3.2f;
		Shoot("VenomArrow", monster.transform.position.x, -112);
		game.Wait(Game.Step);
		Assert.True(monster == null);
		Assert.Equal(50, CoinSystemScript.coins);
	}

	[Fact]
	public void ShotsGoOnAHitOffTheAreaWhenStalledOrWhenTimeStops() {
		MonsterBehaviour monster = QuietWave();
		monster.hp = 10000;
		string[] kinds = { "Stone", "Arrow", "FrostArrow", "VenomArrow", "YouArrow", "Needle", "RevolverBullet", "RifleBullet", "Missile", "Laser" };
		foreach (string kind in kinds) {
			// Four shots per kind go out: one at the monster, one past the left edge, one above
			// the top, and one at an empty spot where it stalls. The first three must be gone
			// after one step, and the stalled one within 0.2 s more.
			GameObject hit = Shoot(kind, monster.transform.position.x, -112);
			GameObject left = Shoot(kind, -1300, 100);
			GameObject high = Shoot(kind, 0, 840);
			GameObject still = Shoot(kind, 0, 200);
			game.Wait(Game.Step);
			Assert.True(hit == null && left == null && high == null, kind);
			Assert.False(still == null, kind);
			game.Wait(0.2f);
			Assert.True(still == null, kind);
		}
		GameObject[] flying = new GameObject[kinds.Length];
		for (int i = 0; i < kinds.Length; i++) flying[i] = Shoot(kinds[i], 0, 200);
		// Pausing sets timeScale to 0, and every shot still flying must be removed at once.
		game.Click("PauseButton");
		Assert.All(flying, shot => Assert.True(shot == null));
	}

	[Fact]
	public void TheCoinCountIsDrawnOnTheWave() {
		game.Click("NewGame");
		CoinSystemScript.coins = 42;
		game.Wait(Game.Step);
		// Engine.labels holds the strings drawn in this step, and only the coin count is expected
		// among them.
		Assert.Equal(new[] { "42" }, Engine.labels);
	}
}
