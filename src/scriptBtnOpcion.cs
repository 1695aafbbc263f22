using UnityEngine;

/// <summary>
/// Dialogue button; opcion is the opc passed on to controladorBtns (0 continue, 1 or 2 a choice).
/// </summary>
public class scriptBtnOpcion : MonoBehaviour {

	public GameObject contenedor;
	public int opcion;

	void OnClick() {
		// Disabled at once so a double tap cannot advance the script twice.
		GetComponent<BoxCollider>().enabled = false;
		contenedor.GetComponent<controladorBtns>().desactivar(opcion);
	}
}
