/*
 * Plays a branching visual novel from a numbered scene table held in the shared counter
 * general.escena. Each avanzar call runs the branch for the current number, which usually fills
 * the dialogue panel, a full-screen card, a calendar card or an overlay, and sets portrait,
 * background and music through small forwarding helpers. Then the counter moves up by one, a page
 * sound plays, and the shown scene and its opc are saved. Choice scenes read opc from the
 * two-button scene before them and may move the counter to skip a block. One answer persists
 * across sessions as decision.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every display call goes through GetComponent at the moment it runs rather than through cached
/// references. The Inspector links below must therefore point at objects carrying the expected
/// controller types, and this GameObject must itself carry an AudioSource, a controladorAudios and,
/// for secuenciaFin, a TweenAlpha. A missing component makes the matching call throw a
/// NullReferenceException at the scene that needs it. Because the increment and guardar run last in
/// avanzar, that scene is then neither advanced past nor saved.
/// </summary>
public class guion : MonoBehaviour {

    /// <summary>
    /// Object whose controladorPersonajes receives every portrait name from personaje, including
    /// "vacio", which especialEscribir and calendario send before showing their own panels.
    /// Portrait names can change within one background, for example "raguelEspalda" through
    /// "raguelEspalda4" across scenes 315 to 326 while the background stays "fondoNegro".
    /// </summary>
    public GameObject contPersonaje;
    /// <summary>
    /// Object whose controladorFondos receives the background names. Corridor sequences step
    /// through "pasadizo", "pasadizo2" and "pasadizo3" on three consecutive scenes, as in 41 to 43,
    /// 168 to 170, 312 to 314, 425 to 427, 596 to 598 and 711 to 713. Each is followed by a door
    /// sound on "fondoNegro", except after 598, where card 546 follows.
    /// </summary>
    public GameObject contFondo;
    /// <summary>
    /// Object whose controladorEspecial shows the full-screen cards. escribir and calendario switch
    /// it off before drawing, so a card stays up only until the next dialogue line or calendar
    /// card. Runs of consecutive card scenes, such as 0 to 7 or 630 to 636, call its escribir again
    /// on each step without switching it off in between. The overlay scenes 65, 306, 471, 629 and
    /// 725 do not touch it at all.
    /// </summary>
    public GameObject contEspecial;
    /// <summary>
    /// Object whose controladorCalendario shows the calendar cards. Labels are plain strings passed
    /// straight through, mostly day and month like "6-6" or "20-9", but scenes 288 and 351 pass
    /// "5min +" and "15min +", so nothing here parses them. Scene 284 with opc 2 jumps to 294,
    /// which makes the "15-9" card at 295 the next scene and skips the bus scenes 285 to 294,
    /// including the "5min +" card.
    /// </summary>
    public GameObject contCalendario;

    /// <summary>
    /// Object whose controladorTexto draws dialogue lines and the two-button choices. Nothing in
    /// this class hides it, so during card, calendar and overlay scenes it keeps whatever state
    /// that controller left. Id 0 is passed on many lines, sometimes with a speaker, as in scene
    /// 230's opc 2 branch: it writes speaker "alumnos" with id 0 and jumps to 243, so play resumes
    /// at the "9-8" calendar at 244 and skips scenes 231 to 243, among them the fondoCastigo ones.
    /// </summary>
    public GameObject contTexto;

    /// <summary>
    /// Object whose contScreamer overlay is activated with a key string: "raguel" at scene 65 and
    /// "enfermera" at scene 306. Scene 65 first empties background and portrait and calls no
    /// audio(), so this class leaves the music from scene 64 as it was on that step. Scene 306
    /// calls neither fondo nor personaje, so it keeps the corridor background and the portrait from
    /// 305, and it selects "suspenso".
    /// </summary>
    public GameObject contScreamerGO;
    /// <summary>
    /// Object whose contDesc overlay is activated at scene 471, after background and portrait are
    /// emptied, the "suspenso" track is selected and the gunshot one-shot starts. No text or card
    /// is written on that step, and cards resume at 472.
    /// </summary>
    public GameObject contDescGO;
    /// <summary>
    /// Object whose contFinal overlay is activated at scenes 629 and 725. Scene 603 decides which
    /// one comes first. With opc 1 it shows card 551 and continues at 604 through the fondoAsotea
    /// scenes to 629, followed by the tipo 2 cards 630 to 636. With opc 2 it shows card 552 and
    /// jumps to 636, so play resumes at 637 and runs through the later scenes to 725 and the cards
    /// 726 to 733.
    /// </summary>
    public GameObject contFinalGO;
    /// <summary>
    /// Object whose contReinicio is activated by the final else branch. That branch is reached
    /// after the last card, when 733 increments to 734, which has no branch. It is also reached
    /// after scene 636, whose jump to 999999999 makes the next scene 1000000000. Each further call
    /// lands there again, activates it once more and saves that number as the shown scene.
    /// </summary>
    public GameObject contReinicioGO;

    /// <summary>
    /// One-shot effects played with PlayOneShot through this object's AudioSource, layered over the
    /// track chosen by audio(). audioPagina sounds on every avanzar call. The others belong to
    /// particular scenes: audioPuerta at door scenes such as 44, 171 and 604, audioDisparo at shots
    /// such as 54, 195 and 723, audioRisas at 227, audioEstomago at 145 and 149, and audioLlanto at
    /// 663. Because avanzar plays audioPagina after the branch, both clips start on the same call
    /// at those scenes.
    /// </summary>
    public AudioClip audioPagina,audioDisparo,audioRisas,audioPuerta,audioEstomago,audioLlanto;
    /// <summary>
    /// Counts second answers at scene 88 within this instance only; it is not written to
    /// PlayerPrefs, so a resumed session starts it again at 0. The wait loop 87, 88, 89, 90 repeats
    /// while it is below 10, with scene 90 jumping back so that play resumes at the two-button
    /// scene 87. The loop stops on the first second answer that finds it at 10.
    /// </summary>
    private int cantidadDeEspera=0;
    private int decision;
    /// <summary>
    /// The scene that the current avanzar call shows and the opc it was given, set before any jump
    /// so that guardar stores them and not the jump target.
    /// </summary>
    private int escenaMostrada, opcElegida;
    // Use this for initialization
    void Start () {
        // Restores the answer so that a session resuming past scene 181 still chooses the matching
        // line at 695. Start runs once for this component; after that, the field is kept in step
        // with PlayerPrefs by scene 181, which writes both.
        decision=PlayerPrefs.GetInt("decision",0);
    }

    /// <summary>
    /// Forwards a portrait name unchanged to controladorPersonajes, looked up on every call. The
    /// names used in avanzar, such as "raguelFantasma" or "soratPistolaSombra", must match the ones
    /// that controller handles.
    /// </summary>
    void personaje(string nombre){
        contPersonaje.GetComponent<controladorPersonajes>().cambiarPersonaje(nombre);
    }
    /// <summary>
    /// Forwards a background name unchanged to controladorFondos. When two calls in one branch
    /// target the background, the later one wins: a fondo call after especialEscribir or calendario
    /// replaces the "vacio" those helpers set.
    /// </summary>
    void fondo(string nombre){
        contFondo.GetComponent<controladorFondos>().cambiarFondo(nombre);
    }
    /// <summary>
    /// Sends a music name to controladorAudios. Most branches repeat the current name; for example,
    /// every scene from 0 to 54 sends "suspenso", so whether a repeat restarts the track is decided
    /// by that controller, not here. The calendar scenes 83, 142, 160 and 211 send "vacio".
    /// </summary>
    void audio(string nombre){
        // Looked up on this object itself, not on a linked one, so the music controller has to sit
        // next to this script.
        GetComponent<controladorAudios>().cambioDeAudio(nombre);
    }
    /// <summary>
    /// Puts one line in the dialogue panel: nombre is the speaker label, texto a line id, and
    /// tipoDeBotones either "estandar" or "dual". Dual scenes pass two more ids in opc1 and opc2,
    /// for example 78 and 79 at scene 87 or 549 and 550 at scene 602, and the scene after reads the
    /// pick from avanzar's opc. Scenes that only change the picture, such as 41 to 43, pass an
    /// empty name with id 0. Every call in avanzar passes 0 as opc3.
    /// </summary>
    void escribir(string nombre,int texto, string tipoDeBotones,int opc1, int opc2,int opc3){
       // Switches off any card left from the previous scene before the line is drawn, for example
       // at scene 8 after the cards of scenes 0 to 7.
       especialDesactivar();
        // All six values pass through unchanged. escribir returns nothing, so the answer to a
        // "dual" line comes back only through the next avanzar call's opc.
        contTexto.GetComponent<controladorTexto>().escribir(nombre,texto,tipoDeBotones,opc1,opc2,opc3);
    }
    /// <summary>
    /// Stores the scene that was just shown and its opc, even when it jumped. For example, showing
    /// scene 182 leaves escena at 184 and saves 182. On resume that scene is shown again with the
    /// same opc, so it takes the same branch and re-applies any jump it makes.
    /// </summary>
    void guardar(){
      // Both keys are overwritten on every avanzar call, so there is a single save slot holding
      // only the latest shown scene.
      PlayerPrefs.SetInt("escena",escenaMostrada);
      // opc is saved for every scene, even the ones that ignore it. For example, scene 152 with
      // opc 2 is saved as 152 and 2, while general.escena already reads 160 after that branch's
      // jump to 159.
      PlayerPrefs.SetInt("opc",opcElegida);
    }
    /// <summary>
    /// Shows a full-screen card by id after emptying portrait and background. tipo is 2 at scene 0
    /// and in the ending runs 630 to 636 and 726 to 733, and 1 in the other calls from avanzar. It
    /// neither updates the dialogue panel nor chooses music, so the calling branch calls audio()
    /// itself on the same step.
    /// </summary>
    void especialEscribir(int idTexto, int tipo){
        // Branches that need a picture behind the card set it after this call and so replace the
        // "vacio" values: scene 117 then sets "raguel" on "fondoSalon", and scene 281 sets
        // "fondoBus05".
        personaje("vacio");
        // Branches 25 to 27, 259 and 710 call personaje and fondo with "vacio" again after this,
        // which only repeats these values.
        fondo("vacio");

        // Card scenes can also jump. Scene 138 shows card 133 and sets 141, so the opc 1 path of
        // scene 126 (127 to 138) goes straight on to the "13-7" calendar at 142. Scenes 139 to 141
        // are reached on the opc 2 path, where scene 126 jumps to 138.
        contEspecial.GetComponent<controladorEspecial>().escribir(idTexto,tipo);
    }
    /// <summary>
    /// Switches the card panel off. avanzar never calls it directly; it runs only inside escribir
    /// and calendario, so overlay-only scenes and the final else leave the card panel as the
    /// previous scene left it.
    /// </summary>
    void especialDesactivar(){
        contEspecial.GetComponent<controladorEspecial>().desactivar();
    }
    /// <summary>
    /// Shows the calendar card, in this order: the ad call, switching off any card, emptying
    /// portrait and background, then activating the calendar with fecha. Callers add music
    /// themselves, usually "suspenso" or "vacio". Scene 244 adds none, so this class sends no new
    /// track name on that step.
    /// </summary>
    void calendario(string fecha){
        // Made on every calendar scene, such as 83, 101, 142 and 698, before any panel changes. It
        // is a static call on the Prime31 AdMob plugin type and needs no linked object.
        Prime31.AdMob.displayInterstital();
        // Calendar scenes never call escribir, so this call takes over clearing a card left from
        // the scene before, such as card 136 from scene 141 ahead of the "13-7" card at 142.
        especialDesactivar();
        // Emptied here, which is why the later personaje and fondo calls with "vacio" in scene 83
        // only repeat these values.
        personaje("vacio");
        // A caller can still replace this afterwards, as scene 288 does by setting
        // "fondoBusDefensa" behind its "5min +" card.
        fondo("vacio");
        // The dialogue panel is not touched, so the calendar card appears with controladorTexto in
        // whatever state the previous line left it.
        contCalendario.GetComponent<controladorCalendario>().activar(fecha);
    }

    /// <summary>
    /// Plays one scene per call. opc is the answer from the preceding two-button scene and is read
    /// only by the branches for 88, 126, 152, 181, 230, 284 and 603, which come right after the
    /// "dual" scenes 87, 125, 151, 180, 229, 283 and 602. Each branch draws its panels and may
    /// overwrite general.escena with a jump value J; the shared step at the end then makes J plus
    /// one the next scene. Every path through the chain reaches that step, the page sound and
    /// guardar.
    /// </summary>
    public void avanzar(int opc){
        // Captured before the chain runs, so a jump cannot change what is saved. At scene 90,
        // general.escena becomes 86 and then 87, while escenaMostrada still holds 90.
        escenaMostrada=general.escena;opcElegida=opc;
        // Branches test numbers in rising order from 0, and every number from 0 to 733 has one
        // except 183, which scene 182 jumps over. Most follow one of four shapes: escribir with
        // speaker, line id, portrait, background and music; especialEscribir with a card id and
        // music; calendario with a label; or activating an overlay. A number outside these,
        // including a negative one, falls to the final else.
        if(general.escena==0){especialEscribir(1,2);audio("suspenso");}
        else if(general.escena==1){especialEscribir(2,1);audio("suspenso");}
        else if(general.escena==2){especialEscribir(3,1);audio("suspenso");}
        else if(general.escena==3){especialEscribir(4,1);audio("suspenso");}
        else if(general.escena==4){especialEscribir(5,1);audio("suspenso");}
        else if(general.escena==5){especialEscribir(6,1);audio("suspenso");}
        else if(general.escena==6){especialEscribir(7,1);audio("suspenso");}
        else if(general.escena==7){especialEscribir(8,1);audio("suspenso");}
        else if(general.escena==8){escribir("Laque",9,"estandar",0,0,0);fondo("pasadizo");audio("suspenso");}
        else if(general.escena==9){escribir("Laque",10,"estandar",0,0,0);fondo("pasadizo");audio("suspenso");}
        else if(general.escena==10){escribir("Laque",11,"estandar",0,0,0);fondo("pasadizo");audio("suspenso");}
        else if(general.escena==11){escribir("Laque",0,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==12){especialEscribir(12,1);audio("suspenso");}
        else if(general.escena==13){especialEscribir(13,1);audio("suspenso");}
        else if(general.escena==14){especialEscribir(14,1);audio("suspenso");}
        else if(general.escena==15){especialEscribir(15,1);audio("suspenso");}
        else if(general.escena==16){especialEscribir(16,1);audio("suspenso");}
        else if(general.escena==17){especialEscribir(17,1);audio("suspenso");}
        else if(general.escena==18){especialEscribir(18,1);audio("suspenso");}
        else if(general.escena==19){escribir("Laque",19,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==20){escribir("Laque",20,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==21){escribir("???",21,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==22){escribir("Laque",22,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==23){escribir("Laque",23,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==24){especialEscribir(24,1);audio("suspenso");}
        else if(general.escena==25){especialEscribir(25,1);personaje("vacio");fondo("vacio");audio("suspenso");}
        else if(general.escena==26){especialEscribir(26,1);personaje("vacio");fondo("vacio");audio("suspenso");}
        else if(general.escena==27){especialEscribir(27,1);personaje("vacio");fondo("vacio");audio("suspenso");}
        else if(general.escena==28){escribir("Laque",28,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==29){escribir("Laque",29,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==30){escribir("???",30,"estandar",0,0,0);personaje("raguelMuertaSeriaNormal");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==31){escribir("Laque",31,"estandar",0,0,0);personaje("raguelMuertaSeriaNormal");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==32){escribir("???",32,"estandar",0,0,0);personaje("raguelMuertaSeriaNormal");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==33){escribir("Laque",33,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==34){especialEscribir(34,1);audio("suspenso");}
        else if(general.escena==35){especialEscribir(35,1);audio("suspenso");}
        else if(general.escena==36){especialEscribir(36,1);audio("suspenso");}
        else if(general.escena==37){especialEscribir(37,1);audio("suspenso");}
        else if(general.escena==38){especialEscribir(38,1);audio("suspenso");}
        else if(general.escena==39){especialEscribir(39,1);audio("suspenso");}
        else if(general.escena==40){especialEscribir(40,1);audio("suspenso");}
        else if(general.escena==41){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==42){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("suspenso");}
        else if(general.escena==43){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("suspenso");}
        else if(general.escena==44){escribir("",0,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");GetComponent<AudioSource>().PlayOneShot(audioPuerta);audio("suspenso");}
        else if(general.escena==45){especialEscribir(41,1);audio("suspenso");}
        else if(general.escena==46){especialEscribir(42,1);audio("suspenso");}
        else if(general.escena==47){especialEscribir(43,1);audio("suspenso");}
        else if(general.escena==48){especialEscribir(44,1);audio("suspenso");}
        else if(general.escena==49){especialEscribir(45,1);audio("suspenso");}
        else if(general.escena==50){especialEscribir(46,1);audio("suspenso");}
        else if(general.escena==51){escribir("Laque",47,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==52){escribir("",0,"estandar",0,0,0);personaje("sacrificioPrevio");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==53){especialEscribir(48,1);audio("suspenso");}
        else if(general.escena==54){escribir("",0,"estandar",0,0,0);personaje("sacrificio");fondo("fondoNegro");audio("suspenso");GetComponent<AudioSource>().PlayOneShot(audioDisparo);}
        else if(general.escena==55){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("premonicion");audio("triste");}
        else if(general.escena==56){especialEscribir(49,1);audio("triste");}
        else if(general.escena==57){especialEscribir(50,1);audio("triste");}
        else if(general.escena==58){especialEscribir(51,1);audio("triste");}
        else if(general.escena==59){especialEscribir(52,1);audio("triste");}
        else if(general.escena==60){especialEscribir(53,1);audio("triste");}
        else if(general.escena==61){escribir("",0,"estandar",0,0,0);fondo("fondoRaguelMuerta");personaje("vacio");audio("triste");}
        else if(general.escena==62){especialEscribir(54,1);audio("triste");}
        else if(general.escena==63){especialEscribir(55,1);audio("triste");}
        else if(general.escena==64){escribir("",0,"estandar",0,0,0);fondo("fondoRaguelMuerta");personaje("vacio");audio("triste");}
        else if(general.escena==65){fondo("vacio");personaje("vacio");contScreamerGO.GetComponent<contScreamer>().Activar("raguel");}
        else if(general.escena==66){escribir("Raguel",56,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==67){escribir("Laque",57,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==68){escribir("Raguel",58,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==69){especialEscribir(59,1);audio("gracioso");}
        else if(general.escena==70){escribir("Laque",60,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==71){escribir("Raguel",61,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==72){escribir("Laque",62,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==73){escribir("Raguel",63,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==74){escribir("Laque",64,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==75){escribir("Raguel",65,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==76){escribir("Laque",66,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==77){escribir("Raguel",67,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==78){escribir("Laque",68,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==79){escribir("Raguel",69,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==80){escribir("Laque",70,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==81){escribir("Raguel",71,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==82){escribir("Laque",72,"estandar",0,0,0);personaje("raguelMuertaHablando");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==83){calendario("6-6");fondo("vacio");personaje("vacio");audio("vacio");}
        else if(general.escena==84){escribir("",0,"estandar",0,0,0);fondo("fondoCementerio");personaje("vacio");audio("cementerio");}
        else if(general.escena==85){escribir("Laque",74,"estandar",0,0,0);fondo("fondoCementerio");personaje("vacio");audio("cementerio");}
        else if(general.escena==86){escribir("Laque",76,"estandar",0,0,0);fondo("fondoCementerio");personaje("vacio");audio("cementerio");}
        else if(general.escena==87){escribir("Laque",0,"dual",78,79,0);fondo("fondoCementerio");personaje("vacio");audio("cementerio");}
        else if(general.escena==88){
            if(opc==1){escribir("Laque",92,"estandar",0,0,0);general.escena=100;}
            else if(opc==2){if(cantidadDeEspera>=10){escribir("",0,"estandar",0,0,0);general.escena=90;}else{cantidadDeEspera++;escribir("Laque",80,"estandar",0,0,0);}}
            // Runs whatever opc was. Any value other than 1 or 2 sends nothing to the dialogue
            // panel, leaves the count unchanged and continues at 89.
            fondo("fondoCementerio");personaje("vacio");audio("cementerio");
            }
        else if(general.escena==89){escribir("",0,"estandar",0,0,0);fondo("fondoCementerio");personaje("vacio");audio("cementerio");}
        else if(general.escena==90){especialEscribir(77,1);audio("cementerio");general.escena=86;}
        else if(general.escena==91){escribir("Laque",81,"estandar",0,0,0);personaje("vacio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==92){escribir("Aisa",83,"estandar",0,0,0);personaje("aisaCementerio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==93){escribir("Laque",84,"estandar",0,0,0);personaje("aisaCementerio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==94){especialEscribir(85,1);audio("cementerio");}
        else if(general.escena==95){escribir("Aisa",86,"estandar",0,0,0);personaje("aisaCementerio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==96){especialEscribir(87,1);audio("cementerio");}
        else if(general.escena==97){escribir("Laque",88,"estandar",0,0,0);fondo("fondoCementerio");personaje("aisaCementerio");audio("cementerio");}
        else if(general.escena==98){escribir("Aisa",89,"estandar",0,0,0);personaje("aisaCementerio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==99){especialEscribir(90,1);audio("cementerio");}
        else if(general.escena==100){escribir("Laque",91,"estandar",0,0,0);personaje("vacio");fondo("fondoCementerio");audio("cementerio");}
        else if(general.escena==101){calendario("12-6");audio("suspenso");}
        else if(general.escena==102){especialEscribir(93,1);audio("suspenso");}
        else if(general.escena==103){especialEscribir(94,1);audio("suspenso");}
        else if(general.escena==104){escribir("Profesor",95,"estandar",0,0,0);fondo("fondoSalon");personaje("profesor");audio("casual");}
        else if(general.escena==105){escribir("Profesor",96,"estandar",0,0,0);fondo("fondoSalon");personaje("profesor");audio("casual");}
        else if(general.escena==106){escribir("Profesor",97,"estandar",0,0,0);fondo("fondoSalon");personaje("profesor");audio("casual");}
        else if(general.escena==107){escribir("Raguel",98,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==108){especialEscribir(99,1);audio("casual");}
        else if(general.escena==109){escribir("Raguel",100,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==110){escribir("Profesor",101,"estandar",0,0,0);fondo("fondoSalon");personaje("profesor");audio("casual");}
        else if(general.escena==111){escribir("Alumnos",102,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==112){escribir("Raguel",103,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==113){especialEscribir(104,1);audio("casual");}
        else if(general.escena==114){especialEscribir(105,1);audio("casual");}
        else if(general.escena==115){especialEscribir(106,1);audio("casual");}
        else if(general.escena==116){especialEscribir(107,1);audio("casual");}
        else if(general.escena==117){especialEscribir(108,1);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==118){especialEscribir(109,1);audio("casual");}
        else if(general.escena==119){especialEscribir(110,1);audio("casual");}
        else if(general.escena==120){especialEscribir(111,1);audio("casual");}
        else if(general.escena==121){especialEscribir(112,1);audio("casual");}
        else if(general.escena==122){escribir("Raguel",113,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==123){especialEscribir(114,1);audio("casual");}
        else if(general.escena==124){escribir("Raguel",115,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==125){escribir("",0,"dual",116,117,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==126){if(opc==1){escribir("Laque",118,"estandar",0,0,0);}else{escribir("Laque",119,"estandar",0,0,0);general.escena=138;}fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==127){especialEscribir(122,1);audio("casual");}
        else if(general.escena==128){especialEscribir(123,1);audio("casual");}
        else if(general.escena==129){escribir("Raguel",124,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==130){escribir("Laque",125,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==131){escribir("Raguel",126,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==132){escribir("Laque",127,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelAvergonzada");audio("casual");}
        else if(general.escena==133){escribir("Raguel",128,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==134){escribir("Laque",129,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==135){escribir("Raguel",130,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==136){escribir("Laque",131,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==137){escribir("Raguel",132,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==138){especialEscribir(133,1);audio("casual");general.escena=141;}
        else if(general.escena==139){escribir("Raguel",134,"estandar",0,0,0);fondo("fondoSalon");personaje("raguel");audio("casual");}
        else if(general.escena==140){especialEscribir(135,1);audio("casual");}
        else if(general.escena==141){especialEscribir(136,1);audio("casual");}
        else if(general.escena==142){calendario("13-7");audio("vacio");}
        else if(general.escena==143){escribir("Profesor",137,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==144){especialEscribir(138,1);audio("casual");}
        else if(general.escena==145){escribir("Raguel",139,"estandar",0,0,0);fondo("fondoSalon");personaje("raguelPreocupada");GetComponent<AudioSource>().PlayOneShot(audioEstomago);audio("casual");}
        else if(general.escena==146){especialEscribir(140,1);audio("casual");}
        else if(general.escena==147){especialEscribir(141,1);audio("casual");}
        else if(general.escena==148){especialEscribir(142,1);audio("casual");}
        else if(general.escena==149){escribir("Raguel",143,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");GetComponent<AudioSource>().PlayOneShot(audioEstomago);audio("casual");}
        else if(general.escena==150){especialEscribir(144,1);audio("casual");}
        else if(general.escena==151){escribir("",0,"dual",145,146,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==152){if(opc==1){escribir("Laque",147,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");}else{especialEscribir(155,1);general.escena=159;}audio("casual");}
        else if(general.escena==153){escribir("Raguel",148,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==154){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoComedor");audio("casual");}
        else if(general.escena==155){escribir("Raguel",149,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==156){escribir("Laque",150,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==157){escribir("Raguel",151,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==158){especialEscribir(153,1);audio("casual");}
        else if(general.escena==159){especialEscribir(154,1);audio("casual");}
        else if(general.escena==160){calendario("20-7");audio("vacio");}
        else if(general.escena==161){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==162){especialEscribir(156,1);audio("suspenso");}
        else if(general.escena==163){especialEscribir(157,1);audio("suspenso");}
        else if(general.escena==164){especialEscribir(158,1);audio("suspenso");}
        else if(general.escena==165){especialEscribir(159,1);audio("suspenso");}
        else if(general.escena==166){especialEscribir(160,1);audio("suspenso");}
        else if(general.escena==167){especialEscribir(161,1);audio("suspenso");}
        else if(general.escena==168){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==169){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("suspenso");}
        else if(general.escena==170){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("suspenso");}
        else if(general.escena==171){escribir("",0,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");GetComponent<AudioSource>().PlayOneShot(audioPuerta);audio("suspenso");}
        else if(general.escena==172){especialEscribir(162,1);audio("suspenso");}
        else if(general.escena==173){especialEscribir(163,1);audio("suspenso");}
        else if(general.escena==174){especialEscribir(164,1);audio("suspenso");}
        else if(general.escena==175){escribir("Laque",165,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==176){escribir("???",166,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==177){escribir("Laque",167,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==178){escribir("???",168,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==179){escribir("Laque",169,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==180){escribir("",0,"dual",170,171,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==181){escribir("???",172,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");
            decision=opc;
            // Stored under its own key, apart from guardar's escena and opc, so later saves that
            // overwrite those two keys leave it intact; Start reads it back on the next load.
            PlayerPrefs.SetInt("decision",decision);}
        else if(general.escena==182){escribir("Laque",173,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");general.escena=183;}
        else if(general.escena==184){escribir("???",174,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==185){escribir("Laque",175,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==186){especialEscribir(176,1);audio("suspenso");}
        else if(general.escena==187){escribir("Laque",177,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==188){escribir("???",178,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==189){escribir("Laque",179,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==190){escribir("???",180,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==191){escribir("Laque",181,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==192){escribir("???",182,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==193){escribir("Laque",183,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==194){escribir("???",184,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==195){escribir("Laque",185,"estandar",0,0,0);personaje("vacio");fondo("fondoNegro");audio("suspenso");GetComponent<AudioSource>().PlayOneShot(audioDisparo);}
        else if(general.escena==196){escribir("Raguel",186,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==197){escribir("Laque",187,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==198){escribir("Raguel",188,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==199){escribir("Laque",189,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==200){escribir("Raguel",190,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==201){escribir("Laque",191,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==202){escribir("Raguel",192,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==203){escribir("Laque",193,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==204){escribir("Raguel",194,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==205){escribir("Laque",195,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==206){escribir("Raguel",196,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==207){especialEscribir(197,1);audio("gracioso");}
        else if(general.escena==208){escribir("Raguel",198,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==209){escribir("Laque",199,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==210){escribir("Raguel",200,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==211){calendario("8-8");audio("vacio");}
        else if(general.escena==212){especialEscribir(201,1);audio("casual");}
        else if(general.escena==213){especialEscribir(202,1);audio("casual");}
        else if(general.escena==214){especialEscribir(203,1);audio("casual");}
        else if(general.escena==215){escribir("Profesor",204,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==216){escribir("Raguel",205,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==217){especialEscribir(206,1);audio("casual");}
        else if(general.escena==218){escribir("Raguel",207,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==219){escribir("profesor",208,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==220){especialEscribir(209,1);audio("casual");}
        else if(general.escena==221){escribir("Raguel",210,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==222){escribir("profesor",211,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==223){escribir("Raguel",212,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==224){escribir("profesor",213,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==225){escribir("Raguel",214,"estandar",0,0,0);personaje("raguelPreocupada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==226){escribir("profesor",215,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==227){escribir("Alumnos",216,"estandar",0,0,0);GetComponent<AudioSource>().PlayOneShot(audioRisas);personaje("raguelAvergonzada");fondo("fondoSalon");audio("casual");}
        else if(general.escena==228){escribir("profesor",217,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==229){escribir("",0,"dual",218,219,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==230){if(opc==1){escribir("Laque",220,"estandar",0,0,0);}else{escribir("alumnos",0,"estandar",0,0,0);general.escena=243;}personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==231){escribir("profesor",221,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==232){escribir("Laque",222,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==233){escribir("profesor",223,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==234){escribir("Laque",224,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==235){escribir("profesor",225,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==236){escribir("Laque",226,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==237){escribir("profesor",227,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==238){escribir("Laque",228,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==239){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCastigo");audio("casual");}
        else if(general.escena==240){escribir("Laque",229,"estandar",0,0,0);personaje("vacio");fondo("fondoCastigo");audio("casual");}
        else if(general.escena==241){escribir("Raguel",230,"estandar",0,0,0);personaje("vacio");fondo("fondoCastigo");audio("casual");}
        else if(general.escena==242){escribir("Laque",231,"estandar",0,0,0);personaje("vacio");fondo("fondoCastigo");audio("casual");}
        else if(general.escena==243){escribir("Raguel",232,"estandar",0,0,0);personaje("vacio");fondo("fondoCastigo2");audio("casual");}
        else if(general.escena==244){calendario("9-8");}
        else if(general.escena==245){especialEscribir(233,1);audio("suspenso");}
        else if(general.escena==246){especialEscribir(234,1);audio("suspenso");}
        else if(general.escena==247){escribir("Laque",235,"estandar",0,0,0);personaje("vacio");fondo("fondoSalon");audio("casual");}
        else if(general.escena==248){escribir("profesor",236,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==249){escribir("Laque",237,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==250){escribir("profesor",238,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==251){escribir("Laque",239,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==252){escribir("profesor",240,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==253){especialEscribir(241,1);audio("casual");}
        else if(general.escena==254){escribir("Laque",242,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==255){escribir("profesor",243,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==256){escribir("profesor",244,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==257){escribir("Laque",245,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==258){especialEscribir(246,1);audio("casual");}
        else if(general.escena==259){especialEscribir(247,1);personaje("vacio");fondo("vacio");audio("casual");}
        else if(general.escena==260){escribir("Laque",248,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==261){escribir("profesor",249,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==262){escribir("Laque",250,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==263){escribir("profesor",251,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==264){escribir("Laque",252,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==265){especialEscribir(253,1);audio("casual");}
        else if(general.escena==266){calendario("10-9");audio("suspenso");}
        else if(general.escena==267){especialEscribir(254,1);audio("suspenso");}
        else if(general.escena==268){especialEscribir(255,1);audio("suspenso");}
        else if(general.escena==269){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus01");audio("movida");}
        else if(general.escena==270){especialEscribir(256,1);audio("movida");}
        else if(general.escena==271){especialEscribir(257,1);audio("movida");}
        else if(general.escena==272){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus01");audio("movida");}
        else if(general.escena==273){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus02");audio("movida");}
        else if(general.escena==274){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus03");audio("movida");}
        else if(general.escena==275){especialEscribir(258,1);audio("movida");}
        else if(general.escena==276){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus04");audio("movida");}
        else if(general.escena==277){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus05");audio("accion");}
        else if(general.escena==278){especialEscribir(259,1);audio("accion");}
        else if(general.escena==279){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBus05");audio("accion");}
        else if(general.escena==280){especialEscribir(260,1);audio("accion");}
        else if(general.escena==281){especialEscribir(261,1);personaje("vacio");fondo("fondoBus05");audio("accion");}
        else if(general.escena==282){especialEscribir(262,1);audio("accion");}
        else if(general.escena==283){escribir("",0,"dual",263,264,0);personaje("vacio");fondo("fondoBus05");audio("accion");}
        else if(general.escena==284){if(opc==1){especialEscribir(266,1);}else{especialEscribir(265,1);general.escena=294;}audio("accion");}
        else if(general.escena==285){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBusDefensa");audio("accion");}
        else if(general.escena==286){escribir("Laque",267,"estandar",0,0,0);personaje("vacio");fondo("fondoBusDefensa");audio("accion");}
        else if(general.escena==287){escribir("Pasajeros",269,"estandar",0,0,0);personaje("vacio");fondo("fondoBusDefensa");audio("accion");}
        else if(general.escena==288){calendario("5min +");personaje("vacio");fondo("fondoBusDefensa");audio("accion");}
        else if(general.escena==289){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==290){escribir("Raguel",270,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==291){escribir("Laque",271,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==292){escribir("Raguel",272,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==293){escribir("Laque",273,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==294){escribir("Raguel",274,"estandar",0,0,0);personaje("vacio");fondo("fondoBusFin");audio("gracioso");}
        else if(general.escena==295){calendario("15-9");audio("suspenso");}
        else if(general.escena==296){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==297){especialEscribir(275,1);audio("suspenso");}
        else if(general.escena==298){especialEscribir(276,1);audio("suspenso");}
        else if(general.escena==299){escribir("Papá de Raguel",277,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==300){escribir("Papá de Raguel",278,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==301){escribir("Papá de Raguel",279,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==302){especialEscribir(280,1);audio("suspenso");}
        else if(general.escena==303){especialEscribir(281,1);audio("suspenso");}
        else if(general.escena==304){escribir("Enfermera",282,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==305){escribir("",0,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==306){contScreamerGO.GetComponent<contScreamer>().Activar("enfermera");audio("suspenso");}
        else if(general.escena==307){escribir("Laque",283,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==308){escribir("Enfermera",284,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==309){escribir("Laque",285,"estandar",0,0,0);personaje("padreyEnfermera");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==310){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==311){especialEscribir(286,1);audio("suspenso");}
        else if(general.escena==312){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==313){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("suspenso");}
        else if(general.escena==314){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("suspenso");}
        else if(general.escena==315){escribir("",0,"estandar",0,0,0);GetComponent<AudioSource>().PlayOneShot(audioPuerta);personaje("raguelEspalda");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==316){escribir("Laque",287,"estandar",0,0,0);personaje("raguelEspalda");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==317){escribir("Raguel",288,"estandar",0,0,0);personaje("raguelEspalda");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==318){escribir("Laque",289,"estandar",0,0,0);personaje("raguelEspalda2");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==319){escribir("Raguel",290,"estandar",0,0,0);personaje("raguelEspalda2");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==320){escribir("Laque",291,"estandar",0,0,0);personaje("raguelEspalda2");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==321){escribir("Raguel",292,"estandar",0,0,0);personaje("raguelEspalda3");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==322){escribir("Raguel",293,"estandar",0,0,0);personaje("raguelEspalda3");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==323){escribir("Raguel",294,"estandar",0,0,0);personaje("raguelEspalda3");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==324){escribir("Raguel",295,"estandar",0,0,0);personaje("raguelEspalda4");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==325){escribir("Raguel",296,"estandar",0,0,0);personaje("raguelEspalda4");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==326){escribir("Raguel",297,"estandar",0,0,0);personaje("raguelEspalda4");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==327){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoNegro");audio("revelacion");}
        else if(general.escena==328){especialEscribir(298,1);audio("revelacion");}
        else if(general.escena==329){especialEscribir(299,1);audio("revelacion");}
        else if(general.escena==330){especialEscribir(300,1);audio("revelacion");}
        else if(general.escena==331){especialEscribir(301,1);audio("revelacion");}
        else if(general.escena==332){especialEscribir(302,1);audio("revelacion");}
        else if(general.escena==333){escribir("Raguel",303,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==334){escribir("Laque",304,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==335){escribir("Raguel",305,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==336){escribir("Laque",306,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==337){escribir("Raguel",307,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==338){escribir("Laque",308,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==339){escribir("Raguel",309,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==340){escribir("Laque",310,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==341){escribir("Raguel",311,"estandar",0,0,0);personaje("raguel");fondo("fondoNegro");audio("gracioso");}
        else if(general.escena==342){calendario("20-9");audio("suspenso");}
        else if(general.escena==343){especialEscribir(312,1);audio("suspenso");}
        else if(general.escena==344){especialEscribir(313,1);audio("suspenso");}
        else if(general.escena==345){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoSalon");audio("casual");}
        else if(general.escena==346){escribir("Laque",314,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==347){escribir("profesor",315,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==348){escribir("profesor",316,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==349){escribir("Laque",317,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==350){escribir("profesor",318,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("casual");}
        else if(general.escena==351){calendario("15min +");audio("casual");}
        else if(general.escena==352){escribir("Raguel",319,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoCasaRaguel");audio("gracioso");}
        else if(general.escena==353){escribir("Laque",320,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoCasaRaguel");audio("gracioso");}
        else if(general.escena==354){escribir("Raguel",321,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoCasaRaguel");audio("gracioso");}
        else if(general.escena==355){especialEscribir(322,1);audio("gracioso");}
        else if(general.escena==356){escribir("Raguel",323,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoCasaRaguel");audio("gracioso");}
        else if(general.escena==357){escribir("Laque",324,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==358){escribir("Raguel",325,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==359){especialEscribir(326,1);audio("gracioso");}
        else if(general.escena==360){escribir("Laque",327,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==361){escribir("Raguel",328,"estandar",0,0,0);personaje("raguelSerquilloSorprendida");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==362){escribir("Laque",329,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==363){escribir("Raguel",330,"estandar",0,0,0);personaje("raguelSerquillo");fondo("fondoSalaRaguel");audio("gracioso");}
        else if(general.escena==364){especialEscribir(331,1);audio("gracioso");}
        else if(general.escena==365){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoHerida");audio("revelacion");}
        else if(general.escena==366){escribir("Raguel",332,"estandar",0,0,0);personaje("raguelSerquilloEnojada");fondo("fondoSalaRaguel");audio("revelacion");}
        else if(general.escena==367){escribir("Laque",333,"estandar",0,0,0);personaje("raguelSerquilloEnojada");fondo("fondoSalaRaguel");audio("revelacion");}
        else if(general.escena==368){escribir("Raguel",334,"estandar",0,0,0);personaje("raguelSerquilloEnojada");fondo("fondoSalaRaguel");audio("revelacion");}
        else if(general.escena==369){escribir("Laque",335,"estandar",0,0,0);personaje("raguelSerquilloEnojada");fondo("fondoSalaRaguel");audio("revelacion");}
        else if(general.escena==370){escribir("Raguel",336,"estandar",0,0,0);personaje("raguelSerquilloEnojada");fondo("fondoSalaRaguel");audio("revelacion");}
        else if(general.escena==371){especialEscribir(337,1);audio("revelacion");}
        else if(general.escena==372){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoMano");audio("revelacion");}
        else if(general.escena==373){especialEscribir(338,1);audio("revelacion");}
        else if(general.escena==374){escribir("Raguel",339,"estandar",0,0,0);personaje("vacio");fondo("fondoMano");audio("revelacion");}
        else if(general.escena==375){especialEscribir(340,1);audio("revelacion");}
        else if(general.escena==376){especialEscribir(341,1);audio("revelacion");}
        else if(general.escena==377){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==378){escribir("Raguel",342,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==379){especialEscribir(343,1);audio("revelacion");}
        else if(general.escena==380){escribir("Raguel",344,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==381){especialEscribir(345,1);audio("revelacion");}
        else if(general.escena==382){escribir("Raguel",346,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==383){escribir("Laque",347,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==384){escribir("Raguel",348,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==385){escribir("Laque",349,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==386){escribir("Raguel",350,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==387){escribir("Laque",351,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==388){escribir("Raguel",352,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==389){escribir("Laque",353,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==390){escribir("Raguel",354,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==391){escribir("Laque",355,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==392){escribir("Raguel",356,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==393){escribir("Laque",357,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==394){escribir("Raguel",358,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==395){escribir("Laque",359,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==396){escribir("Raguel",360,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==397){escribir("Laque",361,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==398){escribir("Raguel",362,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==399){especialEscribir(363,1);audio("revelacion");}
        else if(general.escena==400){escribir("Raguel",364,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==401){especialEscribir(365,1);audio("revelacion");}
        else if(general.escena==402){especialEscribir(366,1);audio("revelacion");}
        else if(general.escena==403){especialEscribir(367,1);audio("revelacion");}
        else if(general.escena==404){escribir("Laque",368,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==405){escribir("Raguel",369,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==406){escribir("Laque",370,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==407){escribir("Raguel",371,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==408){especialEscribir(372,1);audio("revelacion");}
        else if(general.escena==409){escribir("Raguel",373,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==410){especialEscribir(374,1);audio("revelacion");}
        else if(general.escena==411){escribir("Raguel",375,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==412){escribir("Laque",376,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==413){escribir("Raguel",377,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==414){escribir("Laque",378,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==415){escribir("Raguel",379,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==416){escribir("Raguel",380,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==417){especialEscribir(381,1);audio("revelacion");}
        else if(general.escena==418){escribir("Raguel",382,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==419){escribir("Raguel",383,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==420){escribir("Raguel",384,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==421){escribir("Raguel",385,"estandar",0,0,0);personaje("vacio");fondo("fondoManoFin");audio("revelacion");}
        else if(general.escena==422){calendario("11-10");audio("suspenso");}
        else if(general.escena==423){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==424){especialEscribir(386,1);audio("suspenso");}
        else if(general.escena==425){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==426){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("suspenso");}
        else if(general.escena==427){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("suspenso");}
        else if(general.escena==428){escribir("",0,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");GetComponent<AudioSource>().PlayOneShot(audioPuerta);audio("suspenso");}
        else if(general.escena==429){especialEscribir(387,1);audio("suspenso");}
        else if(general.escena==430){especialEscribir(388,1);audio("suspenso");}
        else if(general.escena==431){escribir("Laque",389,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==432){escribir("Asesino",390,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==433){escribir("Laque",391,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==434){escribir("Asesino",392,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==435){escribir("Laque",393,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==436){escribir("Asesino",394,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==437){escribir("Laque",395,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==438){escribir("Asesino",396,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==439){escribir("Laque",397,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==440){escribir("Asesino",398,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==441){escribir("Laque",399,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==442){escribir("Asesino",400,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==443){escribir("Laque",401,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==444){escribir("Asesino",402,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==445){escribir("Laque",403,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==446){escribir("Asesino",404,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==447){escribir("Laque",405,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==448){escribir("Asesino",406,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==449){especialEscribir(407,1);audio("suspenso");}
        else if(general.escena==450){escribir("Laque",408,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==451){escribir("Asesino",409,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==452){escribir("Laque",410,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==453){escribir("Asesino",411,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==454){escribir("Laque",412,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==455){escribir("Asesino",413,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==456){escribir("Laque",414,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==457){escribir("Asesino",415,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==458){escribir("Laque",416,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==459){escribir("Asesino",417,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==460){escribir("Laque",418,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==461){escribir("Asesino",419,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==462){escribir("Laque",420,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==463){escribir("Asesino",421,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==464){escribir("Laque",422,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==465){escribir("Asesino",423,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==466){escribir("Laque",424,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==467){escribir("Laque",425,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==468){escribir("Laque",426,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==469){escribir("Laque",427,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==470){escribir("Laque",428,"estandar",0,0,0);personaje("soratPistolaSombra");fondo("fondoNegro");audio("suspenso");}
        else if(general.escena==471){personaje("vacio");fondo("vacio");audio("suspenso");GetComponent<AudioSource>().PlayOneShot(audioDisparo);contDescGO.GetComponent<contDesc>().Activar();}
        else if(general.escena==472){especialEscribir(430,1);audio("suspenso");}
        else if(general.escena==473){especialEscribir(431,1);audio("suspenso");}
        else if(general.escena==474){especialEscribir(432,1);audio("suspenso");}
        else if(general.escena==475){especialEscribir(433,1);audio("suspenso");}
        else if(general.escena==476){escribir("Laque",434,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==477){escribir("Raguel",435,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==478){escribir("Laque",436,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==479){escribir("Raguel",437,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==480){escribir("Laque",438,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==481){escribir("Raguel",439,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==482){escribir("Laque",440,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==483){escribir("Raguel",441,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==484){escribir("Laque",442,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==485){escribir("Raguel",443,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==486){escribir("Raguel",444,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==487){escribir("Laque",445,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==488){escribir("Raguel",446,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==489){escribir("Raguel",447,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==490){escribir("Laque",448,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==491){escribir("Raguel",449,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==492){escribir("Laque",450,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==493){escribir("Raguel",451,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==494){escribir("Laque",452,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==495){escribir("Raguel",453,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==496){escribir("Laque",454,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==497){escribir("Raguel",455,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==498){escribir("Laque",456,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==499){escribir("Raguel",457,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==500){escribir("Laque",458,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==501){escribir("Raguel",459,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==502){escribir("Laque",460,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==503){escribir("Raguel",461,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==504){escribir("Laque",462,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("gracioso");}
        else if(general.escena==505){escribir("Raguel",463,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("pasadizo");audio("piano");}
        else if(general.escena==506){escribir("Laque",464,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("pasadizo");audio("piano");}
        else if(general.escena==507){escribir("Raguel",465,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("pasadizo");audio("piano");}
        else if(general.escena==508){escribir("Laque",466,"estandar",0,0,0);personaje("raguelSorprendida");fondo("pasadizo");audio("piano");}
        else if(general.escena==509){escribir("Laque",467,"estandar",0,0,0);personaje("raguelAvergonzada");fondo("pasadizo");audio("piano");}
        else if(general.escena==510){especialEscribir(468,1);audio("piano");}
        else if(general.escena==511){especialEscribir(469,1);audio("piano");}
        else if(general.escena==512){escribir("Raguel",470,"estandar",0,0,0);personaje("raguel");fondo("pasadizo");audio("piano");}
        else if(general.escena==513){especialEscribir(471,1);audio("piano");}        
        else if(general.escena==514){calendario("17-11");audio("suspenso");}
        else if(general.escena==515){especialEscribir(472,1);audio("suspenso");}
        else if(general.escena==516){escribir("Profesor",473,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("revelacion");}
        else if(general.escena==517){especialEscribir(474,1);audio("revelacion");}
        else if(general.escena==518){escribir("Laque",475,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("revelacion");}
        else if(general.escena==519){escribir("Profesor",476,"estandar",0,0,0);personaje("profesor");fondo("fondoSalon");audio("revelacion");}
        else if(general.escena==520){especialEscribir(477,1);audio("revelacion");}
        else if(general.escena==521){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==522){escribir("Aisa",478,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==523){escribir("Laque",479,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==524){escribir("Aisa",480,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==525){especialEscribir(481,1);audio("revelacion");}
        else if(general.escena==526){escribir("Laque",482,"estandar",0,0,0);personaje("aisaNormalAlegre");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==527){escribir("Aisa",483,"estandar",0,0,0);personaje("aisaNormalSorpresa");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==528){escribir("Laque",484,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==529){escribir("Aisa",485,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==530){escribir("Laque",486,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==531){escribir("Aisa",487,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==532){escribir("Laque",488,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==533){escribir("Aisa",489,"estandar",0,0,0);personaje("aisaNormalAlegre");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==534){escribir("Laque",490,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==535){escribir("Aisa",491,"estandar",0,0,0);personaje("aisaNormalAlegre");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==536){especialEscribir(492,1);audio("revelacion");}
        else if(general.escena==537){escribir("Laque",493,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==538){escribir("Aisa",494,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==539){escribir("Laque",495,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==540){escribir("Aisa",496,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==541){escribir("Laque",497,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==542){escribir("Aisa",498,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==543){escribir("Laque",499,"estandar",0,0,0);personaje("aisaNormalDuda");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==544){escribir("Aisa",500,"estandar",0,0,0);personaje("aisaNormalAlegre");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==545){escribir("Laque",501,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==546){escribir("Aisa",502,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCole");audio("revelacion");}
        else if(general.escena==547){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==548){escribir("Laque",503,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==549){escribir("Aisa",504,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==550){escribir("Laque",505,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==551){especialEscribir(506,1);audio("revelacion");}
        else if(general.escena==552){escribir("Aisa",507,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==553){escribir("Laque",508,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==554){especialEscribir(509,1);audio("revelacion");}
        else if(general.escena==555){escribir("Aisa",510,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==556){escribir("Laque",511,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoCuartoMoira");audio("revelacion");}
        else if(general.escena==557){escribir("",0,"estandar",0,0,0);personaje("");fondo("fondoSalonArmas");audio("revelacion");}
        else if(general.escena==558){escribir("Aisa",512,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoSalonArmas");audio("revelacion");}
        else if(general.escena==559){escribir("Laque",513,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoSalonArmas");audio("revelacion");}
        else if(general.escena==560){especialEscribir(514,1);audio("revelacion");}
        else if(general.escena==561){escribir("Laque",515,"estandar",0,0,0);personaje("vacio");fondo("fondoSalonArmas");audio("revelacion");}
        else if(general.escena==562){escribir("Aisa",516,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoSalonArmas");audio("revelacion");}
        else if(general.escena==563){escribir("Laque",517,"estandar",0,0,0);personaje("aisaNormal");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==564){escribir("",0,"estandar",0,0,0);personaje("caja01");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==565){escribir("",0,"estandar",0,0,0);personaje("caja02");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==566){especialEscribir(518,1);audio("previoAccion");}
        else if(general.escena==567){escribir("Aisa",519,"estandar",0,0,0);personaje("caja03");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==568){especialEscribir(520,1);audio("previoAccion");}
        else if(general.escena==569){escribir("Aisa",521,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==570){escribir("Laque",522,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==571){escribir("Aisa",523,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==572){escribir("Laque",524,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==573){especialEscribir(525,1);audio("previoAccion");}
        else if(general.escena==574){especialEscribir(526,1);audio("previoAccion");}
        else if(general.escena==575){escribir("Laque",527,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==576){escribir("Aisa",528,"estandar",0,0,0);personaje("aisaCajaEnojada");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==577){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoComparacion");audio("previoAccion");}
        else if(general.escena==578){especialEscribir(529,1);audio("previoAccion");}
        else if(general.escena==579){especialEscribir(530,1);audio("previoAccion");}
        else if(general.escena==580){escribir("Laque",531,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==581){escribir("Aisa",532,"estandar",0,0,0);personaje("aisaCajaEnojada");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==582){especialEscribir(533,1);audio("previoAccion");}
        else if(general.escena==583){escribir("Laque",534,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==584){escribir("Aisa",535,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==585){escribir("Aisa",536,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==586){escribir("Laque",537,"estandar",0,0,0);personaje("aisaCaja");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==587){escribir("Aisa",538,"estandar",0,0,0);personaje("aisaCajaIncredula");fondo("fondoSalonArmas");audio("previoAccion");}
        else if(general.escena==588){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");audio("previoAccion");}
        else if(general.escena==589){especialEscribir(539,1);audio("previoAccion");}
        else if(general.escena==590){escribir("Alumnos",540,"estandar",0,0,0);personaje("extrasEspalda");fondo("fondoCole");audio("previoAccion");}
        else if(general.escena==591){especialEscribir(541,1);audio("previoAccion");}
        else if(general.escena==592){especialEscribir(542,1);audio("previoAccion");}
        else if(general.escena==593){escribir("Laque",543,"estandar",0,0,0);personaje("extrasEspalda");fondo("fondoCole");audio("previoAccion");}
        else if(general.escena==594){escribir("Alumnos",544,"estandar",0,0,0);personaje("extrasEspalda");fondo("fondoCole");audio("previoAccion");}
        else if(general.escena==595){escribir("Laque",545,"estandar",0,0,0);personaje("extrasEspalda");fondo("fondoCole");audio("previoAccion");}
        else if(general.escena==596){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("previoAccion");}
        else if(general.escena==597){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("previoAccion");}
        else if(general.escena==598){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("previoAccion");}
        else if(general.escena==599){especialEscribir(546,1);audio("previoAccion");}
        else if(general.escena==600){especialEscribir(547,1);audio("previoAccion");}
        else if(general.escena==601){especialEscribir(548,1);audio("previoAccion");}
        else if(general.escena==602){escribir("",0,"dual",549,550,0);personaje("vacio");fondo("pasadizo3");audio("previoAccion");}
        else if(general.escena==603){if(opc==1){especialEscribir(551,1);}else{especialEscribir(552,1);general.escena=636;}audio("previoAccion");}
        else if(general.escena==604){escribir("",0,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");GetComponent<AudioSource>().PlayOneShot(audioPuerta);audio("previoAccion");}
        else if(general.escena==605){escribir("Laque",553,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==606){escribir("Sora",554,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==607){escribir("Laque",555,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==608){escribir("Sora",556,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==609){especialEscribir(557,1);audio("previoAccion");}
        else if(general.escena==610){escribir("Laque",558,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==611){escribir("Sora",559,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==612){escribir("Laque",560,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==613){escribir("Sora",561,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==614){escribir("Laque",562,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==615){escribir("Sora",563,"estandar",0,0,0);personaje("soratSuicidio");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==616){especialEscribir(564,1);audio("previoAccion");}
        else if(general.escena==617){escribir("Sora",565,"estandar",0,0,0);personaje("soratSuicidioRisa");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==618){especialEscribir(566,1);audio("previoAccion");}
        else if(general.escena==619){especialEscribir(567,1);audio("previoAccion");}
        else if(general.escena==620){escribir("Sora",568,"estandar",0,0,0);personaje("soratSuicidioRisa");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==621){escribir("Laque",569,"estandar",0,0,0);personaje("soratSuicidioRisa");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==622){escribir("Sora",570,"estandar",0,0,0);personaje("soratApuntando");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==623){especialEscribir(571,1);audio("previoAccion");}
        else if(general.escena==624){escribir("Sora",572,"estandar",0,0,0);personaje("soratApuntando");fondo("fondoAsotea");audio("previoAccion");}
        else if(general.escena==625){escribir("Laque",573,"estandar",0,0,0);personaje("soratApuntando");fondo("fondoAsotea");audio("pianoRomantico");}
        else if(general.escena==626){escribir("",0,"estandar",0,0,0);personaje("soratSacrificioPrevio");fondo("fondoAsotea");audio("pianoRomantico");}
        else if(general.escena==627){escribir("",0,"estandar",0,0,0);personaje("soratSacrifico");fondo("fondoAsotea");audio("pianoRomantico");GetComponent<AudioSource>().PlayOneShot(audioDisparo);}
        else if(general.escena==628){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("premonicion");audio("pianoRomantico");}
        else if(general.escena==629){contFinalGO.GetComponent<contFinal>().Activar();audio("pianoRomantico");}
        else if(general.escena==630){especialEscribir(575,2);audio("pianoRomantico");}
        else if(general.escena==631){especialEscribir(576,2);audio("pianoRomantico");}
        else if(general.escena==632){especialEscribir(577,2);audio("pianoRomantico");}
        else if(general.escena==633){especialEscribir(578,2);audio("pianoRomantico");}
        else if(general.escena==634){especialEscribir(579,2);audio("pianoRomantico");}
        else if(general.escena==635){especialEscribir(580,2);audio("pianoRomantico");}
        else if(general.escena==636){especialEscribir(581,2);audio("pianoRomantico");general.escena=999999999;}
        else if(general.escena==637){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==638){escribir("Laque",583,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==639){escribir("Sora",584,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==640){escribir("Sora",585,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==641){escribir("Sora",586,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==642){escribir("Sora",587,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==643){escribir("Sora",588,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==644){escribir("Sora",589,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");}
        else if(general.escena==645){especialEscribir(590,1);audio("intriga");}
        else if(general.escena==646){especialEscribir(591,1);audio("intriga");}
        else if(general.escena==647){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("intriga");GetComponent<AudioSource>().PlayOneShot(audioDisparo);}
        else if(general.escena==648){especialEscribir(592,1);audio("intriga");}
        else if(general.escena==649){especialEscribir(593,1);audio("intriga");}
        else if(general.escena==650){calendario("18-11");audio("suspenso");}
        else if(general.escena==651){especialEscribir(594,1);audio("suspenso");}
        else if(general.escena==652){especialEscribir(595,1);audio("suspenso");}
        else if(general.escena==653){especialEscribir(596,1);audio("suspenso");}
        else if(general.escena==654){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoSalon");audio("piano");}
        else if(general.escena==655){escribir("Laque",597,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoSalon");audio("piano");}
        else if(general.escena==656){especialEscribir(598,1);audio("piano");}
        else if(general.escena==657){escribir("Raguel",599,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoSalon");audio("piano");}
        else if(general.escena==658){especialEscribir(600,1);audio("piano");}
        else if(general.escena==659){especialEscribir(601,1);audio("piano");}
        else if(general.escena==660){especialEscribir(602,1);audio("piano");}
        else if(general.escena==661){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoSalon");audio("piano");}
        else if(general.escena==662){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");audio("piano");}
        else if(general.escena==663){escribir("??",603,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");GetComponent<AudioSource>().PlayOneShot(audioLlanto);audio("piano");}
        else if(general.escena==664){especialEscribir(604,1);audio("piano");}
        else if(general.escena==665){escribir("??",0,"estandar",0,0,0);personaje("aisaLlorando");fondo("fondoCole");audio("piano");}
        else if(general.escena==666){escribir("Laque",605,"estandar",0,0,0);personaje("aisaLlorando");fondo("fondoCole");audio("piano");}
        else if(general.escena==667){escribir("Aisa",606,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==668){especialEscribir(607,1);audio("piano");}
        else if(general.escena==669){escribir("Laque",608,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==670){escribir("Aisa",609,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==671){escribir("Laque",610,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==672){escribir("Aisa",611,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==673){escribir("Aisa",612,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==674){escribir("Aisa",613,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==675){escribir("Laque",614,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==676){escribir("Aisa",615,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==677){escribir("Laque",616,"estandar",0,0,0);personaje("aisaChalina");fondo("fondoCole");audio("piano");}
        else if(general.escena==678){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");audio("piano");}
        else if(general.escena==679){especialEscribir(617,1);audio("piano");}
        else if(general.escena==680){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoCole");audio("piano");}
        else if(general.escena==681){escribir("Raguel",618,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==682){escribir("Laque",619,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==683){escribir("Raguel",620,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==684){escribir("Raguel",621,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==685){escribir("Laque",622,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==686){escribir("Raguel",623,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==687){escribir("Raguel",624,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==688){escribir("Raguel",625,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==689){escribir("Raguel",626,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==690){escribir("Laque",627,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==691){escribir("Raguel",628,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==692){escribir("Laque",629,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==693){escribir("Raguel",167,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==694){escribir("Laque",168,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==695){if(decision==1){escribir("Raguel",632,"estandar",0,0,0);}else{escribir("Raguel",633,"estandar",0,0,0);}personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==696){escribir("Laque",172,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==697){escribir("Raguel",173,"estandar",0,0,0);personaje("raguelEnojada");fondo("fondoCole");audio("piano");}
        else if(general.escena==698){calendario("19-11");audio("suspenso");}
        else if(general.escena==699){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==700){escribir("",0,"estandar",0,0,0);personaje("raguelFantasma");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==701){escribir("Laque",636,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==702){escribir("Raguel",637,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==703){escribir("Laque",638,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==704){escribir("Raguel",639,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==705){escribir("Laque",640,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==706){escribir("Raguel",641,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==707){escribir("Laque",642,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==708){escribir("Raguel",643,"estandar",0,0,0);personaje("raguelMuertaSeria");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==709){escribir("Laque",644,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==710){especialEscribir(645,1);personaje("vacio");fondo("vacio");audio("suspenso");}
        else if(general.escena==711){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo");audio("suspenso");}
        else if(general.escena==712){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo2");audio("suspenso");}
        else if(general.escena==713){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("pasadizo3");audio("suspenso");}
        else if(general.escena==714){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("fondoNegro");audio("suspenso");GetComponent<AudioSource>().PlayOneShot(audioPuerta);}
        else if(general.escena==715){escribir("",0,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==716){escribir("Laque",646,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==717){escribir("???",647,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==718){escribir("Laque",648,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==719){escribir("???",649,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==720){escribir("???",650,"estandar",0,0,0);personaje("asesino");fondo("fondoNegro");audio("intriga");}
        else if(general.escena==721){escribir("",0,"estandar",0,0,0);personaje("raguelPistola");fondo("fondoNegro");audio("pianoRomantico");}
        else if(general.escena==722){escribir("",0,"estandar",0,0,0);personaje("raguelSacrificioPrevio");fondo("fondoNegro");audio("pianoRomantico");}
        else if(general.escena==723){escribir("",0,"estandar",0,0,0);personaje("raguelSacrificio");fondo("fondoNegro");audio("pianoRomantico");GetComponent<AudioSource>().PlayOneShot(audioDisparo);}
        else if(general.escena==724){escribir("",0,"estandar",0,0,0);personaje("vacio");fondo("premonicion");audio("pianoRomantico");}
        else if(general.escena==725){contFinalGO.GetComponent<contFinal>().Activar();audio("pianoRomantico");}
        else if(general.escena==726){especialEscribir(651,2);audio("pianoRomantico");}
        else if(general.escena==727){especialEscribir(652,2);audio("pianoRomantico");}
        else if(general.escena==728){especialEscribir(653,2);audio("pianoRomantico");}
        else if(general.escena==729){especialEscribir(654,2);audio("pianoRomantico");}
        else if(general.escena==730){especialEscribir(655,2);audio("pianoRomantico");}
        else if(general.escena==731){especialEscribir(656,2);audio("pianoRomantico");}
        else if(general.escena==732){especialEscribir(657,2);audio("pianoRomantico");}
        else if(general.escena==733){especialEscribir(658,2);audio("pianoRomantico");}
        else{personaje("vacio");fondo("vacio");audio("pianoRomantico");contReinicioGO.GetComponent<contReinicio>().activar();}
        // Shared step after every branch: the next scene is one more than the value the branch
        // left in general.escena, so a jump names the scene before its target. Scene 126 with opc
        // 2 sets 138, and play resumes at 139. Scene 636 sets 999999999, making the next value
        // 1000000000, which is far below int's maximum of 2147483647 and matches no branch.
        general.escena++;
        // Runs on every call, including choice, overlay and restart scenes, on top of any one-shot
        // the branch already started and the track chosen through audio().
        GetComponent<AudioSource>().PlayOneShot(audioPagina);
        // Stores the scene just shown rather than the next one.
        guardar();
    }

    /// <summary>
    /// Coroutine that runs only when started with StartCoroutine. It points the shared counter at
    /// 513, plays this object's TweenAlpha in reverse, waits 0.8 seconds and then loads the scene
    /// named "intro". WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the wait
    /// does not end.
    /// </summary>
    private IEnumerator secuenciaFin(){
        // Set before the fade, so the value is already in place when "intro" loads. general.escena
        // is read through its type name and so is static, and Unity keeps static values across
        // scene loads; scene 513 is therefore the one the next avanzar call shows, unless other
        // code changes it first.
        general.escena=513;
		// Starts the reverse tween and returns at once; the yield below is what holds back the
		// load.
		GetComponent<TweenAlpha>().PlayReverse();
		// Fixed delay: if the tween runs longer than 0.8 seconds, the level change cuts it off.
		yield return new WaitForSeconds(0.8f);
		// Application.LoadLevel loads a scene by name, so "intro" must be listed in the build's
		// scenes or the load fails.
		Application.LoadLevel("intro");
	}
}
