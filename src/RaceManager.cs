/*
 * Holds the race's total checkpoints and laps, which callers set directly.
 */
using UnityEngine;

public class RaceManager : MonoBehaviour {
	public int totalCheckPoints;
	public int totalLaps;
}
