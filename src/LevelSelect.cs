/*
 * Keeps a selected level and the saved Level preference in step, moving only onto levels whose
 * IsUnlock key is 1, then loads that scene index or quits.
 */
using UnityEngine;

public class LevelSelect : MonoBehaviour {
    private int level;
    // Use this for initialization
    void Start () {
          level = 1;
          // A missing or lower saved Level falls back to 1, which is saved and marked unlocked so
          // level 1 can always be chosen.
          if (PlayerPrefs.GetInt("Level") > level)
          {
              level = PlayerPrefs.GetInt("Level");
          }
          else
          {
              PlayerPrefs.SetInt("Level", level); PlayerPrefs.SetInt("IsUnlock" + level.ToString(),1);  
          }

    }

	public void IncreaseLevel()
	{  level++;
		// The step is undone when the target is not unlocked, so the saved Level never points at a
		// locked level.
		if(PlayerPrefs.GetInt("IsUnlock"+level.ToString())==1)
		 PlayerPrefs.SetInt ("Level", level); 
		else
		{
		level--;
		}
	}
	public void DecreaseLevel()
	{ level--;
          if (PlayerPrefs.GetInt("IsUnlock" + level.ToString()) == 1)
               PlayerPrefs.SetInt ("Level", level); 
		else
		{
			level++;
		}

	}

    public void LoadLevel()
    {
		Application.LoadLevel (PlayerPrefs.GetInt ("Level"));
    }
    public void ExitGame()
    {
        Application.Quit();
    }
}
