// Stand-in for the NGUI user-interface kit: only the widget members the scripts call. Nothing is drawn.
using UnityEngine;

public class UI2DSprite : MonoBehaviour {
	public Sprite sprite2D;
}

public class UILabel : MonoBehaviour {
	public string text;
}
