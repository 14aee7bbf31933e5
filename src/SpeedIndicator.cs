/*
 * MonoBehaviour holding a public maximum speed value, with no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpeedIndicator : MonoBehaviour {

	public float maxSpeed ;

		
}
