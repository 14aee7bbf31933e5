/*
 * Drives a train's speed from a UI slider. Start caps the slider by the stored train choice and
 * then pushes its value onto every SplineController under the TrainManager. Update mirrors the
 * slider into the text and engine volume and records steering requests. TrainBlast stops the train
 * and ends the game.
 */
using UnityEngine;
using UnityEngine.UI;
using FluffyUnderware.Curvy.Controllers;
using FluffyUnderware.Curvy.Examples;
using CnControls;

public class TrainController: MonoBehaviour {
	public Slider raceSlider;
	public Text speedText;
	public GameObject firePartical;
	public AudioSource trainEngineSound;
	TrainManager train;

	void Start(){
		// Selections outside 0–4 leave the slider's maximum as set in the editor.
		if (PlayerPrefs.GetInt("TrainSelected") == 0) {
			raceSlider.maxValue = 65;
		} else if (PlayerPrefs.GetInt("TrainSelected") == 1) {
			raceSlider.maxValue = 75;
		} else if (PlayerPrefs.GetInt("TrainSelected") == 2) {
			raceSlider.maxValue = 85;
		} else if (PlayerPrefs.GetInt("TrainSelected") == 3) {
			raceSlider.maxValue = 95;
		} else if (PlayerPrefs.GetInt("TrainSelected") == 4) {
			raceSlider.maxValue = 110;
		}

		// This must run before Race, which reads train.
		train= GetComponentInChildren<TrainManager>();
		Race();
	}

	void Update(){
		speedText.text = raceSlider.value.ToString ();
		// Volume is the fraction of the cap; for example, 55 on a 110 cap gives 0.5.
		this.trainEngineSound.volume = raceSlider.value / raceSlider.maxValue;

		// Steering is recorded only when the stick passes ±0.4 during a "Start" turn window and
		// the slider is below 51.
		if (CnInputManager.GetAxis ("Horizontal") > 0.4 && GameConstantLocal.TurnTime == "Start" && raceSlider.value < 51) {
			GameConstantLocal.GoTo = "Right";
		} else if (CnInputManager.GetAxis ("Horizontal") < -0.4 && GameConstantLocal.TurnTime == "Start" && raceSlider.value < 51) {
			GameConstantLocal.GoTo = "Left";
		}
	}

	public void Race(){
		foreach (SplineController sc in train.GetComponentsInChildren<SplineController>()) {
			sc.Speed = raceSlider.value;
		}
	}
		/// <summary>
		/// Hides the slider, zeroes every spline speed, spawns fire as a child of pos, and flags
		/// game over.
		/// </summary>
		public void TrainBlast(Transform pos){
			raceSlider.gameObject.SetActive (false);
			foreach (SplineController sc in train.GetComponentsInChildren < SplineController > ()) {
				sc.Speed = 0.0f;
			}
		Instantiate (firePartical, pos);
		GameConstantLocal.gameOver = true;

		}
}
