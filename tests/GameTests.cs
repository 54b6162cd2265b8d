/*
 * xUnit tests that build scenes through Program's helpers and step the stub engine, checking the
 * boost pad, the delayed car controller, level unlocking and the pause menu. Loading a scene
 * clears objects and pending calls, but Time, PlayerPrefs and AudioListener are static and keep
 * their values across tests.
 */
using UnityEngine;
using Xunit;
using static Program;
using static UnityEngine.Engine;
using static UnityEngine.SceneManagement.SceneManager;
using static Xunit.Assert;

public class GameTests {
	[Fact]
	public void BoostPad() {
		LoadScene(1);
		Race();
		Run(6);
		Hit("AI");
		Equal((-109375f, false), (pad.rigidbodyAI.velocity.Z, pad.bonusCoins.activeSelf));
		Hit("Player");
		Equal((-109375f, true), (pad.rigidbody.velocity.Z, pad.bonusCoins.activeSelf));
	}

	[Fact]
	public void CarController() {
		LoadScene(1);
		Race();
		// The controller must still be off here and come on by the next check, between 2.9 and 3
		// seconds after Race.
		Run(2.9f);
		False(controller.enabled);
		Run(0.1f);
		True(controller.enabled);
	}

	[Fact]
	public void LevelMenu() {
		Equal("True False False", Menu());
		// With one cleared level, the second button becomes interactable.
		PlayerPrefs.SetInt("LevelClearedCount", 1);
		Equal("True True False", Menu());
		menu.PlayLevel(2);
		Equal(2, GetActiveScene().buildIndex);
	}

	[Fact]
	public void PauseMenu() {
		LoadScene(1);
		Race();
		var output = new StringWriter();
		Console.SetOut(output);
		// One frame lets the queued Start calls run before the first pause.
		Run(FrameTime);
		pause.Pause();
		Run(0.3f);
		pause.ResumeLevel();
		pause.Pause();
		Run(0.3f);
		Equal((true, 0f, true, true), (output.ToString().Contains("showInterstitial"), Time.timeScale, pause.pauseMenu.activeSelf, AudioListener.pause));
		pause.Pause();
		Equal((1f, false, false), (Time.timeScale, pause.pauseMenu.activeSelf, AudioListener.pause));
		pause.Pause();
		Run(0.3f);
		pause.RestartLevel();
		Equal((1, 1f, false), (GetActiveScene().buildIndex, Time.timeScale, AudioListener.pause));
		Race();
		pause.PauseMenu();
		pause.HomeButton();
		Equal(("SelectionScene", 1f), (GetActiveScene().name, Time.timeScale));
	}
}
