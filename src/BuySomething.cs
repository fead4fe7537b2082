using UnityEngine;

public class BuySomething : MonoBehaviour {
	 public GameObject panel1;
	 public GameObject panel2;
	 bool startTimer = false;
	 MenuControl menuControl;
	// Use this for initialization
	void Start () {
	menuControl =  GameObject.Find("_Control").GetComponent<MenuControl>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Panels swap only once MenuControl clears fade after a purchase, so the switch happens
		// behind the fully faded screen; startTimer makes this run once.
		if(startTimer && !menuControl.fade)
		{
					panel2.SetActiveRecursively(true);
				   panel1.SetActiveRecursively(false);
				   menuControl.unfade = true;
				   Debug.Log("Entering");
				   startTimer = false;	
			       menuControl.clickAllowed = true;
		   
		}
	}
	
		void OnClick ()  
	{
		Debug.Log("2"+menuControl.clickAllowed);
	if(menuControl.clickAllowed)
	{
	  int coins = PlayerPrefs.GetInt("coins");
	  // The price is 100000, so a player holding exactly that buys and is left with 0.
	  if(coins>=100000)
	  {
		  coins = coins - 100000;
		  PlayerPrefs.SetInt("coins", coins);
		  PlayerPrefs.SetInt("helicopter",1);
		  PlayerPrefs.Save(); 
		   startTimer = true;
		   menuControl.fade = true;
		   // Blocks further clicks until the panel swap re-enables them, preventing a double
		   // purchase during the fade.
		   menuControl.clickAllowed = false;
	  }
	  else
	  {

		  Application.LoadLevel("inapps(android)");
		  Debug.Log("NO ENOUGH COINS");
	  }
	}
	}
}
