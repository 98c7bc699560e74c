/*
 * Sets a button's vertical anchored position once at start from the screen height, the top band
 * height upperSize and the button's own height.
 */
using UnityEngine;

public class AdjustPositonOfButton : MonoBehaviour {

	public float thisButtonSize;
	public RectTransform thisButton;
	float offsetFromCentre;
	float pos;
	public float upperSize; 

	// Use this for initialization
	void Start () {

		pos = upperSize + thisButtonSize / 2;

		offsetFromCentre = Screen.height / 2 - pos;

		if (offsetFromCentre < 0)
		{
			offsetFromCentre = offsetFromCentre * -1;
			thisButton.anchoredPosition = new Vector2(thisButton.anchoredPosition.x, offsetFromCentre);
		}
		else
		{
			// For example, with height 800, upperSize 100 and size 50, y is -400 + 125 = -275.
			thisButton.anchoredPosition = new Vector2(thisButton.anchoredPosition.x, -1 * (Screen.height / 2) + upperSize + thisButtonSize / 2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	 
	}
}
