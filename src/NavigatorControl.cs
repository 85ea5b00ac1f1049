/*
 * Rotates playback among ORNavigation objects: Play starts a random one, Update swaps it for a
 * different random one once timer passes period seconds, and Stop halts all of them and plays
 * failNavigator. The run flag makes repeated Play or Stop calls do nothing.
 */
using System;
using UnityEngine;

public class NavigatorControl : MonoBehaviour {
	public GameObject[] navigators;
	public GameObject failNavigator;

	public int period = 5;

	private int currentActiveIndex;
	private float timer;
	private bool  run;

	/// <summary>
	/// Turns off playOnAwake so no navigator starts before Play picks one.
	/// </summary>
	void Awake() {
		for(int i =0; i <navigators.Length; i++){
			(navigators[i].GetComponent("ORNavigation") as ORNavigation).playOnAwake = false;
		}
	}

	public void Play() {
		if(run){
			return;
		}
		run = true;
		timer = 0;
		(failNavigator.GetComponent("ORNavigation") as ORNavigation).Stop();
		int idx = UnityEngine.Random.Range(0,navigators.Length);
		ORNavigation nav = navigators[idx].GetComponent("ORNavigation") as ORNavigation;
		nav.Play();
		currentActiveIndex = idx;
	}

	public void Stop() {
		if(!run){
			return;
		}
		run = false;
		for(int i =0; i <navigators.Length; i++){
			ORNavigation nav = navigators[i].GetComponent("ORNavigation") as ORNavigation;
			nav.Stop ();
		}
		ORNavigation fail = failNavigator.GetComponent("ORNavigation") as ORNavigation;
		fail.Play();
	}

	void Update(){
		if(run){
			if(timer > period){
				int idx;
				// Retries until the pick differs from the current one; with a single navigator the
				// length check ends the loop at once.
				while(true){
					idx = UnityEngine.Random.Range(0,navigators.Length);
					if(idx != currentActiveIndex || navigators.Length < 2){
						break;
					}
				}
				GameObject oldNavigator = navigators[currentActiveIndex];
				GameObject nextNavigator = navigators[idx];

				ORNavigation currentNavigation =  oldNavigator.GetComponent("ORNavigation") as ORNavigation;
				ORNavigation nextNavigation =  nextNavigator.GetComponent("ORNavigation") as ORNavigation;
				
				currentNavigation.Stop ();
				nextNavigation.Play();
				currentActiveIndex = idx;
				timer = 0;
				print(currentActiveIndex);
			}
			// Accumulates frame time, so with the default period of 5 a swap happens on the first
			// frame after just over 5 seconds.
			timer = timer + Time.deltaTime;
		}
	}
}
