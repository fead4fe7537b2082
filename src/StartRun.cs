/*
 * When MenuControl permits clicks, a click locks clicks, sets its fade flag, starts a wait and
 * saves activemodel under the PlayerPrefs key "activemodel"; once fade reads false again, Update
 * shows panel2, hides panel1, sets unfade and unlocks clicks. Start requires a "_Control" object
 * carrying MenuControl.
 */
using UnityEngine;

public class StartRun : MonoBehaviour {

public GameObject panel1;
public GameObject panel2;

private bool startTimer = false;

public int activemodel=0;

private MenuControl menuControl; 

	// Use this for initialization
	void Start () {

	menuControl = GameObject.Find("_Control").GetComponent<MenuControl>();
	}
	
	// Update is called once per frame
	void Update () {

	if (startTimer == true && menuControl.fade == false)
	{
	panel2.SetActiveRecursively(true);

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

	PlayerPrefs.SetInt("activemodel",activemodel);

	PlayerPrefs.Save();
	}

	}

}
