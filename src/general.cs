using UnityEngine;

/// <summary>
/// Story state shared by every scene. escena is the scene the next avanzar shows; it starts from the
/// scene saved under "escena", so a restarted game shows that scene again (0 on a first run).
/// </summary>
public class general {

	public static int escena = PlayerPrefs.GetInt("escena", 0);
}
