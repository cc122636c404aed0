/*
 * A pooled missile that moves 7 units along its forward axis every physics step and deactivates
 * itself once its timer passes 6 seconds. On activations whose roll is 71 to 99 (29 of 100), it
 * also turns each step to face the aircraft referenced by Aircraftcontroller.Obj. Hitting anything
 * not tagged "Border" deactivates it, places a pooled explosion at its position, and calls
 * CheckDamage(5) on a hit Aircraftcontroller.
 */
using UnityEngine;

public class AImissilescript : MonoBehaviour {

	public Rigidbody Thisrigidbody;

	public GameObject Explostionobj;
	public AudioSource Thissource;
	LayerMask _layer;
	public int Randomnum;

	public int Applydamagevalue=10;

	public float timervalue;

	public GameObject Explosionobjectcreated;

	void  OnEnable (){
		// The integer overload excludes the upper bound, so this rolls 0 to 99.
		Randomnum=Random.Range(0,100);

		timervalue = 0;
		Explosionobjectcreated = null;
	}

	void Disableitnow ()
	{
		gameObject.SetActive(false);
	}
	void CheckNow ()
	{
	}

	void OnDisable ()
	{
		// Clearing motion here means the next reuse starts still.
		Thisrigidbody.angularVelocity = Thisrigidbody.velocity = Vector3.zero;
	}

	void Start () {
	
	}

	void FixedUpdate () {
		// Inside FixedUpdate, deltaTime returns the fixed step, so this counts simulated seconds.
		timervalue += Time.deltaTime; 
		if (timervalue > 6) {
			timervalue = 0;
			Checkfordisable();
			if(Explosionobjectcreated!= null)
				Explosionobjectcreated.transform.position=transform.position;
		}
		// The move is set directly on the transform and is not scaled by time.
		transform.position += transform.forward*7;

		if(Randomnum>70){
			transform.LookAt(Aircraftcontroller.Obj.transform);
		}
	}
	RaycastHit hit;
	void OnCollisionEnter (Collision col)  
	{
		if (col.transform != null && col.transform.tag != "Border") {
			gameObject.SetActive(false);
			Explosionobjectcreated = Poolmanager.Obj.GetPoolobject (PoolObjType.Explostionobj);
			if (Explosionobjectcreated != null)
				Explosionobjectcreated.transform.position = transform.position;
			if (col.transform.GetComponent<Aircraftcontroller> ()) {
				col.transform.GetComponent<Aircraftcontroller> ().CheckDamage (5f);
			}
		}
	}

	void Checkfordisable ()
	{
		gameObject.SetActive(false);
	}

}
