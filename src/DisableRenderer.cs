/*
 * Hides this object's Renderer at start while leaving the object active.
 */
using UnityEngine;

public class DisableRenderer : MonoBehaviour {

	void Start () {
	    GetComponent<Renderer>().enabled = false;
	}
}
