// Stand-in for NGUI's UILabel, which can't be had here (README.md).
public class UILabel : UIWidget {
}
