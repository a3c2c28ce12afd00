/*
 * Shows the saved Level preference as "Level-N" in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class ShowLevel : MonoBehaviour
{
    

    // Use this for initialization
    void Start()
    {
   
		GetComponent<Text> ().text = "Level-" + PlayerPrefs.GetInt ("Level").ToString ();

    }
    /// <summary>
    /// The text does not refresh by itself, so call this after Level changes.
    /// </summary>
    public void ChangeLevelText()
    {

        GetComponent<Text>().text = "Level-" + PlayerPrefs.GetInt("Level").ToString();
    }

}
