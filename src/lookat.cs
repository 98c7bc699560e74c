using UnityEngine;

public class lookat : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Turns to face the "Player"-tagged object, looked up again every frame as enemymove does.
		transform.LookAt(GameObject.FindGameObjectWithTag("Player").transform);
	}
}
