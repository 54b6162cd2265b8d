using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class LevelScript : MonoBehaviour {

	void Start()
	{
		DisableAll();

		//initialize Playerprefs LevelCleared
		if (!PlayerPrefs.HasKey ("LevelClearedCount")) 
		{
			PlayerPrefs.SetInt ("LevelClearedCount", 0);
		}
		
		//check the Levels cleared PlayerPref count and change the Interactable property of buttons to TRUE
		int n = PlayerPrefs.GetInt ("LevelClearedCount");
		// Enables every cleared level plus the next one, so zero cleared unlocks only the first
		// child; the count must stay below the child count.
		for (int i = 0; i < n + 1; ++i) 
		{
			transform.GetChild(i).gameObject.GetComponent<Button>().interactable = true;
		}
	}


	public void DisableAll()
	{
		int num = transform.childCount;
		for (int i = 0; i < num; ++i) 
		{
			transform.GetChild (i).gameObject.GetComponent<Button> ().interactable = false;
		}
	}


	/// <summary>
	/// level is a build index, not a child index.
	/// </summary>
	public void PlayLevel(int level = 0)
	{
		SceneManager.LoadScene (level);
	}
}
