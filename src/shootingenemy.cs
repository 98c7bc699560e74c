using UnityEngine;

/// <summary>
/// Empty component; attaching it has no effect on behaviour.
/// </summary>
public class shootingenemy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}





}
