/*
 * Marks an opponent bike with a public crashed flag, false until set.
 */
using UnityEngine;

public class Opponentendless : MonoBehaviour {

	public bool crashed;
}
