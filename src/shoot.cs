using UnityEngine;

public class shoot : MonoBehaviour {

	public GameObject bullet;
	public float timer;
	public float delaytime;
	// Use this for initialization
	void Start () {
		timer = delaytime;
	}
	
	// Update is called once per frame
	void Update () {
		// While enabled, fires a bullet every delaytime seconds from its own place, counting down as terst does.
		timer -= Time.deltaTime;
		if (timer <= 0)
		{
			Instantiate(bullet, transform.position, transform.rotation);
			timer = delaytime;
		}
	}
}
