using UnityEngine;

public class enemymove : MonoBehaviour {
	public Transform player;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Looked up again every frame; this throws if nothing is tagged Player.
		player = GameObject.FindGameObjectWithTag("Player").transform;
	}
}
