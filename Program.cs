// Does the engine's part; the arguments are TAG NAME pairs of triggers.
using UnityEngine;

// Sets up a race of three checkpoints and one lap with an opponent car, feeds it one trigger per
// argument pair, then prints its progress and car state.
new GameObject("RaceManager", new RaceManager { totalCheckPoints = 3, totalLaps = 1 });
var script = new OpponentScript();
var car = new RCCCarControllerV2();
var opponent = new GameObject("Opponent", script, car);
opponent.SendMessage("Start");
// A trailing unpaired argument is skipped; with three arguments only one trigger is sent.
for( int i = 0; i + 1 < args.Length; i += 2 ){
	var trigger = new Collider();
	new GameObject(args[i + 1], trigger).tag = args[i];
	opponent.SendMessage("OnTriggerEnter", trigger);
}
System.Console.WriteLine($"checkpoint {script.opponentCheckPoint}, lap {script.opponentLap}, maxspeed {car.maxspeed}, brakeInput {car.brakeInput}, engineRunning {car.engineRunning}");
