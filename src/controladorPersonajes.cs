/*
 * Cross-fades character portraits the same way controladorFondos handles backgrounds.
 * cambiarPersonaje maps a name to an index into personajes and fades the shown portrait out and
 * the new one in. desactivar then disables the old object one second later. Unlike the background
 * switcher, an unknown name resets idActual to -1, and idActual changes only when a portrait is
 * actually shown or hidden.
 */
using UnityEngine;
using System.Collections;

public class controladorPersonajes : MonoBehaviour {

	public GameObject[] personajes;

	private int id;
	public GameObject cont1;
	public GameObject cont2;
	/// <summary>
	/// -1 means no portrait is showing; this field is never left at 999.
	/// </summary>
	private int idActual = -1;

	public void cambiarPersonaje(string nombre){
		// Case numbers are slots in personajes; for example, "aisaCaja" selects personajes[15].
		// Names that differ only by a suffix each get their own slot.
		switch(nombre){
			case "raguelFantasma":
				id = 0;
				break;
			case "asesino":
				id = 1;
				break;				
			case "sacrificioPrevio":
				id = 2;
				break;				
			case "sacrificio":
				id = 3;
				break;				
			case "raguel":
				id = 4;
				break;				
			case "raguelAvergonzada":
				id = 5;
				break;
			case "aisa":
				id = 6;
				break;
			case "profesor":
				id = 7;
				break;
			case "raguelPreocupada":
				id = 8;
				break;
			case "soratPistolaSombra":
				id = 9;
				break;
			case "soratPistola":
				id = 10;
				break;
			case "padreyEnfermera":
				id = 11;
				break;	
			case "raguelMuertaSeriaNormal":
				id = 12;
				break;	
			case "raguelEspalda":
				id = 13;
				break;
			case "raguelSerquillo":
				id = 14;
				break;
			case "aisaCaja":
				id = 15;
				break;
			case "caja01":
				id = 16;
				break;
			case "caja02":
				id = 17;
				break;
			case "caja03":
				id = 18;
				break;
			case "extrasEspalda":
				id = 19;
				break;
			case "raguelTraumada":
				id = 20;
				break;
			case "tioPervertido":
				id = 21;
				break;
			case "papaBorracho":
				id = 22;
				break;
			case "raguelDios":
				id = 23;
				break;
			case "soratSuicidio":
				id = 24;
				break;
			case "soratSuicidioRisa":
				id = 25;
				break;
			case "soratApuntando":
				id = 26;
				break;
			case "soratSacrificioPrevio":
				id = 27;
				break;
			case "soratSacrifico":
				id = 28;
				break;
			case "raguelEnojada":
				id = 29;
				break;
			case "aisaNormal":
				id = 30;
				break;
			case "aisaChalina":
				id = 31;
				break;
			case "aisaLlorando":
				id = 32;
				break;
			case "aisaCementerio":
				id = 33;
				break;
			case "raguelPistola":
				id = 34;
				break;
			case "raguelSacrificioPrevio":
				id = 35;
				break;
			case "raguelSacrificio":
				id = 36;
				break;
			case "raguelMuertaHablando":
				id = 37;
				break;
			case "raguelMuertaSeria":
				id = 38;
				break;
			case "raguelEspalda2":
				id = 39;
				break;
			case "raguelEspalda3":
				id = 40;
				break;
			case "raguelEspalda4":
				id = 41;
				break;
			case "raguelSerquilloSorprendida":
				id = 42;
				break;
			case "raguelSerquilloEnojada":
				id = 43;
				break;
			case "raguelSorprendida":
				id = 44;
				break;
			case "aisaNormalAlegre":
				id = 45;
				break;
			case "aisaNormalDuda":
				id = 46;
				break;
			case "aisaNormalSorpresa":
				id = 47;
				break;	
			case "aisaCajaIncredula":
				id = 48;
				break;
			case "aisaCajaEnojada":
				id = 49;
				break;
			default:
				id = 999;
				break;
		}
		// For an unknown name (999), fade out the current portrait, if any, and mark none as
		// shown. A second unknown name in a row does nothing, because idActual is already -1.
		if (id == 999) {
				
			if ((idActual != -1) && (idActual != 999)){
				personajes[idActual].GetComponent<TweenAlpha>().PlayReverse();
				StartCoroutine(desactivar(idActual));
				idActual = -1;
			}
							
		} else {
			if (id != idActual){
				// Only -1 needs checking here, because idActual never holds 999.
				if (idActual != -1){
					personajes[idActual].GetComponent<TweenAlpha>().PlayReverse();
					StartCoroutine(desactivar(idActual));
				}
				
				personajes[id].SetActive(true);
				personajes[id].GetComponent<TweenAlpha>().PlayForward();
				// idActual is only updated on a change, so repeating the current name leaves both
				// the portrait and idActual as they are.
				idActual = id;
			}
		}
	}
	
	/// <summary>
	/// Waits 1 s so the fade-out finishes before the object is disabled; if the same character is
	/// shown again within that second it stays on.
	/// </summary>
	IEnumerator desactivar(int id){
		yield return new WaitForSeconds(1f);
		if (id != idActual) personajes[id].SetActive(false);
	}
}
