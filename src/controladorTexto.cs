/*
 * Types a speaker's line into a dialogue box letter by letter, then hands control to the buttons.
 * escribir sets the name, looks up the text, enables this object's collider so a click can speed
 * up typing, and starts secuenciaEscribir. When typing ends, the collider is disabled and activar
 * is called on contBotones' controladorBtns with the button type and three options.
 */
using UnityEngine;
using System.Collections;

public class controladorTexto : MonoBehaviour {
	
	public GameObject contenedor;
	public GameObject contTexto;
	public GameObject contNombre;
	public GameObject contBotones;
	public GameObject contFondoTexto;
	private float rapido;
	private float demora = 0.1f;
	private string mensaje;
	private bool masRapido;
	
	public void escribir(string nombre, int mensajeID, string tipoDeBotones,
	                     int opc1, int opc2, int opc3){
		masRapido = false;
		contNombre.GetComponent<UILabel>().text = nombre;
		contTexto.GetComponent<UILabel>().text = string.Empty;
		mensaje = scriptTextos.textos[mensajeID];
		GetComponent<BoxCollider>().enabled = true;

		// A single-space text hides the box, line and name, then types four spaces so the buttons
		// still appear after a short pause.
		if (mensaje == " "){
			contFondoTexto.GetComponent<TweenAlpha>().PlayReverse ();
			contTexto.GetComponent<TweenAlpha>().PlayReverse ();
			contNombre.GetComponent<TweenAlpha>().PlayReverse ();
			mensaje = "    ";
		} else {
			contFondoTexto.GetComponent<TweenAlpha>().PlayForward();
			contTexto.GetComponent<TweenAlpha>().PlayForward();
			contNombre.GetComponent<TweenAlpha>().PlayForward();
		}


		
		StartCoroutine(secuenciaEscribir(tipoDeBotones,opc1,opc2,opc3));
	}
	
	IEnumerator secuenciaEscribir(string tipoDeBotones, int opc1, int opc2, int opc3){
		foreach (char letter in mensaje.ToCharArray())
		{
			contTexto.GetComponent<UILabel>().text += letter;
			yield return 0;
			if (masRapido)
			{
				yield return new WaitForSeconds(rapido);
			}
			else
			{
				yield return new WaitForSeconds(demora);
			}
		}
		GetComponent<BoxCollider>().enabled = false;
		contBotones.GetComponent<controladorBtns>().activar(tipoDeBotones, 
		                                                    opc1, opc2, opc3);
	}
	
	void OnClick() {
		GetComponent<BoxCollider>().enabled = false;
		masRapido = true;
	}

}
