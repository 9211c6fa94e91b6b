/*
 * xUnit tests drive InAppController through one scene that the static constructor builds for all
 * tests. They switch the OpenIAB.paid flag and compare Game's static coin count against a value
 * read before each purchase.
 */
using OnePF;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InAppControllerTests
{
	static InAppController controller;

	static InAppControllerTests()
	{
		GameObject scene = new GameObject();
		scene.AddComponent<MainScreen>().coinsText = new Text();
		controller = scene.AddComponent<InAppController>();
		scene.AddComponent<OpenIABTest>();
	}

	[Fact]
	public void PaidPurchase()
	{
		int coins = Game.noOfCoinsLeft + 80000;
		OpenIAB.paid = true;
		controller.PurchaseProduct(InAppController.coinPack3IAPIdentifier);
		controller.PurchaseProduct(InAppController.unlockAllThemeIdentifier);
		// Set back to false because the static state outlives this test, and later purchases such
		// as RefusedPurchase's must fail.
		OpenIAB.paid = false;
		InAppController.hasDoneIap = 0;
		// AddComponent runs the new controller's Awake and Start right away, before the asserts
		// below.
		new GameObject().AddComponent<InAppController>();
		Assert.Equal(coins, Game.noOfCoinsLeft);
		Assert.Equal(coins.ToString(), MainScreen.instance.coinsText.text);
		Assert.Equal(1, Game.isAllThemeUnlocked);
		Assert.Equal(1, InAppController.hasDoneIap);
	}

	[Fact]
	public void RefusedPurchase()
	{
		int coins = Game.noOfCoinsLeft;
		controller.PurchaseProduct(InAppController.coinPack2IAPIdentifier);
		Assert.Equal(coins, Game.noOfCoinsLeft);
	}

	[Fact]
	public void TestModePurchase()
	{
		int coins = Game.noOfCoinsLeft + 10000;
		// Test mode is on only while the new controller's Awake and Start run, then restored for
		// the other tests.
		Game.isReadyForAppStore = false;
		InAppController testing = new GameObject().AddComponent<InAppController>();
		Game.isReadyForAppStore = true;
		testing.PurchaseProduct(InAppController.coinPack1IAPIdentifier);
		Assert.Equal(coins, Game.noOfCoinsLeft);
	}
}
