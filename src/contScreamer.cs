/*
 * Activar picks fondoRaguel or fondoEnfermera from tipo and waits 0.4 s. It then shows that
 * backdrop while the device vibrates and this object's sound plays. After 0.6 s it hides the
 * backdrop, stops the sound and advances cont's guion.
 */
using UnityEngine;
using System.Collections;

public class contScreamer : MonoBehaviour {

	public GameObject cont;
	public GameObject fondoRaguel;
	public GameObject fondoEnfermera;
	private GameObject fondo;
	
	// Use this for initialization
	void Start () {
				
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void Activar(string tipo){
		StartCoroutine(secuencia(tipo));
	}
	
	IEnumerator secuencia(string tipo){
		if (tipo == "raguel") {
			fondo = fondoRaguel;
		} else if (tipo == "enfermera"){
			fondo = fondoEnfermera;
		}
		yield return new WaitForSeconds (0.4f);
		fondo.SetActive (true);
		Handheld.Vibrate();
		GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (0.6f);
		fondo.SetActive (false);
		GetComponent<AudioSource>().Stop ();
		cont.GetComponent<guion>().avanzar(0);
	}
}
