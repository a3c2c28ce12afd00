using UnityEngine;
using UnityEngine.UI;  // สำคัญ! 

public class LastLevelTime: MonoBehaviour
{
    
	// Use this for initialization
	void Start()
	{
        int timelast = PlayerPrefs.GetInt("TimeLastLevel");
        int sec = timelast % 60;
        int min = timelast / 60;
        string text = "       Coin*25=";
        text += (PlayerPrefs.GetInt("ThisLevelCoin") * 25).ToString() + "\n";
        text += "- Minutes*5=";
        text += ((timelast / 60) * 5).ToString() + "\n";
        text += "---------------------------------\n";
        text += "             Total=";
        text += (PlayerPrefs.GetInt("ThisLevelCoin") * 25 - ((timelast / 60) * 5)).ToString();
        GetComponent<Text>().text = text;
    }
   

}
