using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Tests {

	/// <summary>
	/// The "juego" scene as the program builds it, driven in this process: taps go only where the
	/// screen lets them, and the clock runs frame by frame as the console runs it.
	/// </summary>
	static class Escena {

		public static string Preferencias;

		/// <summary>Fresh preferences, then the story scene opened at the given scene.</summary>
		public static void Abrir(int escena, string idioma = null) {
			Preferencias = Path.GetTempFileName();
			PlayerPrefs.FilePath = Preferencias;
			if (idioma != null) PlayerPrefs.SetString("idioma", idioma);
			Reabrir(escena);
		}

		/// <summary>Opens the story scene again at the given scene, keeping the preferences.</summary>
		public static void Reabrir(int escena) {
			Escenas.Registrar();
			Engine.Events.Clear();
			general.escena = escena;
			Application.LoadLevel("juego");
		}

		public static void Pasar(double segundos) {
			double fin = Engine.Time + segundos;
			while (Engine.Time < fin - 1e-9) Engine.Step(1.0 / 60);
		}

		/// <summary>Runs the clock until nothing waits.</summary>
		public static void Asentar() {
			double fin = Engine.Time + 120;
			while (Engine.Waiting && Engine.Time < fin) Engine.Step(1.0 / 60);
		}

		public static GameObject Objeto(string nombre) {
			return Engine.Objects.Single(o => o.name == nombre);
		}

		public static bool Visible(string nombre) {
			return Pantalla.Visible(Objeto(nombre));
		}

		public static string Texto(string nombre) {
			return Objeto(nombre).GetComponent<UILabel>().text;
		}

		public static void Tocar(string nombre) {
			Assert.Contains(Objeto(nombre), Pantalla.Tocables());
			Objeto(nombre).SendMessage("OnClick");
		}

		/// <summary>Lets the line finish typing and taps its continue button.</summary>
		public static void Continuar() {
			Asentar();
			Tocar("btnContinuar");
		}
	}

	/// <summary>
	/// The program itself, started as a new process on a preferences file of the test's own and
	/// driven through its console: a tap by the number that the screen gives an object's name.
	/// </summary>
	sealed class Consola : IDisposable {

		readonly Process proceso;
		public string Salida;

		public Consola(string preferencias) {
			ProcessStartInfo inicio = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll")) {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false,
				StandardOutputEncoding = Encoding.UTF8
			};
			inicio.Environment["PLAYERPREFS_FILE"] = preferencias;
			proceso = Process.Start(inicio);
			Leer();
		}

		/// <summary>Reads up to the next prompt.</summary>
		string Leer() {
			StringBuilder texto = new StringBuilder();
			int c;
			while (!texto.ToString(Math.Max(0, texto.Length - 3), Math.Min(3, texto.Length)).Equals("\n> ")
				&& (c = proceso.StandardOutput.Read()) >= 0) {
				texto.Append((char)c);
			}
			return Salida = texto.ToString();
		}

		public string Escribir(string linea) {
			proceso.StandardInput.WriteLine(linea);
			return Leer();
		}

		public string Tocar(string nombre) {
			Match numero = Regex.Match(Salida, @"\[(\d+)\] " + Regex.Escape(nombre) + "\n");
			Assert.True(numero.Success, nombre + " cannot be tapped on:\n" + Salida);
			return Escribir(numero.Groups[1].Value);
		}

		public void Dispose() {
			proceso.StandardInput.Close();
			proceso.WaitForExit();
		}
	}
}
