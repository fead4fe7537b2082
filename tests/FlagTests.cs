/*
 * Checks the three flag scripts against a UISprite. SelectChange names its child's sprite,
 * SpriteChange follows the saved country on every frame, and SpriteChangeGameplay reads the
 * country once and falls back to "Unknown".
 */
using UnityEngine;
using Xunit;

public class FlagTests : EngineTest {
	[Fact]
	public void SelectChange_NamesTheChildSpriteAfterTheInspectorNumber () {
		SelectChange item = Add<SelectChange>("Item");
		item.country = 151;
		// The sprite sits on a child of the item, so the one frame has to reach below the item to
		// name it.
		UISprite sprite = Add<UISprite>("Flag", item.gameObject);
		Run(1, 0.1f);
		Assert.Equal("Russia", sprite.spriteName);
	}

	[Fact]
	public void SpriteChange_FollowsTheSavedCountryEveryFrame () {
		UISprite sprite = Add<UISprite>("Flag");
		sprite.spriteName = "Scene";
		sprite.gameObject.AddComponent<SpriteChange>();
		Run(1, 0.1f);
		// With no country saved, the sprite keeps the name it already had.
		Assert.Equal("Scene", sprite.spriteName);
		PlayerPrefs.SetInt("country", 1);
		Run(1, 0.1f);
		Assert.Equal("Afghanistan", sprite.spriteName);
		PlayerPrefs.SetInt("country", 204);
		Run(1, 0.1f);
		Assert.Equal("Taiwan", sprite.spriteName);
	}

	[Fact]
	public void SpriteChangeGameplay_ReadsTheCountryOnceAndShowsUnknownOutsideTheTable () {
		UISprite unsaved = Add<UISprite>("Flag");
		unsaved.gameObject.AddComponent<SpriteChangeGameplay>();
		Run(1, 0.1f);
		Assert.Equal("Unknown", unsaved.spriteName);
		PlayerPrefs.SetInt("country", 40);
		UISprite saved = Add<UISprite>("Flag");
		saved.gameObject.AddComponent<SpriteChangeGameplay>();
		Run(1, 0.1f);
		// The first sprite stays "Unknown" after the country is saved, so it read the prefs on its
		// own first frame only.
		Assert.Equal("Unknown", unsaved.spriteName);
		Assert.Equal("Congo - Republic of the", saved.spriteName);
	}
}
