/*
 * Most tests open the story scene in this process with Escena's helpers, which point PlayerPrefs
 * at a file, set general.escena and load "juego"; a few start the example program through Consola
 * and read its console output instead. A test runs the simulated clock with Pasar, Asentar or
 * Continuar, taps only what Pantalla lists as tappable, and checks labels, visibility,
 * general.escena, Engine.Events or the saved "escena" key. Engine.Objects, Engine.Events and
 * general.escena are static, so each in-process test begins with Abrir or Reabrir, which replace
 * the previous test's scene and clear its events.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.Escena;

namespace Tests {

	/// <summary>
	/// What the game does, one test each, then the branches it rests on. Engine, statics and
	/// preferences are shared, so xunit.runner.json runs the tests one at a time.
	/// </summary>
	public class JuegoTests {

		/// <summary>
		/// The guion object's AudioSource is the one Escenas.Juego gives to controladorAudios, so
		/// its clip and isPlaying tell which music track loops.
		/// </summary>
		static AudioSource Musica() {
			return Objeto("guion").GetComponent<AudioSource>();
		}

		[Fact]
		public void SponsorSplashIsTappedAwayAndSkippedOnReturn() {
			// A new temporary file means no saved escena and no earlier pass through the intro, so
			// the splash is shown.
			using (Consola consola = new Consola(Path.GetTempFileName())) {
				Assert.Contains("[1] contPatrocinadores", consola.Salida);
				string tap = consola.Tocar("contPatrocinadores");
				// Programa.Cambios prints "- name" for what went and "+ name" for what came; this
				// order is splash gone, sponsor shown and hidden, then the play button.
				Assert.Contains("- contPatrocinadores\n  + patrocinador\n  - patrocinador\n  + contIntro", tap);
				// The clock starts at 0 and the splash's delay is the retardo of 3 set in
				// Escenas.Intro, so the screen is printed at 3.0 s.
				Assert.Contains("== screen at 3.0 s", tap);
				consola.Tocar("contIntro");
				// btnSalir reloads "intro"; this time the splash is not tappable, so contIntro
				// takes number 1.
				string vuelta = consola.Tocar("btnSalir");
				Assert.Contains("scene: intro", vuelta);
				Assert.DoesNotContain("contPatrocinadores", vuelta);
				Assert.Contains("[1] contIntro", vuelta);
			}
		}

		[Fact]
		public void PlayOpensTheStoryAtSceneZeroInSpanishOnAFirstRun() {
			string preferencias = Path.GetTempFileName();
			using (Consola consola = new Consola(preferencias)) {
				// Ten seconds without a tap end the splash too.
				Assert.Contains("+ contIntro", consola.Escribir(""));
				string juego = consola.Tocar("contIntro");
				Assert.Contains("scene: juego", juego);
				Assert.Contains("lblEspecial:  Este juego graba", juego);
			}
			// Dispose waits for the process to exit, so the file is complete when it is read.
			Assert.Contains("escena=0", File.ReadAllLines(preferencias));
		}

		[Fact]
		public void DialogueLineTypesSpeedsUpOnATapAndContinues() {
			// At 0.3 s the speaker's name is set but the line is still typing, so the continue
			// button is not shown yet.
			Abrir(8);
			Pasar(0.3);
			Assert.Equal("Laque", Texto("lblNombre"));
			Assert.NotEqual(" ¿ Estoy en un pasadizo ?", Texto("lblTexto"));
			Assert.False(Visible("btnContinuar"));
			Tocar("contTexto");
			Pasar(1.2);
			Assert.Equal(" ¿ Estoy en un pasadizo ?", Texto("lblTexto"));
			Tocar("btnContinuar");
			Assert.False(Visible("btnContinuar"));
			Asentar();
			Assert.Equal(" No parece mi casa...", Texto("lblTexto"));
			// general.escena holds the scene the next avanzar shows: showing scene 9 after the tap
			// leaves it at 10.
			Assert.Equal(10, general.escena);
		}

		[Fact]
		public void BackgroundsAndCharactersCrossFadeKeepAndClear() {
			Abrir(29);
			Assert.True(Visible("raguelFantasma") && Visible("pasadizo"));
			// Continuar settles the clock before tapping, and the Asentar after it lets the
			// cross-fade finish before activeSelf is read.
			Continuar();
			Asentar();
			Assert.True(Visible("raguelMuertaSeriaNormal"));
			Assert.False(Objeto("raguelFantasma").activeSelf);
			Assert.True(Visible("pasadizo"));
			Continuar();
			Continuar();
			Continuar();
			Asentar();
			// Scene 33 names "vacio" for the character and keeps the background.
			Assert.DoesNotContain(Escenas.Personajes, n => Objeto(n).activeSelf);
			Assert.True(Visible("pasadizo"));

			// Shown again within the second that their fade-out takes, they stay.
			Reabrir(153);
			Continuar();
			// 0.6 s is inside the one-second fade-out, so the next scene reuses pictures that are
			// still fading.
			Pasar(0.6);
			Tocar("btnContinuar");
			Asentar();
			Assert.True(Visible("raguelAvergonzada") && Visible("fondoSalon"));
		}

		[Fact]
		public void NarrationCardsShowBothStylesSpeedUpAndGoOn() {
			Abrir(0);
			Assert.True(Visible("fondoBlancoEspecial"));
			Assert.False(Visible("fondoNegroEspecial"));
			Assert.Equal(0f, Objeto("lblEspecial").GetComponent<UILabel>().color.r);
			Asentar();
			Tocar("contEspecial");
			Assert.True(Visible("fondoNegroEspecial"));
			Assert.False(Visible("fondoBlancoEspecial"));
			Assert.True(Objeto("lblEspecial").GetComponent<UILabel>().color.r >= 1f);
			Pasar(1);
			Tocar("contEspecial");
			Pasar(2.5);
			Assert.Equal(" Mi nombre es Laque y suelo tener sueños premonitorios", Texto("lblEspecial"));
			// A tap while the card's text appears shows it faster; after 2.5 s the text is whole,
			// escena is 2, and the next tap moves it to 3.
			Assert.Equal(2, general.escena);
			Tocar("contEspecial");
			Assert.Equal(3, general.escena);
		}

		[Fact]
		public void ChoiceBranchesTheStory() {
			Abrir(87);
			Asentar();
			Assert.Equal(" IRSE", Texto("btnOpcion1"));
			Assert.Equal(" ESPERAR", Texto("btnOpcion2"));
			Assert.False(Visible("btnContinuar"));
			Tocar("btnOpcion1");
			Asentar();
			Assert.StartsWith(" Creo que mejor me voy", Texto("lblTexto"));
			// escena 101 means the first option showed scene 100; the second option below shows 88
			// and leaves 89.
			Assert.Equal(101, general.escena);
			Assert.False(Visible("btnOpcion1") || Visible("btnOpcion2"));

			// Reabrir keeps the preferences file and resets escena, so both branches start from
			// the same choice.
			Reabrir(87);
			Asentar();
			Tocar("btnOpcion2");
			Asentar();
			Assert.Equal(" Seguiré esperando un rato más ...", Texto("lblTexto"));
			Assert.Equal(89, general.escena);
		}

		[Fact]
		public void WaitingAtTheCemeteryLetsGoAfterTenWaits() {
			Abrir(87);
			// Each of the ten waits returns to scene 87 through a narration card; on the eleventh,
			// the second option is expected to give 91.
			for (int espera = 0; espera < 10; espera++) {
				Asentar();
				Tocar("btnOpcion2");
				Continuar();
				Continuar();
				Asentar();
				Assert.Equal(87, general.escena);
				Tocar("contEspecial");
			}
			Asentar();
			Tocar("btnOpcion2");
			Assert.Equal(91, general.escena);
		}

		[Theory]
		[InlineData(1, " solo son excusas... eres una persona confundida")]
		[InlineData(2, " solo son excusas... eres un ser egoísta")]
		public void ChoiceAt181IsSavedAndReadAt695(int opcion, string linea) {
			Abrir(180);
			Asentar();
			// Reabrir keeps the file, so the choice tapped here is still saved when scene 695
			// loads in a fresh scene.
			Tocar("btnOpcion" + opcion);
			Reabrir(695);
			Asentar();
			Assert.Equal(linea, Texto("lblTexto"));
		}

		[Fact]
		public void MusicLoopsKeepsStopsAndSoundsPlayOnTop() {
			Abrir(81);
			Assert.True(Musica().isPlaying && Musica().loop);
			// Abrir cleared Events, so three ad calls, the music and the page sound make five
			// events before Continuar; Skip(5) then leaves only what that tap caused.
			Assert.Equal(new[] { "music: gracioso", "sound: pagina" }, Engine.Events.Where(e => !e.StartsWith("ad:")));
			Continuar();
			// Only the page sound follows, because the same track keeps playing and Play is not
			// called again.
			Assert.Equal(new[] { "sound: pagina" }, Engine.Events.Skip(5));
			Continuar();
			Assert.False(Musica().isPlaying);
			Asentar();
			Assert.Equal("cementerio", Musica().clip.name);
			Assert.True(Musica().isPlaying);

			Reabrir(44);
			// Reabrir cleared the events, so only this scene's one-shot sounds are listed, door
			// before page.
			Assert.Equal(new[] { "sound: puerta", "sound: pagina" }, Engine.Events.Where(e => e.StartsWith("sound:")));
		}

		[Fact]
		public void DateCardShowsAnInterstitialAndTheDateThenGoesOn() {
			Abrir(83);
			// Scene 83 is the first entry of Escenas' date-card table, and the interstitial is the
			// first event recorded after the load.
			Assert.Equal("ad: displayInterstital", Engine.Events[0]);
			Assert.True(Visible("contCalendario"));
			Assert.Equal("6-6", Texto("contCalendario"));
			Asentar();
			Assert.False(Visible("contCalendario"));
			Assert.Equal(85, general.escena);
			Assert.True(Visible("fondoCementerio"));
		}

		[Theory]
		[InlineData(65, "screamerRaguel")]
		[InlineData(306, "screamerEnfermera")]
		public void JumpScareShowsVibratesScreamsAndGoesOn(int escena, string imagen) {
			Abrir(escena);
			Pasar(0.45);
			Assert.True(Visible(imagen));
			Assert.Contains("vibrates", Engine.Events);
			Assert.Contains("sound: grito", Engine.Events);
			// Each step of the scare's timing advances the script once: escena goes to escena + 1
			// when the picture shows and escena + 2 after it hides.
			Assert.Equal(escena + 1, general.escena);
			Pasar(0.6);
			Assert.False(Objeto(imagen).activeSelf);
			Assert.Contains("stops: grito", Engine.Events);
			Assert.Equal(escena + 2, general.escena);
		}

		[Fact]
		public void DescriptionShowsCharacterThenBackgroundWithSoundThenGoesOn() {
			Abrir(471);
			Assert.True(Visible("descPersonaje"));
			Assert.Contains("sound: disparo", Engine.Events);
			Pasar(0.55);
			Assert.Contains("sound: sonidoDesc", Engine.Events);
			Assert.False(Visible("descFondo"));
			Pasar(0.5);
			Assert.True(Visible("descFondo"));
			Assert.Equal(472, general.escena);
			Pasar(0.7);
			// 0.55 s plays the description sound, 0.5 s more shows the background with escena at
			// 472, and 0.7 s more moves it to 473.
			Assert.Equal(473, general.escena);
		}

		[Fact]
		public void ConclusionPanelSlidesInTheStoryGoesOnAndItSlidesBack() {
			Abrir(629);
			Assert.True(Visible("fondoConclusion"));
			Assert.Equal(" FIN ", Texto("fondoConclusion"));
			Pasar(2.05);
			Assert.Equal(631, general.escena);
			Assert.False(Visible("fondoConclusion"));
			Assert.True(Visible("fondoBlancoEspecial"));
			Pasar(2);
			Assert.False(Objeto("fondoConclusion").activeSelf);
		}

		[Fact]
		public void RestartMenuReplaysTheChosenDay() {
			Abrir(734);
			Assert.StartsWith("Muchas gracias por finalizar el juego", Texto("lblReinicio"));
			Asentar();
			// Pantalla.Tocables keeps Engine.Objects' creation order, which in Escenas.Juego is
			// the three day buttons, then btnSalir.
			Assert.Equal(new[] { "btnDia1", "btnDia2", "btnDia3", "btnSalir" }, Pantalla.Tocables().Select(o => o.name));
			Assert.Equal("15-9", Texto("btnDia2"));
			// btnDia2 carries escenasDia[1], 295, so the date card "15-9" is shown and escena
			// becomes 296.
			Tocar("btnDia2");
			Pasar(0.8);
			Assert.False(Objeto("lblReinicio").activeSelf || Visible("btnDia3"));
			Assert.Equal("15-9", Texto("contCalendario"));
			Assert.Equal(296, general.escena);
		}

		[Fact]
		public void ExitPlaysItsSoundFadesAndReturnsToTheIntroMenu() {
			// The program has passed through intro once, so the splash is skipped on return.
			Escenas.Registrar();
			// Loading "intro" first and settling it lets its splash finish, as the example program
			// would before the story.
			Application.LoadLevel("intro");
			Asentar();
			Abrir(8);
			Tocar("btnSalir");
			Assert.Contains("sound: click", Engine.Events);
			Assert.False(Visible("guion"));
			// 0.65 s covers the fade after the click, and then "intro" is loaded again.
			Pasar(0.65);
			Assert.Equal("intro", Engine.SceneName);
			Assert.True(Visible("contIntro"));
			Assert.False(Objeto("contPatrocinadores").activeSelf);
		}

		[Fact]
		public void ProgressIsSavedEachStepAndARestartedProgramResumesThere() {
			Abrir(8);
			// Opening a scene saves its number at once, before any tap.
			Assert.Equal(8, PlayerPrefs.GetInt("escena", -1));
			Continuar();
			Assert.Equal(9, PlayerPrefs.GetInt("escena", -1));
			// The process uses the same preferences file; its empty line lets the splash end, and
			// play then resumes at scene 9.
			using (Consola consola = new Consola(Preferencias)) {
				consola.Escribir("");
				Assert.Contains("lblTexto:  No parece mi casa...", consola.Tocar("contIntro"));
			}

			// A choice's branch and a scene that jumps resume as they were shown.
			Reabrir(125);
			Asentar();
			Tocar("btnOpcion1");
			// Reading the saved key back reopens the scene that was last shown, here the branch
			// the choice led to.
			Reabrir(PlayerPrefs.GetInt("escena", -1));
			Asentar();
			Assert.Equal(" Ahh si, está libre.", Texto("lblTexto"));
			Reabrir(182);
			Reabrir(PlayerPrefs.GetInt("escena", -1));
			Asentar();
			Assert.StartsWith(" Es típico de un criminal", Texto("lblTexto"));
		}

		[Fact]
		public void StoryStartManagesTheBannerAndRequestsAnInterstitial() {
			Abrir(8);
			Assert.Equal(new[] { "ad: destroyBanner", "ad: createBanner Banner BottomCenter", "ad: requestInterstital" },
				Engine.Events.Where(e => e.StartsWith("ad:")));
		}

		[Theory]
		[InlineData(null, " No parece mi casa...")]
		[InlineData("ZH", " 这 里 看 起 来 不 像 是 我 家 啊...")]
		public void LanguageChoosesTheTable(string idioma, string linea) {
			// With no language the key is never written and the Spanish table is used; "ZH"
			// selects the other table.
			Abrir(9, idioma);
			Asentar();
			Assert.Equal(linea, Texto("lblTexto"));
		}
	}
}
