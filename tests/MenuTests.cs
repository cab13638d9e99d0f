/*
 * Covers the menu: New Game resetting the wave state, the warning shown over an existing save,
 * quitting, the ad messages written to the console, and reading a save back with Load Game. Each
 * test drives the menu by clicking named objects, then checks the static fields, the scene name
 * and the labels drawn in the last frame.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	[Fact]
	public void NewGameStartsWave1WithNoCoins() {
		// These statics are set away from their start values first, so the asserts show that New
		// Game resets them rather than inheriting them from an earlier test.
		CoinSystemScript.coins = 99;
		StartNewDay.nextWave = 9;
		game.Click("NewGame");
		game.Wait(Game.Step);
		Assert.Equal("Wave 1", Engine.sceneName);
		Assert.Equal(0, CoinSystemScript.coins);
		Assert.Equal(1, StartNewDay.nextWave);
		Assert.NotNull(Find("You"));
	}

	[Fact]
	public void ASaveMakesNewGameAskFirstAndHidesTheMenuLabels() {
		// The save is written after the game has started, so New Game must check for the file when
		// clicked. The content "{}" is enough to count as a save here.
		File.WriteAllText(Path.Combine(folder, "playerInfo.dat"), "{}");
		Assert.Contains("NEW GAME", Engine.labels);
		game.Click("NewGame");
		// A second click must not open a second warning, which the count of NewGameWarning objects
		// checks.
		game.Click("NewGame");
		Assert.Equal("Menu", Engine.sceneName);
		Assert.Single(Array.FindAll(GameObject.FindObjectsOfType(typeof(GameObject)), o => o.name == "NewGameWarning"));
		// Engine.labels holds only the last frame's text, so missing labels mean the menu stopped
		// drawing them while the warning is up.
		Assert.DoesNotContain("NEW GAME", Engine.labels);
		Assert.DoesNotContain("QUIT", Engine.labels);
		game.Click("Yes");
		Assert.Equal("Wave 1", Engine.sceneName);
	}

	[Fact]
	public void QuitEndsTheGame() {
		Assert.Contains("QUIT", Engine.labels);
		game.Click("Button1Quit");
		// Application.Quit only sets Engine.quit, so the flag is the whole effect to check.
		Assert.True(Engine.quit);
	}

	[Fact]
	public void BannerFromTheStartAndAFullScreenAdOnNewGameLoadedAgain() {
		// Debug.Log writes to Console.Out, so redirecting it captures the ad messages; the finally
		// block restores the console even when an assert fails.
		TextWriter console = Console.Out;
		StringWriter shown = new StringWriter();
		Console.SetOut(shown);
		try {
			// The game is rebuilt after the redirect so that its start-up messages reach the
			// captured writer.
			game = new Game(folder);
			Assert.Contains("banner", shown.ToString());
			InterstitialAd ad = Find("ReklamManager").GetComponent<Reklam>().reklamObjesiTamEkran;
			Assert.True(ad.IsLoaded());
			Assert.DoesNotContain("full-screen", shown.ToString());
			game.Click("NewGame");
			Assert.Contains("full-screen", shown.ToString());
			// The full-screen ad must be loaded again after it is shown on New Game.
			Assert.True(ad.IsLoaded());
		}
		finally {
			Console.SetOut(console);
		}
	}

	[Fact]
	public void LoadGameReadsTheSaveBack() {
		ClearWave1();
		// The coins earned in wave 1 are kept to compare with the saved gold.
		int coins = CoinSystemScript.coins;
		game.Click("NextDay");
		// A new Game on the same folder starts from the menu; nextWave being back at 1 shows that
		// the 2 checked below can only come from the save.
		game = new Game(folder);
		Assert.Equal(1, StartNewDay.nextWave);
		game.Click("LoadGame");
		GameSaveLoadManager manager = Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>();
		Assert.Equal(2, StartNewDay.nextWave);
		Assert.Equal(2, manager.waveNumber);
		Assert.Equal(coins, manager.gold);
		Assert.Equal("Stone", manager.playerGun);
		Assert.Equal(100, manager.repairCost);
	}

	[Fact]
	public void LoadGameWithoutASaveChangesNothing() {
		GameSaveLoadManager manager = Find("GameSaveLoadManager").GetComponent<GameSaveLoadManager>();
		// A marker value; if it is unchanged after the click, no save was read over it.
		manager.waveNumber = 7;
		game.Click("LoadGame");
		Assert.Equal(7, manager.waveNumber);
		Assert.Equal(1, StartNewDay.nextWave);
	}
}
