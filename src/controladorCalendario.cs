using UnityEngine;
using System.Collections;

/// <summary>
/// Date card shown between story days: the date appears, and after a pause the script advances by
/// itself and the card fades out.
/// </summary>
public class controladorCalendario : MonoBehaviour {

	public GameObject cont;

	public void activar(string fecha){
		GetComponent<UILabel>().text = fecha;
		StartCoroutine(secuencia());
	}

	IEnumerator secuencia(){
		GetComponent<TweenAlpha>().PlayForward();
		yield return new WaitForSeconds (2f);
		cont.GetComponent<guion>().avanzar(0);
		GetComponent<TweenAlpha>().PlayReverse();
	}
}
