/*
 * Plays levels through the example's Player with typed commands, then checks the scene's objects
 * and the scripts' static fields. Each test loads its level first, and the constructor puts back
 * two statics that other tests change.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The jobs, played through the example. One class: the scripts share static state.
public class GameTests {
	/// <summary>
	/// xUnit makes a new instance for each test; QuitEndsPlay leaves isPlaying false, and an open
	/// window sets veloY to 0, as WindowsReplaceTheMenu checks.
	/// </summary>
	public GameTests() {
		ControleCamera.veloY = 0.1f;
		Application.isPlaying = true;
	}

	static void Play(string level, params string[] commands) {
		Player.Load(level);
		// One frame first, so every object has had Start before the first command.
		Player.Frame();
		foreach (var command in commands) Player.Run(command);
	}

	static GameObject Find(string name) => GameObject.Find(name);
	static T Get<T>(string name) where T : Component => Find(name).GetComponent<T>();

	[Fact]
	public void MenuTextsLightUp() {
		Play("MenuPrincipal");
		var renderer = Get<Renderer>("txt_Quit");
		Assert.Equal(new Color(0.7f, 0.7f, 0.7f, 1), renderer.material.color);
		Player.Run("enter txt_Quit");
		Assert.Equal(new Color(1, 1, 1, 1), renderer.material.color);
		Player.Run("exit txt_Quit");
		Assert.Equal(new Color(1, 1, 1, 0.7f), renderer.material.color);
	}

	[Fact]
	public void StartLoadsTheRound() {
		Play("MenuPrincipal", "click txt_Start");
		Assert.Equal("teste dx11", Player.level);
	}

	[Theory]
	[InlineData("txt_Instructions", "instructions")]
	[InlineData("txt_Credits", "credits")]
	public void WindowsReplaceTheMenu(string text, string window) {
		Play("MenuPrincipal", "click " + text);
		Assert.Null(Find("txt_Start"));
		Assert.Equal(0, ControleCamera.veloY);
		Player.Run("click " + window);
		Assert.NotNull(Find("txt_Start"));
		Assert.Equal(0.1f, ControleCamera.veloY);
		Assert.Null(Find(window));
	}

	[Fact]
	public void QuitEndsPlay() {
		Play("MenuPrincipal", "click txt_Quit");
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void CameraSpinsWhileNoWindowIsOpen() {
		Play("MenuPrincipal", "wait 1");
		var camera = Find("Main Camera").transform;
		// Play's frame plus ten from "wait 1" make eleven; the expected x, the sine of 1.1
		// degrees, means 0.1 degree a frame.
		Assert.Equal(MathF.Sin(1.1f * MathF.PI / 180), (camera.rotation * Vector3.forward).x, 4);
		Player.Run("click txt_Credits");
		var facing = camera.rotation;
		Player.Run("wait 1");
		Assert.Equal(facing, camera.rotation);
	}

	/// <summary>
	/// Points are typed from the top left; Run flips y and GUI.Button flips it back. The last point
	/// hits no button, so nothing is logged.
	/// </summary>
	[Theory]
	[InlineData("400 250", "Voce clicou no botao 1")]
	[InlineData("400 280", "Voce clicou no botao 2")]
	[InlineData("400 310", "Voce clicou no botao 3")]
	[InlineData("400 340", "Voce clicou no botao 4")]
	[InlineData("420 460", "")]
	public void GuiButtonsLogTheirNumber(string point, string logged) {
		Play("MenuPrincipal");
		var console = new StringWriter();
		Console.SetOut(console);
		Player.Run("mouse " + point);
		Assert.Equal(logged, console.ToString().Trim());
	}

	[Fact]
	public void RifleFiresWhileItHasRounds() {
		Play("teste dx11");
		var display = Get<TextMesh>("municao");
		Assert.Equal("30", display.text);
		Player.Run("mouse 400 300");
		Assert.Equal("29", display.text);
		Assert.Equal(1, Get<ParticleSystem>("fuzil").particleCount);
		Assert.True(Get<AudioSource>("fuzil").isPlaying);
		fuzil.quant_municao = 0;
		Player.Run("mouse 400 300");
		Assert.Equal("0", display.text);
		Player.Run("wait 8");
		Assert.Equal("5", display.text);
	}

	[Fact]
	public void ProjectileFliesUntilItHits() {
		// Two frames after the shot is set off: the one the mouse command runs and the one from
		// wait 0.1.
		Play("teste dx11", "mouse 400 300", "wait 0.1");
		Assert.Equal(new Vector3(3, 0, 0), Find("laser(Clone)").transform.position);
		Player.Run("hit laser(Clone) A - jogador");
		Assert.Null(Find("laser(Clone)"));
	}

	[Fact]
	public void SpawnerSendsADroneEveryTenSeconds() {
		// 99 frames (Play's and 98) show no drone; the hundredth, at 10 seconds, spawns one at the
		// spawner's position.
		Play("teste dx11", "wait 9.8");
		Assert.Null(Find("drone(Clone)"));
		Player.Run("wait 0.1");
		Assert.Equal(new Vector3(20, 0, 0), Find("drone(Clone)").transform.position);
	}

	[Fact]
	public void DroneChasesThePlayerUntilItsLastLife() {
		Play("teste dx11", "wait 10");
		var drone = Find("drone(Clone)");
		var enemy = drone.GetComponent<inimigo>();
		Assert.InRange(enemy.vidaInimigo, 1, 9);
		Assert.Equal("(-1, 0, 0)", (drone.transform.rotation * Vector3.forward).ToString());
		Assert.Equal(19.6f, drone.transform.position.x, 4);
		var kills = inimigo.cont_mortes;
		enemy.vidaInimigo = 1;
		// The player's hit leaves the drone alive even at one life; a laser, fired by the next
		// command, removes it.
		Player.Run("hit drone(Clone) A - jogador");
		Assert.NotNull(Find("drone(Clone)"));
		Player.Run("mouse 400 300");
		Player.Run("hit drone(Clone) laser(Clone)");
		Assert.Null(Find("drone(Clone)"));
		Assert.Equal(kills + 1, inimigo.cont_mortes);
	}

	[Fact]
	public void RoundEndsWhenTheTimeRunsOut() {
		Play("teste dx11");
		Assert.Equal("180.00", Get<TextMesh>("tempo").text);
		// 1799 frames in all reach 179.9 seconds with the round still on; the 1800th ends it, and
		// Frame loads final after that frame.
		Player.Run("wait 179.8");
		Assert.Equal("teste dx11", Player.level);
		Player.Run("wait 0.1");
		Assert.Equal("final", Player.level);
	}

	[Fact]
	public void FlashlightSwitchesWithL() {
		Play("teste dx11");
		var light = Get<Light>("lanterna");
		Assert.Equal(0, light.intensity);
		Player.Run("key l");
		Assert.Equal(3, light.intensity);
		Player.Run("key l");
		Assert.Equal(0, light.intensity);
	}

	[Fact]
	public void PickupReloadsOnlyThePlayer() {
		// The laser touching the pickup leaves it in place.
		Play("teste dx11", "mouse 400 300", "touch recarregador laser(Clone)");
		Assert.NotNull(Find("recarregador"));
		Player.Run("touch recarregador A - jogador");
		Assert.Equal("59", Get<TextMesh>("municao").text);
		Assert.Null(Find("recarregador"));
	}

	[Fact]
	public void FinalScreenShowsTheKills() {
		// Set before loading final so the score shows it; loading the round then puts it back to
		// 0.
		inimigo.cont_mortes = 4;
		Play("final");
		Assert.Equal("4", Get<TextMesh>("score").text);
		Play("teste dx11");
		Assert.Equal(0, inimigo.cont_mortes);
	}

	[Fact]
	public void MenuButtonGoesBack() {
		Play("final", "mouse 500 300");
		Assert.Equal("MenuPrincipal", Player.level);
	}
}
