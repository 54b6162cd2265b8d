/*
 * Drives the game's scripts through the stub engine. Menu loads the selection scene, adds a
 * LevelScript with three child buttons, steps one frame and reports each button's interactable
 * flag. Race builds the race objects, and Hit sends OnTriggerEnter to the boost pad with a
 * collider from a tagged object. Main runs these in order and prints the resulting state.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static LevelScript menu;
	public static AddForce pad;
	public static PauseScript pause;
	public static RCC_CarControllerV3 controller;

	public static string Menu() {
		// Loading comes first because it clears all objects and queued calls, so anything created
		// before it would be lost.
		UnityEngine.SceneManagement.SceneManager.LoadScene("SelectionScene");
		menu = new GameObject().AddComponent<LevelScript>();
		var levels = new Button[3];
		for (int i = 0; i < 3; i++)
			(levels[i] = new GameObject().AddComponent<Button>()).transform.SetParent(menu.transform);
		// With FrameTime as the length, the loop takes exactly one step, so calls queued with zero
		// delay run before the buttons are read.
		Engine.Run(Engine.FrameTime);
		return string.Join(" ", levels.Select(level => level.interactable));
	}

	public static void Race() {
		var car = new GameObject { tag = "Player" };
		car.AddComponent<Rigidbody>();
		(controller = car.AddComponent<RCC_CarControllerV3>()).enabled = false;
		car.AddComponent<EnableRCC>();
		new GameObject { tag = "AI" }.AddComponent<Rigidbody>();
		pad = new GameObject().AddComponent<AddForce>();
		pad.bonusCoins = new GameObject { activeSelf = false };
		pause = new GameObject().AddComponent<PauseScript>();
		pause.pauseMenu = new GameObject { activeSelf = false };
	}

	/// <summary>
	/// A new Collider is added on every call, on the first active object with that tag.
	/// </summary>
	public static void Hit(string tag) =>
		pad.gameObject.SendMessage("OnTriggerEnter", GameObject.FindWithTag(tag).AddComponent<Collider>());

	public static void Main() {
		var levels = Menu();
		menu.PlayLevel(1);
		Race();
		Engine.Run(6);
		Hit("Player");
		Hit("AI");
		pause.Pause();
		Engine.Run(1);
		Console.WriteLine($"Levels: {levels}, controller: {controller.enabled}, cars: {pad.rigidbody.velocity} {pad.rigidbodyAI.velocity}, coins: {pad.bonusCoins.activeSelf}, time scale: {Time.timeScale}, menu: {pause.pauseMenu.activeSelf}");
	}
}
