// Plays the engine's part: makes the objects, sends the trigger calls, runs the frames.
using UnityEngine;

var character = new SimpleMovement();
character.SendMessage("Awake");
var collider = new Collider2D { gameObject = character.gameObject };
var teleports = new Teleport[4];
var inside = new bool[4];
for (int i = 0; i < 4; i++) {
	// Each pad gets its 1-based number and the shared array, and sits at x = 10 × (i + 1), so the
	// pads lie at 10, 20, 30 and 40.
	teleports[i] = new Teleport { teleport = i + 1, teleports = teleports };
	teleports[i].transform.position.x = 10 * (i + 1);
}
// The first argument picks the starting pad: "3" puts the character at x = 30, on pad 3.
character.transform.position.x = 10 * int.Parse(args[0]);
Time.deltaTime = 0.02f;
for (int frame = 0; frame < 40; frame++) {
	Time.time += Time.deltaTime;
	for (int i = 0; i < 4; i++) {
		bool now = Math.Abs(teleports[i].transform.position.x - character.transform.position.x) < 1;
		// A message goes out only when the state changes, so each arrival within 1 unit sends one
		// enter and each departure sends one exit.
		if (now != inside[i]) {
			teleports[i].SendMessage(now ? "OnTriggerEnter2D" : "OnTriggerExit2D", collider);
		}
		inside[i] = now;
	}
	foreach (var pad in teleports) {
		pad.RunFrame();
	}
	Console.WriteLine($"{Time.time:F2}s x={character.transform.position.x:F2} movementEnabled={character.movementEnabled} pads enabled={string.Join(",", teleports.Select(t => t.enabled))}");
}
