/*
 * Hands out pooled explosions: GetPoolobject activates and returns the first inactive object in
 * Explostionobj, or null when every one is active.
 */
using UnityEngine;

public enum PoolObjType { Explostionobj }

public class Poolmanager : MonoBehaviour {

	public static Poolmanager Obj;

	public GameObject[] Explostionobj;

	void Awake () {
		Obj = this;
	}

	public GameObject GetPoolobject (PoolObjType type) {
		GameObject obj = System.Array.Find(Explostionobj, o => !o.activeSelf);
		obj?.SetActive(true);
		return obj;
	}

}
