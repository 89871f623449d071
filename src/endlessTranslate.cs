/*
 * Each frame, moves this object left at a fixed speed while a race runs, reading start, crash and
 * lap flags from whichever player controller the loaded scene uses.
 */
using UnityEngine;

public class endlessTranslate : MonoBehaviour {

	public Transform childplayer;

	bool playerCrashed;
	bool isboost;
	Vector3 startingPosition;
	bool start;
	public Transform player;
	bool lapclear;

	void Start () {}
	
	// Update is called once per frame
	void Update ()
	{
		// Only these four scene names refresh the flags; in any other scene they keep their last
		// values, which begin false.
		if (Application.loadedLevelName.Equals ("endlessMode") || Application.loadedLevelName.Equals ("knockout")) {
			start = endlessmodeControl.startGame;
			playerCrashed=player.GetComponent<endlessmodeControl>().crash;
			lapclear=player.GetComponent<endlessmodeControl>().lapcompleted;
		}
		if (Application.loadedLevelName.Equals ("heavybikeGame") || Application.loadedLevelName.Equals ("heavybikeGameNew")) {
			start = endlessTallguyControl.startGame;
			playerCrashed=player.GetComponent<endlessTallguyControl>().crash;
			lapclear=player.GetComponent<endlessTallguyControl>().lapcompleted;
		}
		// Movement also stops once the child opponent crashes or its death animation plays.
		if (start && !playerCrashed && !lapclear && !childplayer.GetComponent<Opponentendless>().crashed && endlessmodeGraphics.gameMode=="Idle" && !childplayer.GetComponent<Animation>().IsPlaying("death"))
		{
			// 0.9 a frame at 50 frames a second
			transform.Translate(Vector3.left*45f*Time.deltaTime);
		}
	}

}
