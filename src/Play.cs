using UnityEngine;

public class Play : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Loads the scene whose build index the caller passes.
    /// </summary>
    public void LoadLevel(int level)
    {
        Application.LoadLevel(level);
    }
}
