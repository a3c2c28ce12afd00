/*
 * Lists the saved BS value for levels 1 to maxLevel, one line each, in this object's Text at
 * start.
 */
using UnityEngine;
using UnityEngine.UI;  // สำคัญ! 

public class ShowScore : MonoBehaviour {
	
	// Use this for initialization
	private int maxLevel=5;
	void Start () {
      string text=string.Empty;
	  
	   for(int i=1;i<=maxLevel;i++){
		   text+= "Level-" + (i).ToString()+":   ";
		   // A missing key or a value of 0 shows as "--".
		   if(PlayerPrefs.GetInt("BS"+ (i).ToString())>0)
			{
			text+= PlayerPrefs.GetInt("BS"+ (i).ToString()).ToString()+"\n";
			}
			else 
				text+="--\n";
		
	   }
      
        GetComponent<Text>().text = text;
	}

}
