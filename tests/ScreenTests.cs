/*
 * Drives the whole game through the GameTest harness to check the screens around a wave. These are
 * the delayed Cleared screen, Failed and Fin, the pause menu with its Play, Restart and MainMenu
 * buttons, and the save that NextDay writes. Each test clicks buttons by name and moves game time
 * on with game.Wait or WaitFor. It then reads the static game state (MonsterSummon.isEnd,
 * MonsterBehaviour.kaleHp, CoinSystemScript.coins, StartNewDay.nextWave, Time.timeScale) and looks
 * up cloned screens by name. A test that plays a second round starts a fresh Game on the same
 * folder first.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest {
	[Fact]
	public void ClearedShowsASecondAfterTheLastMonsterDies() {
		game.Click("NewGame");
		// The wave counts as over once summoning has ended and no monster is left.
		Assert.True(WaitFor(() => MonsterSummon.isEnd && FirstMonster() == null, 60));
		// Cleared must still be absent at 0.9 s and present at 1.1 s, which pins its delay to
		// about one second.
		game.Wait(0.9f);
		Assert.Null(Find("Cleared(Clone)"));
		game.Wait(0.2f);
		Assert.NotNull(Find("Cleared(Clone)"));
		Assert.Equal(0, Time.timeScale);
		// After another second at timeScale 0 there is still exactly one Cleared clone, so the
		// screen is not spawned again while time stands still.
		game.Wait(1);
		Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), o => o.name == "Cleared(Clone)");
	}

	[Fact]
	public void FailedShowsWhenTheCastleFallsAndFinAfterWave40() {
		Fail();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, MonsterBehaviour.kaleHp);
		game = new Game(folder);
		game.Click("NewGame");
		Assert.True(WaitFor(() => MonsterSummon.isEnd && FirstMonster() == null, 60));
		// Raising nextWave to 40 after wave 1 is cleared, but inside the one-second delay, makes
		// the end screen Fin instead of Cleared.
		StartNewDay.nextWave = 40;
		game.Wait(1.1f);
		Assert.Null(Find("Cleared(Clone)"));
		Assert.NotNull(Find("Fin(Clone)"));
	}

	[Fact]
	public void PauseStopsTimeAndPlayOrMainMenuLeavesIt() {
		MonsterBehaviour monster = QuietWave();
		game.Click("PauseButton");
		Assert.NotNull(Find("PausedMenu(Clone)"));
		Assert.Equal(0, Time.timeScale);
		float x = monster.transform.position.x;
		game.Wait(1);
		// An unchanged x after a second of waiting shows that monsters do not move while timeScale
		// is 0.
		Assert.Equal(x, monster.transform.position.x);
		game.Click("Play");
		Assert.Null(Find("PausedMenu(Clone)"));
		game.Wait(1);
		Assert.True(monster.transform.position.x > x);
		game.Click("PauseButton");
		game.Click("MainMenu");
		Assert.Null(Find("PausedMenu(Clone)"));
		Assert.NotNull(Find("MainMenuWarning(Clone)"));
	}

	[Fact]
	public void PlayBringsBackTheClearedOrFailedScreenThatThePauseMenuCovered() {
		ClearWave1();
		game.Click("PauseButton");
		// The pause menu takes the Cleared screen away instead of stacking over it, and Play must
		// put it back with time still stopped.
		Assert.Null(Find("Cleared(Clone)"));
		game.Click("Play");
		Assert.NotNull(Find("Cleared(Clone)"));
		Assert.Null(Find("PausedMenu(Clone)"));
		Assert.Equal(0, Time.timeScale);
		game = new Game(folder);
		Fail();
		game.Click("PauseButton");
		Assert.Null(Find("Failed(Clone)"));
		game.Click("Play");
		Assert.NotNull(Find("Failed(Clone)"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void RestartFromThePauseMenuReplaysTheWaveWithItsStartingCoinsAndCastle() {
		game.Click("NewGame");
		// Waits until the castle has taken a hit and summoning is over, so coins have been earned
		// and Restart has something to take back.
		Assert.True(WaitFor(() => MonsterBehaviour.kaleHp < 100 && MonsterSummon.isEnd, 60));
		Assert.True(CoinSystemScript.coins > 0);
		game.Click("PauseButton");
		game.Click("Restart");
		Assert.Equal(0, CoinSystemScript.coins);
		Assert.Equal(100, MonsterBehaviour.kaleHp);
		Assert.Equal(1, StartNewDay.nextWave);
		Assert.Null(FirstMonster());
		game.Wait(2);
		Assert.Null(Find("Cleared(Clone)"));
		Assert.True(WaitFor(() => FirstMonster() != null, 3));
		// Coins earned after an earlier pause, or in the wave after a cleared one, are taken back too.
		Assert.True(WaitFor(() => CoinSystemScript.coins > 0, 20));
		game.Click("PauseButton");
		game.Click("Play");
		Assert.True(WaitFor(() => CoinSystemScript.coins > 10, 20));
		game.Click("PauseButton");
		game.Click("Restart");
		Assert.Equal(0, CoinSystemScript.coins);
		// In this round wave 1 is cleared first, so Restart in wave 2 must return the coins to the
		// count at the end of wave 1, not to zero.
		game = new Game(folder);
		ClearWave1();
		int cleared = CoinSystemScript.coins;
		game.Click("PauseButton");
		game.Click("Play");
		game.Click("NextDay");
		Assert.True(WaitFor(() => CoinSystemScript.coins > cleared, 20));
		game.Click("PauseButton");
		game.Click("Restart");
		Assert.Equal(cleared, CoinSystemScript.coins);
	}

	[Fact]
	public void RestartFromFailedKeepsTheCoinsAndGivesBackTheStartingCastle() {
		Fail();
		// Setting the coins after the failure checks that Failed_RestartLevel keeps whatever the
		// count is at that moment.
		CoinSystemScript.coins = 40;
		game.Click("Failed_RestartLevel");
		Assert.False(TextsFailed.isFailed);
		Assert.Equal(40, CoinSystemScript.coins);
		Assert.Equal(100, MonsterBehaviour.kaleHp);
		Assert.Equal(1, Time.timeScale);
		game.Wait(2);
		Assert.Null(Find("Cleared(Clone)"));
	}

	[Fact]
	public void NextDayLoadsTheNextWaveAndSavesTheProgress() {
		ClearWave1();
		int coins = CoinSystemScript.coins;
		int castle = MonsterBehaviour.kaleHp;
		game.Click("NextDay");
		Assert.Equal(2, StartNewDay.nextWave);
		Assert.Null(Find("Cleared(Clone)"));
		Assert.Equal(1, Time.timeScale);
		// The save is read as raw text and matched on JSON key-value pairs, so these checks hold
		// whatever order the fields are written in.
		string save = File.ReadAllText(Path.Combine(folder, "playerInfo.dat"));
		Assert.Contains("\"waveNumber\":2", save);
		Assert.Contains("\"gold\":" + coins, save);
		Assert.Contains("\"kaleHp\":" + castle, save);
		Assert.True(WaitFor(() => FirstMonster() != null, 5));
		Assert.Null(Find("Cleared(Clone)"));
	}
}
