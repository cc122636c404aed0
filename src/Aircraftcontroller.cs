/*
 * Keeps the aircraft's health, which CheckDamage lowers, and publishes the last awakened instance
 * in Obj.
 */
using UnityEngine;

public class Aircraftcontroller : MonoBehaviour {

	public static Aircraftcontroller Obj;

	public float Health = 100;

	void Awake () {
		Obj = this;
	}

	public void CheckDamage (float damage) {
		Health -= damage;
	}

}
