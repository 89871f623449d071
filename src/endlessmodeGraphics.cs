/*
 * Holds one static game mode string for the whole process, starting at "Idle".
 */
using UnityEngine;

public class endlessmodeGraphics : MonoBehaviour {

	public static string gameMode = "Idle";
}
