using UnityEngine;

public class terst : MonoBehaviour {
	
	public GameObject[] enemy;
	public float timer;
	public float delaytimert;
	// Use this for initialization
	void Start () {
		timer = delaytimert;
	}
	
	// Update is called once per frame
	void Update () {
		if (helcopter.istru){
			timer -= Time.deltaTime;
			if (timer <= 0)
			{
				// The integer Random.Range excludes its max, so only enemy[0] or enemy[1] spawn;
				// needs two entries.
				Instantiate(enemy[Random.Range(0, 2)], transform.position, transform.rotation);
				timer = delaytimert;
				
			}
			
			
		}
	}
}
