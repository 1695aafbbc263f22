// The engine's part, run in a console: loads "intro", shows the screen as lines, taps the object whose
// number is typed, and lets the simulated clock run, printing what comes and goes.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// What is on screen: an object is shown when it is active and each of its tweens last played
/// forward; a tap reaches a shown object whose BoxCollider is enabled.
/// </summary>
public static class Pantalla {

	public static bool Visible(GameObject objeto) {
		return objeto.activeSelf && objeto.GetComponents<UITweener>().All(t => t.playedForward);
	}

	public static List<GameObject> Tocables() {
		return Engine.Objects.Where(o => Visible(o) && o.GetComponent<BoxCollider>() != null
			&& o.GetComponent<BoxCollider>().enabled).ToList();
	}

	public static string Linea(GameObject objeto) {
		UILabel etiqueta = objeto.GetComponent<UILabel>();
		return etiqueta != null && etiqueta.text.Length > 0 ? objeto.name + ": " + etiqueta.text : objeto.name;
	}
}

public static class Programa {

	const double Fotograma = 1.0 / 60;
	/// <summary>
	/// The longest the clock runs after one line of input, in seconds; an empty line runs it again.
	/// </summary>
	const double Tope = 15;

	static List<GameObject> escena;
	static List<GameObject> mostrados = new List<GameObject>();
	static List<GameObject> tocables = new List<GameObject>();

	public static void Main() {
		Escenas.Registrar();
		Engine.Shown = s => Console.WriteLine("  * " + s);
		Application.LoadLevel("intro");
		Cambios();
		Mostrar();
		string linea;
		while (true) {
			Console.Write("> ");
			if ((linea = Console.ReadLine()) == null) break;
			int numero;
			if (int.TryParse(linea.Trim(), out numero) && numero >= 1 && numero <= tocables.Count) {
				Console.WriteLine("  tap: " + tocables[numero - 1].name);
				tocables[numero - 1].SendMessage("OnClick");
			} else if (linea.Trim().Length > 0) {
				Console.WriteLine("  type the number of an object to tap it, or nothing to let time pass");
			}
			Cambios();
			double fin = Engine.Time + Tope;
			while (Engine.Waiting && Engine.Time < fin) {
				Engine.Step(Fotograma);
				Cambios();
			}
			Mostrar();
		}
	}

	/// <summary>
	/// Prints each object that went or came since the last look, or the new scene's name.
	/// </summary>
	static void Cambios() {
		List<GameObject> ahora = Engine.Objects.Where(Pantalla.Visible).ToList();
		if (escena != Engine.Objects) {
			escena = Engine.Objects;
			Console.WriteLine("  scene: " + Engine.SceneName);
		} else {
			foreach (GameObject o in mostrados.Except(ahora)) Console.WriteLine("  - " + o.name);
			foreach (GameObject o in ahora.Except(mostrados)) Console.WriteLine("  + " + Pantalla.Linea(o));
		}
		mostrados = ahora;
	}

	static void Mostrar() {
		Console.WriteLine(string.Format("== screen at {0:0.0} s", Engine.Time));
		foreach (GameObject o in mostrados) Console.WriteLine("  " + Pantalla.Linea(o));
		List<string> musica = Engine.Objects.SelectMany(o => o.GetComponents<AudioSource>())
			.Where(a => a.loop && a.isPlaying).Select(a => a.clip.name).ToList();
		Console.WriteLine("  music: " + (musica.Count > 0 ? string.Join(", ", musica) : "none"));
		tocables = Pantalla.Tocables();
		Console.WriteLine("  taps:");
		for (int i = 0; i < tocables.Count; i++) Console.WriteLine("  [" + (i + 1) + "] " + tocables[i].name);
	}
}
