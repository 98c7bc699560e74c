using UnityEngine;

public class AdjustPositonOfButton : MonoBehaviour {

	public float thisButtonSize;
	public RectTransform thisButton;
	float tempvar1;
	float pos;
	public float upperSize; 

	// Use this for initialization
	void Start () {

		// Both branches set y to pos minus half the screen height. For example, a height of 1920,
		// upperSize 100 and size 200 give -760.
		pos = upperSize + thisButtonSize / 2;

		tempvar1 = Screen.height / 2 - pos;

		if (tempvar1 < 0)
		{
			tempvar1 = tempvar1 * -1;
			thisButton.anchoredPosition = new Vector2(thisButton.anchoredPosition.x, tempvar1);
		}
		else
		{
			thisButton.anchoredPosition = new Vector2(thisButton.anchoredPosition.x, -1 * (Screen.height / 2) + upperSize + thisButtonSize / 2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	 
	}
}
