/*
 * Builds a coin-versus-time score breakdown from saved preferences at start and writes it into
 * this object's UI Text.
 */
using UnityEngine;
using UnityEngine.UI;  // สำคัญ! 

public class LastLevelTime: MonoBehaviour
{
    
	// Use this for initialization
	void Start()
	{
        int timelast = PlayerPrefs.GetInt("TimeLastLevel");
        // Integer division drops the remainder, so 130 becomes 2 minutes and partial minutes cost
        // nothing.
        int minutes = timelast / 60;
        string text = "       Coin*25=";
        text += (PlayerPrefs.GetInt("ThisLevelCoin") * 25).ToString() + "\n";
        text += "- Minutes*5=";
        text += (minutes * 5).ToString() + "\n";
        text += "---------------------------------\n";
        text += "             Total=";
        // With 3 coins and 2 minutes the total is 75 - 10 = 65; it can go negative.
        text += (PlayerPrefs.GetInt("ThisLevelCoin") * 25 - (minutes * 5)).ToString();
        GetComponent<Text>().text = text;
    }
   

}
