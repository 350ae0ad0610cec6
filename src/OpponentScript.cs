/*
 * Tracks an AI car's checkpoint and lap progress through trigger colliders and stops the car once
 * it finishes the race. Start copies the totals from the RaceManager object, which must exist in
 * the scene.
 */
using UnityEngine;

public class OpponentScript : MonoBehaviour {
	private GameObject raceManager;
	public int opponentCheckPoint;
	[HideInInspector]
	public int opponentLap = 1;
	private int totalCheckPoints;
	private int totalLaps = 1;
	
	void  Start (){
		raceManager = GameObject.Find("RaceManager");
		totalCheckPoints = raceManager.GetComponent<RaceManager>().totalCheckPoints;
		totalLaps = raceManager.GetComponent<RaceManager>().totalLaps;
	}
	
	void OnTriggerEnter ( Collider other  ){
		if( other.gameObject.tag == "CheckPoint" || other.gameObject.tag == "startingpoint" || other.gameObject.tag == "endingpoint" ){
			if( other.gameObject.name == "startcollider" ){
				return;
			}
			
			// Computed before the counter is overwritten: with 5 checkpoints, a lap counts only if
			// checkpoint 4 came just before "5".
			bool inOrder = opponentCheckPoint == totalCheckPoints - 1;
			// The collider's name must parse as an integer, or this throws.
			opponentCheckPoint = int.Parse(other.gameObject.name);
			// Hitting the last-numbered checkpoint counts as finishing a lap, and the counter
			// resets to 0, if hit in order.
			if( opponentCheckPoint == totalCheckPoints && inOrder ){
				opponentLap++;
				opponentCheckPoint = 0;
			}
			
			// With 3 laps, finishing the third lap makes this 4 and halts the car.
			if( opponentLap > totalLaps ){
				gameObject.GetComponent<RCCCarControllerV2>().maxspeed = 0f;
				gameObject.GetComponent<RCCCarControllerV2>().brakeInput = 1f;
				gameObject.GetComponent<RCCCarControllerV2>().Braking ();
				gameObject.GetComponent<RCCCarControllerV2>().engineRunning = false;
			}
		}
	}
}
