/*
 * Toggles a pause state. Pausing shows a Chartboost interstitial, mutes audio, and shortly
 * afterwards freezes time and opens the pause menu. Unpausing, resuming, restarting or going home
 * restore the time scale and audio.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using ChartboostSDK;
using UnityEngine.SceneManagement;

public class PauseScript : MonoBehaviour 
{
	public bool paused;
	public GameObject pauseMenu;

	void Start()
	{
		paused = false;
	}

	public void Pause()
	{
		paused = !paused;
		if (paused == true) 
		{
			Chartboost.cacheInterstitial (CBLocation.Default);
			Chartboost.showInterstitial (CBLocation.Default);
			// Invoke runs on scaled time, so it is scheduled here while timeScale is still
			// nonzero.
			Invoke ("PauseMenu", 0.3f);
			AudioListener.pause = true;
		} 
		else if (paused == false)
		{
			Time.timeScale = 1;
			AudioListener.pause = false;
			pauseMenu.SetActive (false);
		}
	}


	public void RestartLevel()
	{
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
		// AudioListener.pause and Time.timeScale are global and survive scene loads, so they have to be cleared.
		AudioListener.pause = false;
		Time.timeScale = 1;
	}

	public void ResumeLevel()
	{
		// Clearing the flag makes the next Pause call pause again instead of unpausing.
		paused = false;
		Time.timeScale = 1;
		pauseMenu.SetActive (false);
		AudioListener.pause = false;

	}

	public void HomeButton()
	{
		AudioListener.pause = false;
		Time.timeScale = 1;
		SceneManager.LoadScene("SelectionScene");
	}

	public void PauseMenu()
	{
		Time.timeScale = 0;
		pauseMenu.SetActive (true);
	}
}
