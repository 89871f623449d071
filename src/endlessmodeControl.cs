/*
 * Holds a static startGame flag shared by all instances, plus per-object crash and lapcompleted
 * flags.
 */
using UnityEngine;

public class endlessmodeControl : MonoBehaviour {

	public static bool startGame;
	public bool crash, lapcompleted;
}
