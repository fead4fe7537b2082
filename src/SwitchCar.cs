using UnityEngine;

public class SwitchCar : MonoBehaviour {

public GameObject panel1;
public GameObject panel2;
public GameObject panel3;

private bool startTimer = false;

int getCar;

private MenuControl menuControl; 

	/// <summary>
	/// Runs every time the object is enabled, so a "car" value saved since the last showing is
	/// picked up. A missing key or any value other than 1 counts as 0.
	/// </summary>
	void OnEnable(){
	Debug.Log ("IKZO");
	if (PlayerPrefs.HasKey("car"))
	{
	if(PlayerPrefs.GetInt("car")==1)
	{
	getCar=1;
	}
	else
	{
	getCar=0;
	}
	
	}
	else
	{
	getCar=0;
	}
	}

	// Use this for initialization
	void Start () {

	// Needs a "_Control" object with a MenuControl. OnEnable runs before this and does not touch
	// menuControl.
	menuControl = GameObject.Find("_Control").GetComponent<MenuControl>();
	
	}
	
	// Update is called once per frame
	void Update () {

	// Waits for the fade started in OnClick to finish before swapping, so the change is hidden
	// behind the faded screen.
	if (startTimer == true && menuControl.fade == false)
	{

	// A saved "car" of 1 opens panel2; otherwise panel3 opens.
	if (getCar == 1)
	{
	panel2.SetActiveRecursively(true);
	}
	else
	{
	panel3.SetActiveRecursively(true);
	}

	panel1.SetActiveRecursively(false);

	menuControl.unfade = true;

	Debug.Log("Entering");


	startTimer=false;

	// The click lock is released only after the swap, keeping it held for the whole fade.
	menuControl.clickAllowed = true;
	}

	}

	void OnClick()
	{
	Debug.Log ("2"+menuControl.clickAllowed.ToString());
	if (menuControl.clickAllowed==true)
	{
	// The click is ignored while any button's fade holds the shared lock.
	startTimer=true;

	menuControl.fade=true;

	menuControl.clickAllowed=false;
	}
	}

}
