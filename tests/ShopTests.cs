/*
 * Covers the shop reached after a wave ends: archer prices and how each purchase raises them,
 * where each new archer is placed, castle repair, and the Back button returning to the screen the
 * shop was opened from. Coins are set straight after the wave so that the purchases alone move
 * them.
 */
using UnityEngine;
using Xunit;

public class ShopTests : GameTest {
	[Fact]
	public void TheShopBuysAnArcherAndARepairThenGoesBack() {
		ClearWave1();
		int castle = MonsterBehaviour.kaleHp;
		CoinSystemScript.coins = 1000;
		game.Click("Shop");
		Assert.Null(Find("Cleared(Clone)"));
		game.Click("AddArcher");
		// The first archer costs 100, so 1000 drops to 900.
		Assert.Equal(900, CoinSystemScript.coins);
		GameObject archer = Find("BasicArcher");
		Assert.Equal("Archer", archer.tag);
		Assert.Equal(380, archer.transform.position.x);
		Assert.Equal(20, archer.transform.position.y);
		game.Click("RepairCastle");
		Assert.Equal(800, CoinSystemScript.coins);
		// A repair costs 100 and adds 10 to kaleHp, and the ArmorHp sprite is then the one named
		// by the new value followed by "s".
		Assert.Equal(castle + 10, MonsterBehaviour.kaleHp);
		Assert.Equal(castle + 10 + "s", Sprite("ArmorHp"));
		game.Click("ShopGeriButon");
		Assert.Null(Find("ShopPanel(Clone)"));
		Assert.NotNull(Find("Cleared(Clone)"));
		// Back brings Cleared(Clone) back with timeScale still 0, so the game stays paused.
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void EachBuyDoublesItsOwnPriceAndRaisesTheOthersByHalf() {
		ClearWave1();
		CoinSystemScript.coins = 1000;
		game.Click("Shop");
		game.Click("AddArcher2");
		// AddArcher2 is bought at 100: its own price doubles to 200 and the other two rise by
		// half, from 100 to 150.
		Assert.Equal(900, CoinSystemScript.coins);
		Assert.Equal(new[] { 150f, 200f, 150f }, new[] { AddArcherButtonScript.cost, AddArcherButton2Script.cost2, AddArcherButton3Script.cost3 });
		game.Click("AddArcher3");
		// AddArcher3 costs 150 (900 to 750); it doubles to 300, cost goes 150 to 225 and cost2
		// goes 200 to 300.
		Assert.Equal(750, CoinSystemScript.coins);
		Assert.Equal(new[] { 225f, 300f, 300f }, new[] { AddArcherButtonScript.cost, AddArcherButton2Script.cost2, AddArcherButton3Script.cost3 });
		game.Click("AddArcher");
		// AddArcher costs 225 (750 to 525); it doubles to 450, and the others rise by half from
		// 300 to 450.
		Assert.Equal(525, CoinSystemScript.coins);
		Assert.Equal(new[] { 450f, 450f, 450f }, new[] { AddArcherButtonScript.cost, AddArcherButton2Script.cost2, AddArcherButton3Script.cost3 });
		// Each new archer stands 50 right of and 35 above the one before: 380,20 then 430,55 then
		// 480,90.
		Assert.Equal(new Vector3(430, 55, 0), Find("VenomArcher").transform.position);
		Assert.Equal(new Vector3(480, 90, 0), Find("BasicArcher").transform.position);
		CoinSystemScript.coins = 400;
		game.Click("AddArcher");
		// At 400 coins the 450 price is not met, so the purchase is refused and the coins stay the
		// same.
		Assert.Equal(400, CoinSystemScript.coins);
	}

	[Fact]
	public void ColumnsOfSevenArchersStart85Apart() {
		ClearWave1();
		CoinSystemScript.coins = int.MaxValue;
		game.Click("Shop");
		for (int i = 0; i < 7; i++) game.Click("AddArcher");
		// 680,230 is 380 + 6 × 50, 20 + 6 × 35, the seventh place of the first column.
		Assert.Equal(new Vector3(680, 230, 0), GameObject.FindGameObjectsWithTag("Archer")[7].transform.position);
		game.Click("AddArcher");
		// The next archer starts a new column 85 to the right, back at y 20.
		Assert.Equal(new Vector3(380 + 85, 20, 0), GameObject.FindGameObjectsWithTag("Archer")[8].transform.position);
		game.Click("AddArcher");
		// Within the new column the same 50 and 35 steps apply again.
		Assert.Equal(new Vector3(380 + 85 + 50, 55, 0), GameObject.FindGameObjectsWithTag("Archer")[9].transform.position);
	}

	[Fact]
	public void BackFromTheShopReturnsToFailedAfterALoss() {
		Fail();
		CoinSystemScript.coins = 1000;
		game.Click("Shop");
		Assert.Null(Find("Failed(Clone)"));
		game.Click("RepairCastle");
		// After this loss the repair leaves the coins at 1000.
		Assert.Equal(1000, CoinSystemScript.coins);
		game.Click("ShopGeriButon");
		// Back returns to Failed(Clone), not Cleared(Clone), because the shop was opened after a
		// loss.
		Assert.NotNull(Find("Failed(Clone)"));
		Assert.Null(Find("Cleared(Clone)"));
	}
}
