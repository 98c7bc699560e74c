/*
 * Runs the scenes that the start builds and checks each script's job through captured console
 * lines, PlayerPrefs, statics and object state. The constructor resets what outlives
 * Host.NewScene, and every test then builds a scene, drives frames with Host.Frame or Host.Run and
 * asserts. Frames are 0.02 s each, so timed checks bracket an event, e.g. Run(5.9f) is 295 frames
 * and the 0.2 s after it makes 6.1 s, around a change at six seconds.
 */
using System;
using System.IO;
using System.Linq;
using admob;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job, on the scenes that the start builds, then the rules that the jobs rest on.</summary>
public class JobTests
{
	/// <summary>
	/// xUnit makes a new instance per test, so each test captures its own output.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	/// <summary>
	/// Each test is a new run of the game: the console, prefs, the ads, timeScale and istru start
	/// over.
	/// </summary>
	public JobTests()
	{
		// Each test is a new run of the game: statics, prefs and the ads start over.
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Admob.Reset();
		Time.timeScale = 1;
		helcopter.istru = false;
	}

	/// <summary>
	/// Counts output lines containing the text, so one call printed twice counts 2.
	/// </summary>
	int Count(string line) => output.ToString().Split('\n').Count(l => l.Contains(line));

	[Fact]
	public void SplashSetsUpTheAdsShowsOneInterstitialAndLoadsTheNextLevelAfterSixSeconds()
	{
		// loadedLevel is static and carries over between tests, so it is compared relative to its
		// value before.
		int level = Application.loadedLevel;
		SplashScene.Build();
		Host.Run(5.9f);
		Assert.Equal(level, Application.loadedLevel);
		Host.Run(0.2f);
		Assert.Equal(level + 1, Application.loadedLevel);
		// Each ad call is expected exactly once over the whole six seconds.
		foreach (var call in new[] { "initAdmob", "banner defaultBanner", "native banner Native1", "native banner Native3", "[Unity Ads] Initialize",
			"[Heyzap] Start", "[Heyzap] interstitial fetched", "[StartApp] init", "[StartApp] ad loaded", "native banner Native2 removed" })
			Assert.Equal(1, Count(call));
		Assert.Equal(1, Count("interstitial shown"));
	}

	[Fact]
	public void NoAdsFlagSetsUpNoAdButTheLevelStillLoads()
	{
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		int level = Application.loadedLevel;
		SplashScene.Build();
		Host.Run(7);
		// An empty capture means not a single ad line was printed.
		Assert.Equal("", output.ToString());
		Assert.Equal(level + 1, Application.loadedLevel);
	}

	[Fact]
	public void NoAdsFlagSetAfterAnEarlierVisitStopsTheInterstitials()
	{
		// The first visit shows one interstitial; after the flag, a second visit plus a manual
		// load and ShowInterstitial must add none.
		SplashScene.Build();
		Host.Run(7);
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		var scene = SplashScene.Build();
		Host.Run(7);
		Admob.Instance().loadInterstitial();
		scene.ads.gameObject.SendMessage("ShowInterstitial");
		Assert.Equal(1, Count("interstitial shown"));
	}

	[Fact]
	public void TimeScaleOfZeroLeftByAnEarlierSceneStillLoadsTheNextLevel()
	{
		// At scale 0 Host.Frame gives deltaTime 0 and Host.time stands still, yet the level change
		// is still expected within 350 frames.
		Time.timeScale = 0;
		int level = Application.loadedLevel;
		SplashScene.Build();
		Host.Run(7);
		Assert.Equal(level + 1, Application.loadedLevel);
	}

	[Fact]
	public void ShowInterstitialShowsAReadyOneAndLoadsTheNext()
	{
		var scene = SplashScene.Build();
		Host.Frame();
		Admob.Instance().loadInterstitial();
		scene.ads.gameObject.SendMessage("ShowInterstitial");
		// Two shown lines in all, and afterward a next interstitial already loaded.
		Assert.Equal(2, Count("interstitial shown"));
		Assert.True(Admob.Instance().isInterstitialReady());
	}

	[Theory]
	[InlineData(1920, 100, 200, -760)] // the button's middle is below half the screen
	[InlineData(300, 100, 200, 50)] // and above it
	public void ButtonStandsAtPosMinusHalfTheScreenHeight(int height, float upperSize, float size, float y)
	{
		// The sizes are set after Build but before the first frame reads them.
		var scene = SplashScene.Build();
		Screen.height = height;
		scene.button.upperSize = upperSize;
		scene.button.thisButtonSize = size;
		Host.Frame();
		// Both cases fit 200 (100 plus half of 200) minus half the screen height: 200 - 960 = -760
		// and 200 - 150 = 50.
		Assert.Equal(y, scene.button.thisButton.anchoredPosition.y);
	}

	[Theory]
	[InlineData(0, 0, 8, -1, 120)] [InlineData(0, 1, 8, -1, 120)] [InlineData(0, 2, 10, 0, 156)]
	[InlineData(0, 3, 12, 1, 156)] [InlineData(0, 4, 12, 2, 150)] [InlineData(0, 5, 14, 3, 200)]
	[InlineData(1, 0, 1, -1, 25)] [InlineData(1, 1, 1, -1, 25)] [InlineData(1, 2, 2, 0, 35)]
	[InlineData(1, 3, 3, 1, 45)] [InlineData(1, 4, 4, 2, 60)] [InlineData(1, 5, 5, 3, 75)]
	[InlineData(2, 0, 5, -1, 75)] [InlineData(2, 1, 5, -1, 75)] [InlineData(2, 2, 9, 0, 25)]
	[InlineData(2, 3, 10, 1, 130)] [InlineData(2, 4, 12, 2, 156)] [InlineData(2, 5, 14, 3, 182)]
	[InlineData(3, 0, 5, 0, 35)] [InlineData(3, 1, 4, -1, 25)] [InlineData(3, 2, 5, 0, 75)]
	[InlineData(3, 3, 7, 1, 91)] [InlineData(3, 4, 8, 2, 104)] [InlineData(3, 5, 10, 3, 130)]
	[InlineData(4, 0, 8, -1, 156)] [InlineData(4, 1, 8, -1, 156)] [InlineData(4, 2, 10, 0, 160)]
	[InlineData(4, 3, 12, 1, 120)] [InlineData(4, 4, 12, 2, 158)] [InlineData(4, 5, 14, 3, 200)]
	[InlineData(5, 0, 8, -1, 120)] [InlineData(5, 1, 8, -1, 120)] [InlineData(5, 2, 11, 0, 25)]
	[InlineData(5, 3, 12, 1, 156)] [InlineData(5, 4, 13, 2, 25)] [InlineData(5, 5, 14, 3, 182)]
	[InlineData(6, 0, 0, -1, 99)] [InlineData(0, 6, 0, -1, 99)] // matches no stage: the clock keeps its old value
	public void StageSpawnsItsAnimalsMovesThePlayerAndSetsTheClock(int animal, int level, int animals, int playerPoint, float total)
	{
		// Preset to 99 so a stage that matches nothing leaves 99 showing.
		GameControllor.LevelTime = GameControllor.TimeSpent = 99;
		var scene = HuntScene.Build(animal, level);
		Host.Frame();
		// Templates are out of the scene, so only spawned animals are counted.
		Assert.Equal(animals, Host.objects.Count(o => o.tag == "Enemy"));
		Assert.Equal(playerPoint, scene.PositionOf(scene.stage.allPlayers[0], scene.stage.PlayerPosition));
		Assert.Equal(total, GameControllor.LevelTime);
	}

	[Fact]
	public void ClockCountsDownAndShowsTheSecondsLeftOverTheTotal()
	{
		var scene = HuntScene.Build(1, 2);
		Host.Frame();
		// One 0.02 s frame in, the display already reads 34 of 35, and ten seconds later 24.
		Assert.Equal("34 / 35", scene.stage.spentTimeText.text);
		Host.Run(10);
		Assert.Equal("24 / 35", scene.stage.spentTimeText.text);
	}

	[Fact]
	public void StageIsWonOnceWhenNoEnemyIsLeftWithTimeLeft()
	{
		var scene = HuntScene.Build(1, 1);
		Host.Run(1);
		HuntScene.ShootAll();
		// Thirty more seconds runs well past the 25 s clock, so a second message would show up.
		Host.Run(30);
		Assert.Equal(new[] { "GameFinish" }, scene.controllor.got);
		Assert.Equal(new[] { "CROCODILELevel2" }, HuntScene.UnlockKeys());
	}

	[Fact]
	public void StageIsLostOnceWhenTheClockRunsOutWithEnemiesLeft()
	{
		var scene = HuntScene.Build(1, 1);
		// No message at 24.9 s; five more seconds take the clock past its end.
		Host.Run(24.9f);
		Assert.Empty(scene.controllor.got);
		Host.Run(5);
		Assert.Equal(new[] { "LevelFailed" }, scene.controllor.got);
		Assert.Empty(HuntScene.UnlockKeys());
	}

	[Theory]
	[InlineData(0.03f, "GameFinish")] // the kill is seen on the frame the clock runs out: still won
	[InlineData(0.01f, "LevelFailed")] // the clock runs out on the frame of the kill: lost, and it stays lost
	public void KillOnTheLastFrameOfTheClock(float secondsLeft, string result)
	{
		var scene = HuntScene.Build(1, 1);
		Host.Frame();
		// With 0.02 s frames, 0.03 leaves the clock above zero on the frame that removes the
		// enemies, while 0.01 runs out on the frame they are still present.
		GameControllor.TimeSpent = secondsLeft;
		HuntScene.ShootAll();
		Host.Run(1);
		Assert.Equal(new[] { result }, scene.controllor.got);
		Assert.Equal(result == "GameFinish", HuntScene.UnlockKeys().Any());
	}

	[Theory]
	[InlineData(0, 1, "ElephentLevel2")] [InlineData(0, 4, "ElephentLevel5")] [InlineData(0, 5, null)]
	[InlineData(1, 0, null)] [InlineData(1, 1, "CROCODILELevel2")] [InlineData(1, 5, null)]
	[InlineData(2, 4, "HIPPOPOTAMUSLevel5")] [InlineData(3, 2, "LionLevel3")] [InlineData(4, 3, "RhinoLevel4")] [InlineData(5, 1, "ZebraLevel2")]
	public void GameFinishStoresTheAnimalsUnlockKey(int animal, int level, string key)
	{
		var scene = HuntScene.Build(animal, level);
		// Called directly, with no frame; the key number is the level plus one, and levels 0 and 5
		// give no key.
		scene.stage.GameFinish();
		Assert.Equal(key == null ? new string[0] : new[] { key }, HuntScene.UnlockKeys());
		Assert.Equal(new[] { "GameFinish" }, scene.controllor.got);
	}

	[Theory]
	[InlineData(true, false, 62, 70)] // steps to each "point" in turn and stands at the last
	[InlineData(true, true, 62, 70)] // an empty array, as the Inspector leaves it, is searched too
	[InlineData(false, false, 50, 50)] // no "point" object: stays put
	public void CheckpointStepsTowardEachPoint(bool points, bool emptyArray, float x, float z)
	{
		var scene = BattleScene.Build();
		foreach (var point in GameObject.FindGameObjectsWithTag("point"))
			point.SetActive(points);
		if (emptyArray)
			scene.checkpoint.respawns = new GameObject[0];
		// 2000 times 0.02 is 40 a frame, more than the 22.4 from (50, 0, 50) to (60, 0, 70).
		scene.checkpoint.speed = 2000; // a step long enough to reach each point
		Host.Frame();
		Assert.Equal(new Vector3(x, 0, z), scene.checkpoint.transform.position);
	}

	[Fact]
	public void WalkerMovesTowardItsTargetAtSpeedPerSecond()
	{
		var scene = BattleScene.Build();
		Host.Frame();
		// One frame at speed 5 moves 5 × 0.02 = 0.1, from z -10 to -9.9.
		Assert.Equal(-9.9, scene.walker.transform.position.z, 4);
	}

	[Theory]
	[InlineData("squatter", "MRG_FireReady_squat")]
	[InlineData("stander", "MRG_Fire_standing")]
	[InlineData("climber", "MRG_FireReady_squat")]
	public void SoldierStopsAtFinishThenAimsAtThePlayerAndShoots(string name, string clip)
	{
		var scene = BattleScene.Build();
		var soldier = Host.objects.First(o => o.name == name);
		Host.Frame();
		Assert.False(soldier.GetComponent<shoot>().enabled);
		Assert.False(soldier.GetComponent<lookat>().enabled);
		// Seven seconds is past the 5.7 s a 28.3 walk takes at speed 5; the next second checks the
		// soldier stays put.
		Host.Run(7);
		var stopped = soldier.transform.position;
		Host.Run(1);
		Assert.Equal(stopped, soldier.transform.position);
		Assert.False(soldier.GetComponent<movetoword>().enabled);
		Assert.True(soldier.GetComponent<Animation>().IsPlaying(clip));
		Assert.True(soldier.GetComponent<lookat>().enabled);
		Assert.True(scene.Faces(soldier));
		Assert.True(soldier.GetComponent<shoot>().enabled);
		// A loose range for shots every 0.5 s over the few seconds since each soldier arrived.
		Assert.InRange(scene.Bullets(name), 4, 20);
	}

	[Fact]
	public void ClimberClimbsWithoutGravityAsATriggerUntilFinish()
	{
		var scene = BattleScene.Build();
		Host.Frame();
		Assert.False(scene.climber.GetComponent<Rigidbody>().useGravity);
		Assert.True(scene.climber.GetComponent<CapsuleCollider>().isTrigger);
		Host.Run(7);
		Assert.True(scene.climber.GetComponent<Rigidbody>().useGravity);
		Assert.False(scene.climber.GetComponent<CapsuleCollider>().isTrigger);
	}

	[Fact]
	public void HelicopterShootsOnlyOnceItReachesFinish()
	{
		var scene = BattleScene.Build();
		// The helicopter is in reach of the trigger after about (42.4 - 1.5) / 10 = 4.1 s, between
		// the two checks.
		Host.Run(3);
		Assert.False(helcopter.istru);
		Assert.False(scene.helicopter.enmyshooting.enabled);
		Host.Run(2);
		Assert.True(helcopter.istru);
		Assert.True(scene.helicopter.enmyshooting.enabled);
		Assert.NotEqual(0, scene.Bullets("helicopter"));
	}

	[Fact]
	public void WavesSpawnTheTwoTemplatesEverySecondOnlyWhileTheHelicopterIsThere()
	{
		var scene = BattleScene.Build();
		Host.Run(4);
		Assert.Empty(scene.Waves());
		Host.Run(6);
		// Arrival at about 4.1 s with a one-second delay leaves room for five or six spawns by 10
		// s.
		Assert.InRange(scene.Waves().Count, 5, 6);
		Assert.All(scene.Waves(), w => Assert.Contains(w.name, new[] { "wave squatter(Clone)", "wave stander(Clone)" }));
	}

	[Fact]
	public void BuildingTurnsGravityOffAndTheColliderToATriggerUntilTheSoldierLeavesIt()
	{
		var scene = BattleScene.Build();
		var body = scene.walker.GetComponent<Rigidbody>();
		var collider = scene.walker.GetComponent<CapsuleCollider>();
		Host.Frame();
		Assert.True(body.useGravity && !collider.isTrigger);
		// At 2.02 s the walker is at z 0.1, inside the 2.5 contact distance; at 3.02 s it is at z
		// 5.1, outside it.
		Host.Run(2);
		Assert.True(!body.useGravity && collider.isTrigger);
		Host.Run(1);
		Assert.True(body.useGravity);
	}

	[Fact]
	public void EnemymoveTracksThePlayer()
	{
		var scene = BattleScene.Build();
		Host.Frame();
		// Same reference, not just an equal position.
		Assert.Same(scene.player.transform, scene.tracker.player);
	}

	[Fact]
	public void NewheliHidesTheHeli()
	{
		var scene = BattleScene.Build();
		Host.Frame();
		Assert.False(scene.hiding.heli.activeSelf);
	}
}
