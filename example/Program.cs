// Plays the Unity player's part for this game: builds the levels, runs the frames, turns typed commands into events.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Objects already sent Start; emptied by Load, so each object gets Start once, on its first active
/// frame, before its first Update.
/// </summary>
public static class Player {
	public static string level;
	static HashSet<GameObject> started = new();

	static TextMesh Display(string name) => new GameObject(name).AddComponent<TextMesh>();

	// A prefab stays out of the live scene, as Unity keeps it among the assets.
	static GameObject Prefab(string name) {
		var obj = new GameObject(name);
		obj.AddComponent<Collider>();
		// The GameObject constructor adds every object to the scene; removing the prefab keeps
		// Find, Frame and Print from seeing it, so only its Instantiate copies take part in play.
		GameObject.scene.Remove(obj);
		return obj;
	}

	/// <summary>
	/// level matches loadedLevelName until a script calls LoadLevel, which is how Frame notices
	/// that another level was asked for.
	/// </summary>
	public static void Load(string name) {
		GameObject.scene.Clear();
		started.Clear();
		Application.loadedLevelName = level = name;
		if (name == "MenuPrincipal") {
			var camera = new GameObject("Main Camera");
			camera.AddComponent<ControleCamera>();
			camera.AddComponent<MenuGui>();
			GameObject menu = new GameObject("menu"), instructions = new GameObject("instructions"), credits = new GameObject("credits");
			var janInstruction = instructions.AddComponent<JanInstruction>();
			janInstruction.objMenu = menu;
			janInstruction.objInstructions = instructions;
			var janCredits = credits.AddComponent<JanCredits>();
			janCredits.objMenu = menu;
			janCredits.objCredits = credits;
			// Frame and Find skip objects whose activeInHierarchy is false, so closed windows get
			// no messages.
			instructions.SetActive(false);
			credits.SetActive(false);
			foreach (var text in new[] { "txt_Start", "txt_Instructions", "txt_Credits", "txt_Quit" }) {
				var txt = new GameObject(text);
				// Parenting lets one SetActive(false) on menu hide all four texts, since
				// activeInHierarchy also checks the parent.
				txt.transform.parent = menu.transform;
				txt.AddComponent<Renderer>();
				var script = txt.AddComponent<ScriptMenu>();
				script.menu = menu;
				script.objInstructions = instructions;
				script.objCredits = credits;
			}
		}
		if (name == "teste dx11") {
			var player = new GameObject("A - jogador") { tag = "Player" };
			player.AddComponent<Collider>();
			player.AddComponent<jogador>().exibeTempo = Display("tempo");
			var rifle = new GameObject("fuzil");
			rifle.AddComponent<AudioSource>();
			var gun = rifle.AddComponent<fuzil>();
			gun.fogo_arma = rifle.AddComponent<ParticleSystem>();
			gun.municao_visor = Display("municao");
			gun.projetil = Prefab("laser");
			gun.projetil.tag = "laserJ";
			gun.projetil.AddComponent<Bala>();
			var flashlight = new GameObject("lanterna");
			flashlight.AddComponent<Light>();
			flashlight.AddComponent<lanterna>();
			var spawner = new GameObject("spawner");
			spawner.transform.position = new Vector3(20, 0, 0);
			var drone = Prefab("drone");
			drone.AddComponent<inimigo>();
			spawner.AddComponent<SpawnInimigos>().drone = drone;
			new GameObject("recarregador").AddComponent<recarregador>().municao_visor = gun.municao_visor;
		}
		if (name == "final") {
			var score = Display("score");
			score.gameObject.AddComponent<scoreFinal>().exibeScore = score;
			new GameObject("final").AddComponent<final>();
		}
	}

	static GameObject[] Active() => GameObject.scene.Where(g => g.activeInHierarchy).ToArray();

	/// <summary>
	/// Three passes, each with a fresh list: an object made during Update gets OnGUI in this frame
	/// but its Start only in the next.
	/// </summary>
	public static void Frame() {
		Time.deltaTime = 0.1f;
		foreach (var obj in Active())
			if (started.Add(obj)) obj.SendMessage("Start");
		foreach (var obj in Active()) obj.SendMessage("Update");
		foreach (var obj in Active()) obj.SendMessage("OnGUI");
		// A press lasts one frame: GetKeyDown and GetMouseButtonDown are false again on later
		// frames.
		Input.pressed = null;
		// A LoadLevel made during the frame is acted on only after all three passes.
		if (Application.loadedLevelName != level) Load(Application.loadedLevelName);
	}

	public static void Run(string line) {
		// Split in at most three, so only the second name may hold spaces: "hit laser(Clone) A -
		// jogador" names laser(Clone) and "A - jogador"; click, enter and exit use words[1] alone.
		var words = line.Split(' ', 3);
		var names = words[0] is "hit" or "touch" ? words[1..] : words[0] is "click" or "enter" or "exit" ? words[1..2] : new string[0];
		var found = names.Select(GameObject.Find).ToArray();
		// A name with no active object stops the command before any input is set or any frame
		// runs.
		var missing = Array.IndexOf(found, null);
		if (missing >= 0) {
			Console.WriteLine("no active object named " + names[missing]);
			return;
		}
		switch (words[0]) {
			case "wait":
				// Seconds over the last frame's step, rounded: "wait 9.8" runs 98 frames, fewer if
				// the game quits; Time.deltaTime must already be set by an earlier Frame.
				for (var i = Math.Round(float.Parse(words[1]) / Time.deltaTime); i > 0 && Application.isPlaying; i--) Frame();
				return;
			case "mouse":
				// The typed y counts from the top; with height 600, "mouse 400 250" sets y to 350.
				Input.mousePosition = new Vector3(float.Parse(words[1]), Screen.height - float.Parse(words[2]), 0);
				Input.pressed = "mouse0";
				break;
			case "key": Input.pressed = words[1]; break;
			case "click": found[0].SendMessage("OnMouseDown"); break;
			case "enter": found[0].SendMessage("OnMouseEnter"); break;
			case "exit": found[0].SendMessage("OnMouseExit"); break;
			// The second object's Collider, null if it has none, enters the first.
			case "touch": found[0].SendMessage("OnTriggerEnter", found[1].GetComponent<Collider>()); break;
			case "hit":
				found[0].SendMessage("OnCollisionEnter", new Collision { gameObject = found[1] });
				found[1].SendMessage("OnCollisionEnter", new Collision { gameObject = found[0] });
				break;
		}
		// Every command but wait runs exactly one frame, so its input is seen and then cleared.
		Frame();
	}

	static void Print() {
		Console.WriteLine(Application.isPlaying ? "level " + level : "game quit");
		foreach (var obj in Active()) {
			var line = $"  {obj.name} at {obj.transform.position} facing {obj.transform.rotation * Vector3.forward}";
			foreach (var c in obj.components) line += c switch {
				TextMesh text => " text " + text.text,
				Light light => " light " + light.intensity,
				Renderer renderer => " colour " + renderer.material.color,
				ParticleSystem particles => " particles " + particles.particleCount,
				_ => ""
			};
			Console.WriteLine(line);
		}
	}

	static void Main() {
		Load("MenuPrincipal");
		Frame();
		Print();
		string line;
		// Play ends when a script quits the game or the input runs out.
		while (Application.isPlaying && (line = Console.ReadLine()) != null) {
			Run(line);
			Print();
		}
	}
}
