using UnityEngine;

/// <summary>
/// Restart menu button; escena is the scene passed on to contReinicio.
/// </summary>
public class scriptBtnReinicio : MonoBehaviour {

	// Use this for initialization
	public GameObject contenedor;
	public int escena;

	void Start () {
					
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnClick() {	
		// Disabled at once so a double tap cannot start the exit sequence twice.
		GetComponent<BoxCollider>().enabled = false;
		contenedor.GetComponent<contReinicio>().desactivar(escena);	
	}
}
