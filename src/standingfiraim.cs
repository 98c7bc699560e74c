/*
 * Keeps aiming and shooting off until the object enters a trigger tagged "Finish". That stops
 * movetoword, enables lookat and shooting, and sets istrue, after which Update crossfades to the
 * standing fire animation every frame.
 */
using UnityEngine;

public class standingfiraim : MonoBehaviour {

	public Animation anim;
	public bool istrue;
	public shoot shooting;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animation>();
		GetComponent<lookat>().enabled = false;
		GetComponent<lookat>().enabled = false;
		shooting.enabled = false;


	}
	
	// Update is called once per frame
	void Update () {
		if (istrue){
			
			anim.CrossFade("MRG_Fire_standing");
			
			
			GetComponent<lookat>().enabled = true;
		}
		
		}
	
	void OnTriggerEnter (Collider hit)
	{
	if(hit.gameObject.tag == "Finish"){
			GetComponent<lookat>().enabled = true;
			GetComponent<movetoword>().enabled = false;
			GetComponent<lookat>().enabled = true;
			
			istrue = true;
			
			shooting.enabled = true;
		
		}
	}
}
