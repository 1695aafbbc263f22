/*
 * Shows the closing panel when Activar is called. It puts text entry 574 into lblTexto and slides
 * fondoConclusion in. After 2 s it tells cont's guion to advance while the panel slides back out.
 */
using UnityEngine;
using System.Collections;

public class contFinal : MonoBehaviour {

	public GameObject cont;
	public GameObject fondoFinal;
	public GameObject soratSacrificio;
	public GameObject fondoConclusion;
	public GameObject lblTexto;

	// Use this for initialization
	void Start () {
					
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void Activar(){
		StartCoroutine(secuencia());
	}

	IEnumerator secuencia(){
		lblTexto.GetComponent<UILabel> ().text = scriptTextos.textos [574];
		fondoConclusion.SetActive (true);
		fondoConclusion.GetComponent<TweenPosition> ().PlayForward ();
		yield return new WaitForSeconds (2f);
		cont.GetComponent<guion>().avanzar(0);
		fondoConclusion.GetComponent<TweenPosition> ().PlayReverse ();
		yield return new WaitForSeconds (2f);
		// Waits a second 2 s so the reverse slide can play before the panel is hidden.
		fondoConclusion.SetActive (false);
	}
}
