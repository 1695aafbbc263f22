/*
 * Plays a timed sequence when Activar is called. It shows contPersonaje, then after 0.5 s enables
 * fondo and plays this object's AudioSource. After another 0.5 s it plays fondo's alpha tween
 * forward, and 0.7 s later it calls avanzar(0) on cont's guion.
 */
using UnityEngine;
using System.Collections;

public class contDesc : MonoBehaviour {

	public GameObject cont;
	public GameObject fondo;
	public GameObject contPersonaje;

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
		contPersonaje.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		fondo.SetActive (true);
		GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (0.5f);
		fondo.GetComponent<TweenAlpha>().PlayForward ();
		yield return new WaitForSeconds (0.7f);

		cont.GetComponent<guion>().avanzar(0);
	}
}
