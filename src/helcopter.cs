using UnityEngine;

public class helcopter : MonoBehaviour {
	public shoot enmyshooting;
	/// <summary>
	/// Static, so it is shared by every helicopter; terst spawns waves while it is true.
	/// </summary>
	public static bool istru;
	// Use this for initialization
	void Start () {
		enmyshooting.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "Finish"){

			istru = true;
			enmyshooting.enabled = true;
		
		}
	}
}
