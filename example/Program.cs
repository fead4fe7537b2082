// The start: plays the engine's and the scenes' part for the scripts in src/, on the stand-ins in
// stubs/. Words on the command line name a button's script to click, or UpArrow / DownArrow to
// hold; PlayerPrefs.txt in the working folder holds the saved prefs (README.md).
using System;
using System.Linq;
using UnityEngine;

// Each step stands for a sixtieth of a second, so a fade at MenuControl's 2 a second takes 30
// frames each way.
const float frame = 1f / 60f;

// The splash scene.
new GameObject("Splash").AddComponent<StartGame>();
// Counts frames until StartGame asks for "Demo". LoadLevel here only records the name, so the loop
// then goes on to build the Demo scene itself.
int frames = 0;
for (; Application.loadedLevelName != "Demo"; frames++)
	Engine.Frame(frame);
Console.WriteLine("splash: level \"Demo\" asked for after " + frames + " frames");
// Removes the splash objects so that StartGame does not keep running during the Demo frames. Saved
// prefs and the level name carry over.
Engine.Clear();

// The Demo scene, wired as its inspector would be.
GameObject Make (string name, GameObject parent = null) {
	// Parenting the transform is what lets a panel that is switched off hide the buttons built
	// under it.
	GameObject go = new GameObject(name);
	if (parent != null)
		go.transform.parent = parent.transform;
	return go;
}

GameObject control = Make("_Control");
MenuControl menu = control.AddComponent<MenuControl>();
// MenuControl writes this sprite's colour on every Update, so it has to be set before the first
// frame.
menu.fadeSprite = Make("Fade").AddComponent<UISprite>();
control.AddComponent<globalVars>();
control.AddComponent<Saveme_Restart>();

GameObject main = Make("MainPanel"), runPanel = Make("RunPanel"), carPanel = Make("CarPanel"),
	carBuyPanel = Make("CarBuyPanel"), helicopterPanel = Make("HelicopterPanel"),
	helicopterBuyPanel = Make("HelicopterBuyPanel"), rocketPanel = Make("RocketPanel");
StartRun run = Make("RunButton", main).AddComponent<StartRun>();
run.panel1 = main;
run.panel2 = runPanel;
// The model number that StartRun saves under "activemodel" when it is clicked.
run.activemodel = 1;
SwitchCar car = Make("CarButton", main).AddComponent<SwitchCar>();
car.panel1 = main;
car.panel2 = carPanel;
car.panel3 = carBuyPanel;
SwitchHelicopter helicopter = Make("HelicopterButton", main).AddComponent<SwitchHelicopter>();
helicopter.panel1 = main;
helicopter.panel2 = helicopterPanel;
helicopter.panel3 = helicopterBuyPanel;
// The buy button sits under the helicopter buy panel, so it can be clicked only after
// SwitchHelicopter has opened that panel.
BuySomething buy = Make("BuyButton", helicopterBuyPanel).AddComponent<BuySomething>();
buy.panel1 = helicopterBuyPanel;
buy.panel2 = helicopterPanel;
Make("RocketUpgrade", main).AddComponent<RocketActivate>().panel1 = rocketPanel;
// Words on the command line are matched against these types' names. The rocket script is not in
// the list, so it can't be clicked.
MonoBehaviour[] buttons = { run, car, helicopter, buy };
GameObject[] panels = { main, runPanel, carPanel, carBuyPanel, helicopterPanel, helicopterBuyPanel, rocketPanel };

GameObject coins = Make("CoinsLabel", main);
UILabel label = coins.AddComponent<UILabel>();
coins.AddComponent<Save_color>();

UISprite menuFlag = Make("MenuFlag").AddComponent<UISprite>();
menuFlag.gameObject.AddComponent<SpriteChange>();
UISprite gameplayFlag = Make("GameplayFlag").AddComponent<UISprite>();
gameplayFlag.gameObject.AddComponent<SpriteChangeGameplay>();
UISprite[] listFlags = new[] { 1, 151, 204 }.Select(country => {
	GameObject item = Make("FlagItem" + country);
	item.AddComponent<SelectChange>().country = country;
	return Make("Flag", item).AddComponent<UISprite>();
}).ToArray();

GameObject prop = Make("Prop"), shield = Make("Shield"), sun = Make("Sun");
prop.AddComponent<Prop_Rotate>();
shield.AddComponent<Sheild_Rotate>();
sun.AddComponent<Sun_Rotate>().x = true;
GameObject cube = Make("Cube"), orbiter = Make("Orbiter"), a = Make("A"), orbiter2 = Make("Orbiter2");
cube.AddComponent<Orbit_goCube>();
orbiter.transform.position = new Vector3(3f, 0f, 0f);
orbiter.AddComponent<OrbitPlayer>().target = cube.transform;
orbiter2.transform.position = new Vector3(0f, 2f, 0f);
orbiter2.AddComponent<OrbitPlayer2>().a = a;
GameObject[] moving = { prop, shield, sun, cube, orbiter, a, orbiter2 };

// Only the main panel stays on. The first frame then runs OnEnable and Start for active objects
// only.
foreach (GameObject panel in panels.Skip(1))
	panel.SetActive(false);
Engine.Frame(frame);

// The player's input.
foreach (string word in args) {
	if (word == "UpArrow" || word == "DownArrow") {
		// The key stays held for every frame that follows, including clicks and fades, because
		// nothing releases it.
		Input.SetKey(Enum.Parse<KeyCode>(word), true);
		Console.WriteLine("holding " + word);
		continue;
	}
	MonoBehaviour button = buttons.FirstOrDefault(b => b.GetType().Name == word);
	if (button == null) {
		Console.WriteLine(word + ": no such button; the buttons are " + string.Join(", ", buttons.Select(b => b.GetType().Name)));
		continue;
	}
	if (!button.gameObject.activeInHierarchy) {
		Console.WriteLine(word + ": not on screen, so it can't be clicked");
		continue;
	}
	button.gameObject.SendMessage("OnClick");
	// Frames run until the fade is over and the lock is released. A click that starts no fade
	// leaves this loop at 0 frames.
	for (frames = 0; menu.fade || menu.unfade || !menu.clickAllowed; frames++)
		Engine.Frame(frame);
	Console.WriteLine("clicked " + word + ", " + frames + " frames of fading");
}
// One more second for the orbiters, the spinners and any held key to act.
for (int i = 0; i < 60; i++)
	Engine.Frame(frame);

// What came of it.
Console.WriteLine("level asked for: " + Application.loadedLevelName);
Console.WriteLine("panels on: " + string.Join(", ", panels.Where(p => p.activeInHierarchy).Select(p => p.name)));
// While no country is saved, the menu flag keeps a null name, hence the "none" fallback.
Console.WriteLine("flags: menu " + (menuFlag.spriteName ?? "none") + ", gameplay " + gameplayFlag.spriteName + ", list " + string.Join(", ", listFlags.Select(f => f.spriteName)));
Console.WriteLine("coins label colour: " + label.color);
// HasKey tells an unset key from a saved 0; GetInt alone can't, since it gives 0 for both.
Console.WriteLine("prefs: " + string.Join(", ", new[] { "coins", "car", "helicopter", "activemodel", "country", "rocket_active" }
	.Select(key => key + "=" + (PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key).ToString() : "unset"))));
foreach (GameObject go in moving)
	Console.WriteLine(go.name + ": position " + go.transform.position + ", angles " + go.transform.eulerAngles);
