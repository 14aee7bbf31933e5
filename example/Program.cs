/*
 * Runs a TrainController through one race and one blast from the command line: it fills the input
 * stubs from the arguments, builds a controller whose TrainManager holds two SplineController
 * wagons, calls Start, Race and Update, then TrainBlast, and prints the state after each phase.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using FluffyUnderware.Curvy.Controllers;
using FluffyUnderware.Curvy.Examples;
using CnControls;

public class Program {
	public static void Main(string[] args){
		// Arguments are train index, slider value and horizontal axis, in that order; "2 40 0.6"
		// gives 2, 40 and 0.6.
		PlayerPrefs.ints["TrainSelected"] = int.Parse(args[0]);
		CnInputManager.axes["Horizontal"] = float.Parse(args[2]);
		GameConstantLocal.TurnTime = "Start";
		SplineController front = new(), back = new();
		TrainManager manager = new();
		manager.children.AddRange([front, back]);
		TrainController controller = new() {
			raceSlider = new() { maxValue = 100 },
			speedText = new(),
			firePartical = new(),
			trainEngineSound = new()
		};
		controller.children.Add(manager);
		controller.SendMessage("Start");
		controller.raceSlider.value = float.Parse(args[1]);
		controller.Race();
		controller.SendMessage("Update");
		Console.WriteLine($"top {controller.raceSlider.maxValue}, text {controller.speedText.text}, volume {controller.trainEngineSound.volume}, wagons {front.Speed} {back.Speed}, turn {GameConstantLocal.GoTo}");
		Transform pos = new();
		controller.TrainBlast(pos);
		Console.WriteLine($"blast: slider shown {controller.raceSlider.gameObject.activeSelf}, wagons {front.Speed} {back.Speed}, fires {pos.children.Count}, game over {GameConstantLocal.gameOver}");
	}
}
