/*
 * Hitting something tagged "buildings" turns off gravity and turns the collider into a trigger.
 * Once a collision with "buildings" ends, istru lets Update turn gravity back on.
 */
using UnityEngine;

public class triggers : MonoBehaviour {
	public bool istru;
	// Use this for initialization
	void Start () {
		GetComponent<Rigidbody>().useGravity = true;
		GetComponent<CapsuleCollider>().isTrigger = false;
	}

	void Update () {
		if (istru) {
			GetComponent<Rigidbody>().useGravity = true;
		}
	}

	void OnCollisionEnter (Collision hit)
	{
		if(hit.gameObject.tag == "buildings"){
			
			
			GetComponent<Rigidbody>().useGravity = false;
			GetComponent<CapsuleCollider>().isTrigger = true;
			// Cleared so Update does not turn gravity back on right away.
			istru = false;
		
		}
	}

	void OnCollisionExit (Collision hit)
	{
		if(hit.gameObject.tag == "buildings"){

			istru = true;
		
		}
	}
}
