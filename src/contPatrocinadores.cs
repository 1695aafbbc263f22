/*
 * Fades in a splash panel on the first Start; a click or a 10-second timeout fades it out, shows
 * the first sponsor for retardo seconds, then fades in contIntro and deactivates the panel. Any
 * later Start skips straight to that last step.
 */
using UnityEngine;
using System.Collections;
public class contPatrocinadores : MonoBehaviour {
	
	public GameObject[] patrocinadores;
	public GameObject contIntro;
	public int retardo;
	private bool seInicio;

	// Use this for initialization
	void Start () {
		
		if (primeraVez){
			
			
			
			primeraVez = false;
			GetComponent<TweenAlpha>().PlayForward();
			StartCoroutine(secuenciaAutomatica());
			
		}
		else{
			finalizar();
		}
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator secuenciaAutomatica () {
		yield return new WaitForSeconds (10f);
		// seInicio keeps the timeout from starting a second sequence after a click has already
		// started one.
		if(!seInicio){
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<TweenAlpha>().PlayReverse();
			StartCoroutine(secuencia());			
		}
	}
	
	void OnClick () {
		seInicio = true;
		GetComponent<BoxCollider>().enabled = false;
		GetComponent<TweenAlpha>().PlayReverse();
		StartCoroutine(secuencia());
	}
	
	IEnumerator secuencia () {
		patrocinadores[0].GetComponent<TweenAlpha>().PlayForward();
		yield return new WaitForSeconds (retardo);
		patrocinadores[0].GetComponent<TweenAlpha>().PlayReverse();		
		finalizar();
	}
	
	void finalizar(){
		contIntro.GetComponent<TweenAlpha>().PlayForward();
		
		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Static, so once the first instance clears it, it stays false for every later instance.
	/// </summary>
	private static bool primeraVez = true;

}
