/*
 * Holds a navigator's playing flag; Start sets it when playOnAwake is true.
 */
using UnityEngine;

public class ORNavigation : MonoBehaviour {
	public bool playOnAwake = true;
	public bool isPlaying;

	void Start() {
		if(playOnAwake){
			Play();
		}
	}

	public void Play() {
		isPlaying = true;
	}

	public void Stop() {
		isPlaying = false;
	}
}
