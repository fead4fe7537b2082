/*
 * Same click-then-wait flow as StartRun without the save: OnEnable records whether PlayerPrefs
 * "helicopter" is 1 (a missing key counts as 0), a click locks MenuControl clicks and sets fade,
 * and when fade is false again Update shows panel2 for 1 or panel3 otherwise, hides panel1, sets
 * unfade and unlocks clicks.
 */
using UnityEngine;

public class SwitchHelicopter : MonoBehaviour {

public GameObject panel1;
public GameObject panel2;
public GameObject panel3;

private bool startTimer = false;

int getHeli;

private MenuControl menuControl; 

	void OnEnable(){
	Debug.Log ("IKZO");
	if (PlayerPrefs.HasKey("helicopter"))
	{
		if(PlayerPrefs.GetInt("helicopter")==1)
		{
		getHeli=1;
		}
		else
		{
		getHeli=0;
		}
	
	}
	else
	{
	getHeli=0;
	}
	}

	// Use this for initialization
	void Start () {

	 menuControl = GameObject.Find("_Control").GetComponent<MenuControl>();
	}
	
	// Update is called once per frame
	void Update () {

	if (startTimer == true && menuControl.fade == false)
	{

	if (getHeli == 1)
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

	menuControl.clickAllowed = true;
	}



	}

	void OnClick(){
	Debug.Log ("2"+menuControl.clickAllowed.ToString());
	if (menuControl.clickAllowed == true)
	{
	startTimer=true;

	menuControl.fade=true;

	menuControl.clickAllowed=false;

	}

	}

}
