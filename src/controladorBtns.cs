using UnityEngine;

/// <summary>
/// The buttons under a dialogue line: "estandar" shows the continue button, "dual" two choices
/// labelled from the table. The button pressed advances the script with its opc.
/// </summary>
public class controladorBtns : MonoBehaviour {

	public GameObject cont;
	public GameObject btnContinuar;
	public GameObject btnOpcion1;
	public GameObject btnOpcion2;

	public void activar(string tipoDeBotones, int opc1, int opc2, int opc3){
		if (tipoDeBotones == "dual") {
			btnOpcion1.GetComponent<UILabel>().text = scriptTextos.textos[opc1];
			btnOpcion2.GetComponent<UILabel>().text = scriptTextos.textos[opc2];
			mostrar(btnOpcion1);
			mostrar(btnOpcion2);
		} else {
			mostrar(btnContinuar);
		}
	}

	void mostrar(GameObject btn){
		btn.GetComponent<TweenAlpha>().PlayForward();
		btn.GetComponent<BoxCollider>().enabled = true;
	}

	void ocultar(GameObject btn){
		btn.GetComponent<TweenAlpha>().PlayReverse();
		btn.GetComponent<BoxCollider>().enabled = false;
	}

	/// <summary>
	/// opc is 0 for continue, 1 or 2 for the first or second choice.
	/// </summary>
	public void desactivar(int opc){
		ocultar(btnContinuar);
		ocultar(btnOpcion1);
		ocultar(btnOpcion2);
		cont.GetComponent<guion>().avanzar(opc);
	}
}
