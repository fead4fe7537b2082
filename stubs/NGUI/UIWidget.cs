// Stand-in for NGUI's UIWidget, which can't be had here (README.md): the colour that sprites and
// labels share. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public Color color = Color.white;
}
