using UnityEngine;

/// <summary>
/// Play button of the intro menu: opens the story scene.
/// </summary>
public class scriptBtnJugar : MonoBehaviour {

	void OnClick() {
		Application.LoadLevel("juego");
	}
}
