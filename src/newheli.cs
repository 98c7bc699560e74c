using UnityEngine;

public class newheli : MonoBehaviour {

	// Use this for initialization
	public GameObject heli;
	void Start () {
		// Hides the assigned heli object as soon as this component starts.
		heli.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
