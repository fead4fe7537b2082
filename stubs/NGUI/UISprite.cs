// Stand-in for NGUI's UISprite, which can't be had here (README.md): the name of the atlas sprite
// it would draw.
public class UISprite : UIWidget {
	public string spriteName;
}
