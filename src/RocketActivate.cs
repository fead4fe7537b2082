/*
 * Shows or hides a panel on enable depending on whether an item is unlocked, asking
 * AndroidPurchases only until a stored PlayerPrefs flag exists.
 */
using UnityEngine;

public class RocketActivate : MonoBehaviour {
	
	public GameObject panel1;
	void OnEnable()
	{
		// Once the key exists, AndroidPurchases is skipped; a stored value other than 1 leaves the
		// panel unchanged.
		if(PlayerPrefs.HasKey("rocket_active"))
		{
			if(PlayerPrefs.GetInt("rocket_active")==1)
			{
				panel1.SetActive(true);
			}
		}
		else
		{
			AndroidPurchases.Load();
			if(AndroidPurchases.HasPurchased("rocketslage"))
			{
				PlayerPrefs.SetInt("rocket_active",1);
				PlayerPrefs.Save();
				panel1.SetActive(true);
				
			}
			else
			{
				panel1.SetActive(false);
				
			}
			
		}
		
	}
}
