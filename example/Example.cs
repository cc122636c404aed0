// The start: does the engine's part for the missile.
using UnityEngine;

// Steps the missile by hand, 0.02 s per FixedUpdate, sends it a collision within 7 units of the
// aircraft, and refires it from the origin until the aircraft's health leaves 100 or 60 s pass.
var explosion = new GameObject();
// Must start inactive, or the pool finds no free explosion.
explosion.SetActive(false);
new Poolmanager { Explostionobj = new[] { explosion } };
var aircraft = new Aircraftcontroller { position = new Vector3(70, 0, 140) };
var missile = new AImissilescript { Thisrigidbody = new Rigidbody() };
float time = 0;
while (aircraft.Health == 100 && time < 60) {
	missile.position = Vector3.zero;
	missile.SetActive(true);
	while (missile.activeSelf) {
		missile.SendMessage("FixedUpdate");
		time += Time.deltaTime;
		if (Vector3.Distance(missile.position, aircraft.position) < 7)
			missile.SendMessage("OnCollisionEnter", new Collision { transform = aircraft });
	}
}
missile.SetActive(true);
while (missile.activeSelf)
	missile.SendMessage("FixedUpdate");
System.Console.WriteLine($"Hit at {time:F2} s: explosion at {explosion.position:F1}, aircraft health {aircraft.Health}");
