// Stand-in for NGUI: not the NGUI library, only the widgets the game's scripts use. A label holds its
// text and colour; a tween draws nothing and only remembers which way it last played, which is what
// the example reads to tell what is on screen.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text = string.Empty;
	public Color color;
}

public class UITweener : MonoBehaviour {
	/// <summary>True once PlayForward was the last call, false before any play and after PlayReverse.</summary>
	public bool playedForward { get; private set; }

	public void PlayForward() { playedForward = true; }

	public void PlayReverse() { playedForward = false; }
}

public class TweenAlpha : UITweener {
}

public class TweenPosition : UITweener {
}
