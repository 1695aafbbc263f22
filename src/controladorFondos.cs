/*
 * Cross-fades the scene background. cambiarFondo maps a name to an index into fondos, fades the
 * current background out and the new one in, and records the index in idActual. desactivar
 * disables a faded-out background one second later. An unrecognised name only fades the current
 * background out, leaving none shown.
 */
using UnityEngine;
using System.Collections;

public class controladorFondos : MonoBehaviour {

	public GameObject[] fondos;

	private int id;
	/// <summary>
	/// -1 means nothing has been shown yet, and 999 means the last name was not recognised; neither
	/// one indexes fondos.
	/// </summary>
	private int idActual = -1;
	
	public void cambiarFondo(string nombre){
		// Each case number must match the slot order in fondos; for example, "fondoSalon" selects
		// fondos[6].
		switch(nombre){
			case "pasadizo":
				id = 0;
				break;
			case "pasadizo2":
				id = 1;
				break;	
			case "pasadizo3":
				id = 2;
				break;	
			case "premonicion":
				id = 3;
				break;		
			case "fondoNegro":
				id = 4;
				break;	
			case "fondoCementerio":
				id = 5;
				break;		
			case "fondoSalon":
				id = 6;
				break;	
			case "fondoComedor":
				id = 7;
				break;	
			case "fondoCastigo":
				id = 8;
				break;		
			case "fondoCastigo2":
				id = 9;
				break;		
			case "fondoRaguelMuerta":
				id = 10;
				break;		
			case "fondoRaguelScreamer":
				id = 11;
				break;		
			case "fondoBus01":
				id = 12;
				break;		
			case "fondoBus02":
				id = 13;
				break;		
			case "fondoBus03":
				id = 14;
				break;		
			case "fondoBus04":
				id = 15;
				break;		
			case "fondoBus05":
				id = 16;
				break;		
			case "fondoBusDefensa":
				id = 17;
				break;	
			case "fondoBusFin":
				id = 18;
				break;	
			case "fondoCasaRaguel":
				id = 19;
				break;	
			case "fondoHerida":
				id = 20;
				break;
			case "fondoMano":
				id = 21;
				break;
			case "fondoManoFin":
				id = 22;
				break;
			case "fondoAsotea":
				id = 23;
				break;
			case "fondoCole":
				id = 24;
				break;
			case "fondoCuartoMoira":
				id = 25;
				break;
			case "fondoCuartoRaguel":
				id = 26;
				break;
			case "fondoSalaRaguel":
				id = 27;
				break;
			case "fondoSalonArmas":
				id = 28;
				break;
			case "fondoComparacion":
				id = 29;
				break;
			case "fondoRecuerdo01":
				id = 30;
				break;
			case "fondoRecuerdo02":
				id = 31;
				break;
			case "fondoRecuerdo03":
				id = 32;
				break;
			case "fondoRecuerdo04":
				id = 33;
				break;
			default:
				id = 999;
				break;
		}

		// For an unknown name, fade out whatever is showing. A second unknown name in a row does
		// nothing, because idActual is already 999.
		if (id == 999) {
			if ((idActual != -1) && (idActual != 999)){
				fondos[idActual].GetComponent<TweenAlpha>().PlayReverse();
				StartCoroutine(desactivar(idActual));
			}
		} else {		
			// Repeating the current name skips both fades and leaves the background as it is.
			if (id != idActual){
				if ((idActual != -1) && (idActual != 999)){
					fondos[idActual].GetComponent<TweenAlpha>().PlayReverse();
					StartCoroutine(desactivar(idActual));
				}
				
				fondos[id].SetActive(true);				
				fondos[id].GetComponent<TweenAlpha>().PlayForward();
			}
		}
		// This is set on every call, even to 999, so the next call knows that nothing is visible.
		idActual = id;
	}
	
	/// <summary>
	/// Deactivates only after 1 s so the reverse alpha tween can finish first, unless the same
	/// background was shown again meanwhile.
	/// </summary>
	IEnumerator desactivar(int id){
		yield return new WaitForSeconds(1f);
		if (id != idActual) fondos[id].SetActive(false);
	}
}
