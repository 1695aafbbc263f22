/*
 * Types a full-screen text one letter at a time over either a dark or a white backdrop. escribir
 * picks the backdrop, enables this object's collider and starts secuenciaEscribir. estado goes
 * from "empezando" to "finalizado", passing through "rapido" if a click arrives while typing. A
 * click in "finalizado" advances contenedor's guion, and desactivar turns the collider off and
 * fades everything out.
 */
using UnityEngine;
using System.Collections;

public class controladorEspecial : MonoBehaviour {
	
	public GameObject contenedor;
	public GameObject fondo;
	public GameObject fondoBlanco;
	public GameObject contTexto;
	private float rapido;
	private string mensaje;
	private float demora = 0.1f;
	
	private string estado = "empezando";

	// Use this for initialization
	void Start () {
					
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void desactivar(){
		GetComponent<BoxCollider>().enabled = false;
		fondo.GetComponent<TweenAlpha>().PlayReverse ();
		fondoBlanco.GetComponent<TweenAlpha>().PlayReverse ();
		contTexto.GetComponent<TweenAlpha>().PlayReverse ();
	}
	
	public void escribir(int idTexto, int tipo){
		GetComponent<BoxCollider>().enabled = true;
		
		// tipo 1 shows fondo with white text, and any other value shows fondoBlanco with black
		// text.
		if (tipo == 1) {
			fondo.GetComponent<TweenAlpha>().PlayForward();
			fondoBlanco.GetComponent<TweenAlpha>().PlayReverse ();
			contTexto.GetComponent<UILabel>().color = new Color(255f, 255f, 255f);
		} else {
			fondo.GetComponent<TweenAlpha>().PlayReverse ();
			fondoBlanco.GetComponent<TweenAlpha>().PlayForward();
			contTexto.GetComponent<UILabel>().color = new Color(0f, 0f, 0f);
		}
		
		contTexto.GetComponent<TweenAlpha>().PlayForward();
		
		StartCoroutine(secuenciaEscribir(idTexto));
	}
	
	IEnumerator secuenciaEscribir(int id){
		estado = "empezando";
		contTexto.GetComponent<TweenAlpha>().PlayReverse ();
		yield return new WaitForSeconds(0.5f);
		contTexto.GetComponent<UILabel>().text = string.Empty;
		contTexto.GetComponent<TweenAlpha>().PlayForward();
		mensaje = scriptTextos.textos[id];
		foreach (char letter in mensaje.ToCharArray())
		{
			contTexto.GetComponent<UILabel>().text += letter;
			yield return 0;
			if (estado == "empezando"){
				yield return new WaitForSeconds(demora);
			} else {
				// rapido is never assigned, so after a click each letter waits with a zero delay.
				yield return new WaitForSeconds(rapido);
			}
		}
		estado = "finalizado";
	}

	void OnClick() {
		if (estado == "empezando"){
			estado = "rapido";
		} else if (estado == "finalizado"){
			contenedor.GetComponent<guion>().avanzar(0);
		}
	}
}
