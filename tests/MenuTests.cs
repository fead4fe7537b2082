/*
 * Builds a small menu: a visible Main panel, hidden Owned and Buy panels, and a _Control carrying
 * MenuControl and its fade sprite. The tests drive the button scripts through this menu with
 * quarter-second frames. Click sends OnClick as NGUI would, then runs frames until the fade, the
 * unfade and the click lock are all over. Each test runs one frame before clicking or checking,
 * which calls the scripts' OnEnable and Start. PlayerPrefs and AndroidPurchases, emptied by
 * EngineTest, set what the player owns and has.
 */
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest {
	// At MenuControl's 2 a second, a fade takes two frames of a quarter second.
	const float frame = 0.25f;

	readonly MenuControl control;
	readonly GameObject main, owned, buy;

	// Built here, after EngineTest has cleared the scene, not in field initialisers, which run
	// before it.
	public MenuTests () {
		main = Panel("Main", true);
		owned = Panel("Owned", false);
		buy = Panel("Buy", false);
		control = Add<MenuControl>("_Control");
		control.fadeSprite = Add<UISprite>("Fade");
	}

	/// <summary>
	/// Clicks as NGUI does, then runs frames until the fade and unfade have ended.
	/// </summary>
	void Click (MonoBehaviour button) {
		button.gameObject.SendMessage("OnClick");
		// The cap of 100 frames stops a test from hanging if a flag never clears.
		for (int i = 0; i < 100 && (control.fade || control.unfade || !control.clickAllowed); i++)
			Engine.Frame(frame);
	}

	/// <summary>
	/// A button on the main panel that opens the owned panel or the buy panel.
	/// </summary>
	SwitchCar SwitchCarButton () {
		SwitchCar car = Add<SwitchCar>("Car", main);
		car.panel1 = main;
		car.panel2 = owned;
		car.panel3 = buy;
		return car;
	}

	SwitchHelicopter SwitchHelicopterButton () {
		SwitchHelicopter helicopter = Add<SwitchHelicopter>("Helicopter", main);
		helicopter.panel1 = main;
		helicopter.panel2 = owned;
		helicopter.panel3 = buy;
		return helicopter;
	}

	[Fact]
	public void MenuControl_FadesToBlackThenBackAndClearsEachFlag () {
		Run(1, frame);
		Assert.True(control.clickAllowed);
		control.fade = true;
		// After one frame alpha is 0.5, so fade is still set. The second frame takes alpha to 1,
		// clamps it and clears fade.
		Run(1, frame);
		Assert.True(control.fade);
		Run(1, frame);
		Assert.False(control.fade);
		Assert.Equal(new Color(0f, 0f, 0f, 1f), control.fadeSprite.color);
		control.unfade = true;
		// Unfade goes the other way: 1, then 0.5, then 0, where the flag clears.
		Run(2, frame);
		Assert.False(control.unfade);
		Assert.Equal(new Color(0f, 0f, 0f, 0f), control.fadeSprite.color);
	}

	[Fact]
	public void StartRun_SavesTheModelAndSwapsPanelsBehindTheBlackScreen () {
		StartRun run = Add<StartRun>("Run", main);
		run.panel1 = main;
		run.panel2 = owned;
		run.activemodel = 3;
		Run(1, frame);
		run.gameObject.SendMessage("OnClick");
		// The model is saved and the lock taken on the click itself, before any frame runs.
		Assert.Equal(3, PlayerPrefs.GetInt("activemodel"));
		Assert.False(control.clickAllowed);
		Run(1, frame);
		Assert.True(main.activeSelf);
		// Updates run in creation order, so MenuControl on _Control updates before Run. The swap
		// shows at the end of the same frame in which alpha reaches 1.
		Run(1, frame);
		Assert.False(main.activeSelf);
		Assert.True(owned.activeSelf);
		Assert.Equal(1f, control.fadeSprite.color.a);
		Assert.True(control.unfade);
		Run(2, frame);
		Assert.False(control.unfade);
		Assert.True(control.clickAllowed);
	}

	[Fact]
	public void StartRun_IgnoresAClickWhileAnotherButtonsFadeHoldsTheLock () {
		StartRun run = Add<StartRun>("Run", main);
		run.panel1 = main;
		run.panel2 = Panel("Running", false);
		SwitchCar car = SwitchCarButton();
		Run(1, frame);
		car.gameObject.SendMessage("OnClick");
		// The car click takes the lock first, so the run click falls inside that fade and is
		// dropped. With no car saved, the Buy panel opens.
		Click(run);
		Assert.False(PlayerPrefs.HasKey("activemodel"));
		Assert.True(buy.activeSelf);
		Assert.False(run.panel2.activeSelf);
		Assert.True(control.clickAllowed);
	}

	[Theory]
	[InlineData(1, "Owned")]
	[InlineData(2, "Buy")]
	public void SwitchCar_OpensTheOwnedPanelOnlyForASavedCarOf1 (int saved, string opened) {
		PlayerPrefs.SetInt("car", saved);
		SwitchCar car = SwitchCarButton();
		Run(1, frame);
		Click(car);
		Assert.False(main.activeSelf);
		// Only a saved 1 opens Owned; the 2 here opens Buy.
		Assert.Equal(opened, owned.activeSelf ? "Owned" : buy.activeSelf ? "Buy" : "none");
	}

	[Fact]
	public void SwitchHelicopter_OpensTheOwnedPanelForASavedHelicopter () {
		PlayerPrefs.SetInt("helicopter", 1);
		SwitchHelicopter helicopter = SwitchHelicopterButton();
		Run(1, frame);
		Click(helicopter);
		Assert.True(owned.activeSelf);
		Assert.False(buy.activeSelf);
	}

	[Fact]
	public void BuySomething_BuysAnUnownedHelicopterWithExactlyThePrice () {
		// The price is exactly 100000, so the purchase leaves 0 coins.
		PlayerPrefs.SetInt("coins", 100000);
		SwitchHelicopter helicopter = SwitchHelicopterButton();
		BuySomething purchase = Add<BuySomething>("Buy button", buy);
		purchase.panel1 = buy;
		purchase.panel2 = owned;
		Run(1, frame);
		Click(helicopter);
		Assert.True(buy.activeSelf);
		Click(purchase);
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("helicopter"));
		Assert.True(owned.activeSelf);
		Assert.False(buy.activeSelf);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void BuySomething_SendsAPlayerShortOfThePriceToTheShop () {
		// One coin short: the shop level is asked for, and the coins and the panels stay as they
		// were.
		PlayerPrefs.SetInt("coins", 99999);
		buy.SetActive(true);
		BuySomething purchase = Add<BuySomething>("Buy button", buy);
		purchase.panel1 = buy;
		purchase.panel2 = owned;
		Run(1, frame);
		Click(purchase);
		Assert.Equal("inapps(android)", Application.loadedLevelName);
		Assert.Equal(99999, PlayerPrefs.GetInt("coins"));
		Assert.False(PlayerPrefs.HasKey("helicopter"));
		Assert.True(buy.activeSelf);
	}

	[Fact]
	public void RocketActivate_ShowsThePanelForAPurchaseOrTheSavedFlagAlone () {
		RocketActivate rocket = Add<RocketActivate>("Rocket");
		rocket.panel1 = Panel("Rocket panel", true);
		Run(1, frame);
		Assert.False(rocket.panel1.activeSelf);
		Assert.False(PlayerPrefs.HasKey("rocket_active"));

		AndroidPurchases.purchased.Add("rocketslage");
		rocket.gameObject.SetActive(false);
		// Switching the object off and on calls OnEnable again at once through SetActive, with no
		// frame needed.
		rocket.gameObject.SetActive(true);
		Assert.True(rocket.panel1.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("rocket_active"));

		// The saved flag alone shows it again, without the store.
		AndroidPurchases.purchased.Clear();
		// The panel is hidden by hand, so only the saved flag can turn it back on.
		rocket.panel1.SetActive(false);
		rocket.gameObject.SetActive(false);
		rocket.gameObject.SetActive(true);
		Assert.True(rocket.panel1.activeSelf);
	}

	[Fact]
	public void Save_color_TurnsTheLabelRedBelow50000Coins () {
		// 50000 stays white and 49999 turns red, so the limit is strictly below 50000.
		PlayerPrefs.SetInt("coins", 50000);
		UILabel label = Add<UILabel>("Coins");
		label.gameObject.AddComponent<Save_color>();
		Run(1, frame);
		Assert.Equal(Color.white, label.color);
		PlayerPrefs.SetInt("coins", 49999);
		Run(1, frame);
		// The red is written with components of 255. This Color does not clamp, so the assert
		// needs exactly those values.
		Assert.Equal(new Color(255f, 0f, 0f, 255f), label.color);
	}
}
