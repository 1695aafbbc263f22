/*
 * Drives a three-button restart menu. activar shows text 268, fades fondo, and slides the buttons
 * in one after another, enabling each collider as its button moves. desactivar records the chosen
 * scene in general.escena, reverses the same steps in the same order, and then advances cont's
 * guion.
 */
using UnityEngine;
using System.Collections;

public class contReinicio : MonoBehaviour {

	public GameObject cont;
	public GameObject fondo;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject texto;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	public void activar(){
		texto.GetComponent<UILabel> ().text = scriptTextos.textos [268];
		texto.SetActive (true);
		StartCoroutine(secuenciaActivar());
	}

	IEnumerator secuenciaActivar(){
		fondo.GetComponent<TweenAlpha>().PlayForward();
		// Staggers the buttons so they start 0.1, 0.3 and 0.5 s after the backdrop tween.
		yield return new WaitForSeconds (0.1f);
		btn1.GetComponent<TweenPosition>().PlayForward();
		btn1.GetComponent<BoxCollider> ().enabled = true;
		yield return new WaitForSeconds (0.2f);
		btn2.GetComponent<TweenPosition>().PlayForward();
		btn2.GetComponent<BoxCollider> ().enabled = true;
		yield return new WaitForSeconds (0.2f);
		btn3.GetComponent<TweenPosition>().PlayForward();
		btn3.GetComponent<BoxCollider> ().enabled = true;
	}

	public void desactivar(int escena){
		texto.SetActive (false);
		// It is stored before the 0.7 s exit sequence starts, so it is already set when avanzar(0)
		// runs.
		general.escena = escena;
		StartCoroutine(secuenciaDesactivar(escena));
	}

	IEnumerator secuenciaDesactivar(int escena){
		fondo.GetComponent<TweenAlpha>().PlayReverse();
		yield return new WaitForSeconds (0.1f);
		btn1.GetComponent<TweenPosition>().PlayReverse();
		yield return new WaitForSeconds (0.2f);
		btn2.GetComponent<TweenPosition>().PlayReverse();	
		yield return new WaitForSeconds (0.2f);
		btn3.GetComponent<TweenPosition>().PlayReverse();
		yield return new WaitForSeconds (0.2f);	

		cont.GetComponent<guion>().avanzar(0);
	}
}
