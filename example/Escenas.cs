// The engine's part: builds the two scenes, "intro" and "juego", from the game's own classes, as
// Unity would from its scene files. Each picture is a blank placeholder object named after it.
using System.Linq;
using UnityEngine;

/// <summary>
/// Scene builders; Registrar hands them to the engine under the names that the scripts load.
/// </summary>
public static class Escenas {

	/// <summary>
	/// Backgrounds in the order of controladorFondos' switch.
	/// </summary>
	public static readonly string[] Fondos = {
		"pasadizo", "pasadizo2", "pasadizo3", "premonicion", "fondoNegro", "fondoCementerio",
		"fondoSalon", "fondoComedor", "fondoCastigo", "fondoCastigo2", "fondoRaguelMuerta",
		"fondoRaguelScreamer", "fondoBus01", "fondoBus02", "fondoBus03", "fondoBus04", "fondoBus05",
		"fondoBusDefensa", "fondoBusFin", "fondoCasaRaguel", "fondoHerida", "fondoMano", "fondoManoFin",
		"fondoAsotea", "fondoCole", "fondoCuartoMoira", "fondoCuartoRaguel", "fondoSalaRaguel",
		"fondoSalonArmas", "fondoComparacion", "fondoRecuerdo01", "fondoRecuerdo02", "fondoRecuerdo03",
		"fondoRecuerdo04"
	};

	/// <summary>
	/// Characters in the order of controladorPersonajes' switch.
	/// </summary>
	public static readonly string[] Personajes = {
		"raguelFantasma", "asesino", "sacrificioPrevio", "sacrificio", "raguel", "raguelAvergonzada",
		"aisa", "profesor", "raguelPreocupada", "soratPistolaSombra", "soratPistola", "padreyEnfermera",
		"raguelMuertaSeriaNormal", "raguelEspalda", "raguelSerquillo", "aisaCaja", "caja01", "caja02",
		"caja03", "extrasEspalda", "raguelTraumada", "tioPervertido", "papaBorracho", "raguelDios",
		"soratSuicidio", "soratSuicidioRisa", "soratApuntando", "soratSacrificioPrevio",
		"soratSacrifico", "raguelEnojada", "aisaNormal", "aisaChalina", "aisaLlorando", "aisaCementerio",
		"raguelPistola", "raguelSacrificioPrevio", "raguelSacrificio", "raguelMuertaHablando",
		"raguelMuertaSeria", "raguelEspalda2", "raguelEspalda3", "raguelEspalda4",
		"raguelSerquilloSorprendida", "raguelSerquilloEnojada", "raguelSorprendida", "aisaNormalAlegre",
		"aisaNormalDuda", "aisaNormalSorpresa", "aisaCajaIncredula", "aisaCajaEnojada"
	};

	/// <summary>
	/// Music tracks in the order of controladorAudios' switch, named as guion names them.
	/// </summary>
	public static readonly string[] Pistas = {
		"accion", "casual", "cementerio", "gracioso", "intriga", "movida", "piano", "pianoRomantico",
		"previoAccion", "revelacion", "suspenso", "triste"
	};

	/// <summary>
	/// The restart menu's days: a date-card scene each, and its date as the button's label.
	/// </summary>
	static readonly int[] escenasDia = { 83, 295, 514 };
	static readonly string[] fechasDia = { "6-6", "15-9", "17-11" };

	public static void Registrar() {
		Engine.Scenes["intro"] = Intro;
		Engine.Scenes["juego"] = Juego;
	}

	/// <summary>
	/// An object drawn through a TweenAlpha: hidden until the tween plays forward.
	/// </summary>
	static GameObject Capa(string nombre) {
		GameObject objeto = new GameObject(nombre);
		objeto.AddComponent<TweenAlpha>();
		return objeto;
	}

	static GameObject Etiqueta(string nombre) {
		GameObject objeto = Capa(nombre);
		objeto.AddComponent<UILabel>();
		return objeto;
	}

	/// <summary>
	/// A picture that its controller switches on when it is needed.
	/// </summary>
	static GameObject Imagen(string nombre) {
		GameObject objeto = Capa(nombre);
		objeto.SetActive(false);
		return objeto;
	}

	static GameObject Inactivo(string nombre) {
		GameObject objeto = new GameObject(nombre);
		objeto.SetActive(false);
		return objeto;
	}

	static GameObject Boton(string nombre, GameObject contBotones, int opcion) {
		GameObject boton = Etiqueta(nombre);
		boton.AddComponent<BoxCollider>().enabled = false;
		scriptBtnOpcion script = boton.AddComponent<scriptBtnOpcion>();
		script.contenedor = contBotones;
		script.opcion = opcion;
		return boton;
	}

	static void Intro() {
		GameObject splash = new GameObject("contPatrocinadores");
		splash.AddComponent<TweenAlpha>();
		splash.AddComponent<BoxCollider>();
		contPatrocinadores patrocinio = splash.AddComponent<contPatrocinadores>();
		patrocinio.patrocinadores = new GameObject[] { Capa("patrocinador") };
		patrocinio.retardo = 3;

		GameObject contIntro = Capa("contIntro");
		contIntro.AddComponent<BoxCollider>();
		contIntro.AddComponent<scriptBtnJugar>();
		patrocinio.contIntro = contIntro;
	}

	static void Juego() {
		// guion goes before scriptTextos, so its Start reads the saved decision before the first
		// scene is shown.
		GameObject historia = new GameObject("guion");
		guion g = historia.AddComponent<guion>();
		historia.AddComponent<scriptTextos>();
		historia.AddComponent<controladorAudios>().audios = Pistas.Select(n => new AudioClip(n)).ToArray();
		historia.AddComponent<AudioSource>();
		// The story's root fades in with the scene and out on exit.
		historia.AddComponent<TweenAlpha>().PlayForward();
		g.audioPagina = new AudioClip("pagina");
		g.audioDisparo = new AudioClip("disparo");
		g.audioRisas = new AudioClip("risas");
		g.audioPuerta = new AudioClip("puerta");
		g.audioEstomago = new AudioClip("estomago");
		g.audioLlanto = new AudioClip("llanto");

		g.contFondo = new GameObject("contFondo");
		g.contFondo.AddComponent<controladorFondos>().fondos = Fondos.Select(Imagen).ToArray();
		g.contPersonaje = new GameObject("contPersonaje");
		g.contPersonaje.AddComponent<controladorPersonajes>().personajes = Personajes.Select(Imagen).ToArray();

		g.contEspecial = new GameObject("contEspecial");
		controladorEspecial especial = g.contEspecial.AddComponent<controladorEspecial>();
		g.contEspecial.AddComponent<BoxCollider>().enabled = false;
		especial.contenedor = historia;
		especial.fondo = Capa("fondoNegroEspecial");
		especial.fondoBlanco = Capa("fondoBlancoEspecial");
		especial.contTexto = Etiqueta("lblEspecial");

		g.contTexto = new GameObject("contTexto");
		controladorTexto texto = g.contTexto.AddComponent<controladorTexto>();
		g.contTexto.AddComponent<BoxCollider>().enabled = false;
		texto.contenedor = historia;
		texto.contFondoTexto = Capa("fondoTexto");
		texto.contNombre = Etiqueta("lblNombre");
		texto.contTexto = Etiqueta("lblTexto");
		texto.contBotones = new GameObject("contBotones");
		controladorBtns botones = texto.contBotones.AddComponent<controladorBtns>();
		botones.cont = historia;
		botones.btnContinuar = Boton("btnContinuar", texto.contBotones, 0);
		botones.btnOpcion1 = Boton("btnOpcion1", texto.contBotones, 1);
		botones.btnOpcion2 = Boton("btnOpcion2", texto.contBotones, 2);

		g.contCalendario = Etiqueta("contCalendario");
		g.contCalendario.AddComponent<controladorCalendario>().cont = historia;

		g.contScreamerGO = new GameObject("contScreamer");
		contScreamer screamer = g.contScreamerGO.AddComponent<contScreamer>();
		g.contScreamerGO.AddComponent<AudioSource>().clip = new AudioClip("grito");
		screamer.cont = historia;
		screamer.fondoRaguel = Inactivo("screamerRaguel");
		screamer.fondoEnfermera = Inactivo("screamerEnfermera");

		g.contDescGO = new GameObject("contDesc");
		contDesc desc = g.contDescGO.AddComponent<contDesc>();
		g.contDescGO.AddComponent<AudioSource>().clip = new AudioClip("sonidoDesc");
		desc.cont = historia;
		desc.contPersonaje = Inactivo("descPersonaje");
		desc.fondo = Imagen("descFondo");

		g.contFinalGO = new GameObject("contFinal");
		contFinal final = g.contFinalGO.AddComponent<contFinal>();
		final.cont = historia;
		// The panel carries its own label, so the text comes and goes with it.
		final.fondoConclusion = new GameObject("fondoConclusion");
		final.fondoConclusion.AddComponent<TweenPosition>();
		final.fondoConclusion.AddComponent<UILabel>();
		final.fondoConclusion.SetActive(false);
		final.lblTexto = final.fondoConclusion;

		g.contReinicioGO = new GameObject("contReinicio");
		contReinicio reinicio = g.contReinicioGO.AddComponent<contReinicio>();
		reinicio.cont = historia;
		reinicio.fondo = Capa("fondoReinicio");
		reinicio.texto = Inactivo("lblReinicio");
		reinicio.texto.AddComponent<UILabel>();
		GameObject[] dias = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			dias[i] = new GameObject("btnDia" + (i + 1));
			dias[i].AddComponent<TweenPosition>();
			dias[i].AddComponent<BoxCollider>().enabled = false;
			dias[i].AddComponent<UILabel>().text = fechasDia[i];
			scriptBtnReinicio dia = dias[i].AddComponent<scriptBtnReinicio>();
			dia.contenedor = g.contReinicioGO;
			dia.escena = escenasDia[i];
		}
		reinicio.btn1 = dias[0];
		reinicio.btn2 = dias[1];
		reinicio.btn3 = dias[2];

		GameObject salir = new GameObject("btnSalir");
		salir.AddComponent<BoxCollider>();
		salir.AddComponent<AudioSource>().clip = new AudioClip("click");
		salir.AddComponent<scriptBtnSalir>().contenedor = historia;

		new GameObject("publicidad").AddComponent<publicidad>();
	}
}
