using UnityEngine;

public class lookat : MonoBehaviour {
	public Transform player;

	// Update is called once per frame
	void Update () {
		// Turns to face the "Player"-tagged object, looked up again every frame as enemymove does.
		player = GameObject.FindGameObjectWithTag("Player").transform;
		transform.LookAt(player);
	}
}
