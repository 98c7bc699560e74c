using UnityEngine;

public class chekpoint : MonoBehaviour {

	public Transform respawnPrefab;
	
	public GameObject[] respawns;
	public float speed;
	// Use this for initialization
	void Start () {
		// Tagged "point" objects are searched only when no array, or an empty one, was assigned in
		// the Inspector.
		if(respawns == null || respawns.Length == 0){
			respawns = GameObject.FindGameObjectsWithTag("point");
		}
		float step = speed * Time.deltaTime;
		foreach(GameObject g in respawns){
			transform.position = Vector3.MoveTowards(transform.position,g.transform.position, step);

		}
	}
	
}
