/*
 * Keeps aiming and shooting off, with gravity off and a trigger collider, until the object enters
 * something tagged "Finish". Then gravity and solid collision return, movetoword stops, and lookat
 * and shooting start.
 */
using UnityEngine;

public class laderclimb : MonoBehaviour {

	public Animation anim;
	public bool istrue;
	public shoot shooting;
	// Use this for initialization
	void Start () {
		shooting.enabled = false;
		GetComponent<lookat>().enabled = false;
		GetComponent<Rigidbody>().useGravity = false;
		GetComponent<CapsuleCollider>().isTrigger = true;
		anim = GetComponent<Animation>();
		GetComponent<lookat>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (istrue){

			// Runs every frame while istrue is set, and nothing here clears it.
			anim.CrossFade("MRG_FireReady_squat");

			GetComponent<lookat>().enabled = true;
		}
	}
	
	void OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "Finish"){
			GetComponent<lookat>().enabled = true;
			GetComponent<Rigidbody>().useGravity = true;
			GetComponent<CapsuleCollider>().isTrigger = false;
			GetComponent<movetoword>().enabled = false;
			
			istrue = true;
			 shooting.enabled = true;
		
		}
	}
}
