/*
 * Enables this object's RCC_CarControllerV3 component three seconds after Start.
 */
using UnityEngine;

public class EnableRCC : MonoBehaviour {

	void Start () {
		// Invoke finds the method by name, so renaming LateRcc breaks this.
		Invoke ("LateRcc", 3f);
	}

	void LateRcc () {
		GetComponent<RCC_CarControllerV3> ().enabled = true;
	}

	void Update () {
		
	}
}
