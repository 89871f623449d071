// Plays the engine's part for the scripts in src/.
using System;
using System.Linq;
using UnityEngine;

// The first argument is required; running with no arguments throws IndexOutOfRangeException.
Application.loadedLevelName = args[0];
// The optional second argument must parse as an int, or int.Parse throws FormatException.
if (args.Length > 1)
	PlayerPrefs.SetInt("KnockOutLevel", int.Parse(args[1]));

var player = new GameObject();
player.AddComponent<endlessmodeControl>();
player.AddComponent<endlessTallguyControl>();

var bikes = new Transform[5];
for (int i = 0; i < 5; i++) {
	var opponent = new GameObject().AddComponent<endlessTranslate>();
	opponent.gameObject.AddComponent<Opponentendless>();
	opponent.gameObject.AddComponent<Animation>();
	opponent.player = player.GetComponent<Transform>();
	// Each opponent's own transform serves as its childplayer and as the bike the controller and
	// the final report use.
	bikes[i] = opponent.childplayer = opponent.transform;
}
var controller = new GameObject().AddComponent<ObjectController>();
(controller.bike1, controller.bike2, controller.bike3, controller.bike4, controller.bike5) = (bikes[0], bikes[1], bikes[2], bikes[3], bikes[4]);

var wall = new GameObject().AddComponent<DestroyIntoPieces>();
wall.debrisPrefab = new GameObject();
// The prefab gets two Rigidbody components, so a copy of it reports two blast values.
wall.debrisPrefab.AddComponent<Rigidbody>();
wall.debrisPrefab.AddComponent<Rigidbody>();

void Send(string methodName) {
	foreach (var gameObject in GameObject.all)
		if (gameObject.activeSelf)
			gameObject.SendMessage(methodName);
}

// Start runs once, before the startGame flags are raised, so the frames that follow see a started
// game.
Send("Start");
endlessmodeControl.startGame = endlessTallguyControl.startGame = true;
for (int frame = 0; frame < 10; frame++) {
	// The step follows timeScale, so a script that changes it alters the next frame: at 0.5 each
	// frame advances 0.01.
	Time.deltaTime = 0.02f * Time.timeScale;
	// The collision comes before frame 5's Update, with one contact at the default point (0, 0,
	// 0).
	if (frame == 5)
		wall.gameObject.SendMessage("OnCollisionEnter", new Collision { contacts = new[] { new ContactPoint() } });
	Send("Update");
	// Time advances after Update, so frame 0 runs at time 0 and frame 9 at 0.18 when timeScale
	// stays 1.
	Time.time += Time.deltaTime;
}

Console.WriteLine("bikes x: " + string.Join(", ", bikes.Select(bike => bike.position.x + (bike.gameObject.activeSelf ? "" : " out"))));
// Reads the Rigidbodies of whichever GameObject was created last.
var pieces = GameObject.all.Last().components.OfType<Rigidbody>();
Console.WriteLine($"timeScale {Time.timeScale}, blasts {string.Join(" ", pieces.Select(piece => piece.explosionForce))}, wall goes at {wall.gameObject.destroyTime}");
