/*
 * Builds a scene of count+1 objects, each with an ORNavigation, where object 0 also holds a
 * NavigatorControl over the rest and serves as its fail navigator. Main plays, runs the requested
 * Update frames, stops, then reports who plays.
 */
using System;
using System.Linq;
using UnityEngine;

public class Program {
	public static GameObject[] LoadScene(int count) {
		GameObject[] scene = new GameObject[count + 1];
		for(int i = 0; i <= count; i++){
			scene[i] = new GameObject();
			// Only object 0 gets playOnAwake false, so after Start just objects 1..count are
			// playing.
			scene[i].AddComponent<ORNavigation>().playOnAwake = i > 0;
		}
		NavigatorControl control = scene[0].AddComponent<NavigatorControl>();
		control.navigators = scene[1..];
		control.failNavigator = scene[0];
		Send(scene, "Awake");
		Send(scene, "Start");
		return scene;
	}

	public static void Send(GameObject[] scene, string message, int times = 1) {
		for(int i = 0; i < times; i++){
			Array.ForEach(scene, o => o.SendMessage(message));
		}
	}

	public static GameObject[] Playing(GameObject[] scene) {
		return Array.FindAll(scene, o => (o.GetComponent("ORNavigation") as ORNavigation).isPlaying);
	}

	public static void Main(string[] args) {
		GameObject[] scene = LoadScene(int.Parse(args[0]));
		NavigatorControl control = scene[0].GetComponent("NavigatorControl") as NavigatorControl;
		control.Play();
		Send(scene, "Update", int.Parse(args[1]));
		control.Stop();
		// scene[..1] holds only scene[0], so true means it is the sole player.
		Console.WriteLine("fail navigator alone plays: " + Playing(scene).SequenceEqual(scene[..1]));
	}
}
