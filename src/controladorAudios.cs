using UnityEngine;

/// <summary>
/// Loops the music track by name on this object's AudioSource; case ids must match the order of the
/// audios array.
/// </summary>
public class controladorAudios : MonoBehaviour {

	public AudioClip[] audios;

	private int id;
	/// <summary>
	/// -1 means no track has been played yet.
	/// </summary>
	private int idActual = -1;

	public void cambioDeAudio(string nombre){
		switch(nombre){
			case "accion":
				id = 0;
				break;
			case "casual":
				id = 1;
				break;
			case "cementerio":
				id = 2;
				break;
			case "gracioso":
				id = 3;
				break;
			case "intriga":
				id = 4;
				break;
			case "movida":
				id = 5;
				break;
			case "piano":
				id = 6;
				break;
			case "pianoRomantico":
				id = 7;
				break;
			case "previoAccion":
				id = 8;
				break;
			case "revelacion":
				id = 9;
				break;
			case "suspenso":
				id = 10;
				break;
			case "triste":
				id = 11;
				break;
			default:
				// 999 marks "vacio" or an unknown name: the music stops.
				id = 999;
				break;
		}

		if (id == 999) {
			GetComponent<AudioSource>().Stop();
		} else if (id != idActual) {
			// The track already playing keeps playing, so it does not start over.
			GetComponent<AudioSource>().clip = audios[id];
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
		idActual = id;
	}
}
