/*
 * A click plays the button sound, fades out the container and, after 0.6 seconds, loads the
 * "intro" scene.
 */
using UnityEngine;
using System.Collections;
public class scriptBtnSalir : MonoBehaviour {
	
	
	public GameObject contenedor;
	
	void Start () {
	
	}
	
	void OnClick () {
		GetComponent<AudioSource>().Play();
		contenedor.GetComponent<TweenAlpha>().PlayReverse();
		StartCoroutine(secuenciaCerrar());	
	}
	
	IEnumerator secuenciaCerrar () {
		yield return new WaitForSeconds (.6f);
		Application.LoadLevel("intro");
	}
}
