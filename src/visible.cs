using UnityEngine;

public class visible : MonoBehaviour {
	/// <summary>
	/// Holds a reference only; nothing here uses it at runtime.
	/// </summary>
	public GameObject elephant;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
}
