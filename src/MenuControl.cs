using UnityEngine;

/// <summary>
/// Sits on "_Control" and holds the flags that every menu button shares: fade darkens the screen,
/// unfade clears it again, and clickAllowed keeps the buttons locked while a panel swap is under
/// way.
/// </summary>
public class MenuControl : MonoBehaviour {

/// <summary>
/// The full-screen sprite over the menu; its alpha is the fade.
/// </summary>
public UISprite fadeSprite;

/// <summary>
/// Alpha per second: 2 fades in or out in half a second.
/// </summary>
public float fadeSpeed = 2f;

public bool fade = false;
public bool unfade = false;
public bool clickAllowed = true;

private float alpha = 0f;

	// Update is called once per frame
	void Update () {

	// fade is cleared only once the screen is fully black: the buttons wait for that to swap
	// their panels, then set unfade.
	if (fade == true)
	{
	alpha += fadeSpeed * Time.deltaTime;
	if (alpha >= 1f)
	{
	alpha = 1f;
	fade = false;
	}
	}
	else if (unfade == true)
	{
	alpha -= fadeSpeed * Time.deltaTime;
	if (alpha <= 0f)
	{
	alpha = 0f;
	unfade = false;
	}
	}

	fadeSprite.color = new Color(0f, 0f, 0f, alpha);
	}
}
