/*
 * Each frame, steps toward target by at most speed times frame time, never overshooting.
 */
using UnityEngine;

public class movetoword : MonoBehaviour {


	public Transform target;
	public float speed;
	void Start(){
		
		
	}
	
	void Update() {
		
		float step = speed * Time.deltaTime;
		
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);
	}
}
