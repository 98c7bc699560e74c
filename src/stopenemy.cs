/*
 * Keeps aiming and shooting off until the object enters a trigger tagged "Finish". That halts
 * movetoword, enables lookat and shooting, and sets istrue, so Update crossfades to the squatting
 * fire animation every frame.
 */
using UnityEngine;

public class stopenemy : MonoBehaviour {

	public Animation anim;
	public bool istrue;// Use this for initialization
	public shoot shooting;
	void Start () {
		anim = GetComponent<Animation>();
		shooting.enabled = false;
		
		
		GetComponent<lookat>().enabled = false;
	}

	void Update () {
		if (istrue){
			anim.CrossFade("MRG_FireReady_squat");
			
			GetComponent<lookat>().enabled = true;
		}

		}
	
	void OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "Finish"){

			
			GetComponent<movetoword>().enabled = false;
			GetComponent<lookat>().enabled = true;
			
			istrue = true;
			
			shooting.enabled = true;
		
		}
	}
}
