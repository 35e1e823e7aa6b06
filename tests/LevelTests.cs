/*
 * Each test loads a fresh Level after SceneTest reopens the prefs. It drives the scene by entering
 * trigger tags and waiting, then asserts on the logged lines and on which objects Find still sees.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	/// <summary>
	/// Zone tags in playing order, ending back at cube; the full-route test enters each one in
	/// turn.
	/// </summary>
	static readonly string[] order = { "cube", "cube1", "cube2", "cube3", "cubedis3", "cube4", "cubedis4", "cube5", "cubedis5", "cube7", "cube6", "cube8", "cube9_1", "cube9", "cube8_1", "cube" };

	public LevelTests()
	{
		Scenes.Load("Level");
	}

	static GameObject Helicopter => GameObject.Find("Helicopter");

	static bool Lit => GameObject.Find("Light").GetComponent<Light>().enabled;

	[Fact]
	public void StartHidesTheTrainLightsUpAndHoldsTheReturnFlight()
	{
		Assert.Null(GameObject.Find("train"));
		Assert.True(Lit);
		Assert.False(Helicopter.GetComponent<HeliAIReturn2>().enabled);
	}

	[Fact]
	public void ZonesInLevelOrderSpawnAndClearEveryWave()
	{
		var logged = Play(System.Array.ConvertAll(order, zone => "enter " + zone));
		var made = logged.FindAll(line => line.StartsWith("Instantiate: "));
		var removed = logged.FindAll(line => line.StartsWith("Destroy: ") && line.EndsWith("(Clone)"));
		// Four clones stay alive at the end, so every instantiated clone but four was destroyed.
		Assert.Equal(made.Count - 4, removed.Count);
		foreach (string clone in new[] { "enemy1(Clone)", "enemy2(Clone)", "enemy3_3(Clone)", "enemy3_1(Clone)" })
			Assert.NotNull(GameObject.Find(clone));
		Assert.Contains("Instantiate: enemy5(Clone) at " + GameObject.Find("Enemy_Origin_pt3_4").transform.position, made);
		// Even in order the route logs one exception line, and play continues because the engine
		// catches script exceptions.
		Assert.Single(logged, line => line.Contains("Exception"));
		Assert.Null(GameObject.Find("rightEnemy1") ?? GameObject.Find("rightEnemy2"));
		Assert.NotNull(GameObject.Find("train"));
		Assert.False(Lit);
		Play("enter cube9_1");
		Assert.True(Lit);
	}

	[Fact]
	public void AZoneEnteredOutOfOrderLogsItsExceptionAndPlayGoesOn()
	{
		// Entering cube1 before cube throws inside a script, yet its clone is still made. A larger
		// z afterwards shows Update keeps moving the helicopter.
		Assert.Contains("NullReferenceException: Object reference not set to an instance of an object.", Play("enter cube1"));
		Assert.NotNull(GameObject.Find("enemy3_2(Clone)"));
		float z = Helicopter.transform.position.z;
		Assert.Contains("Destroy: enemy1(Clone)", Play("enter cube", "enter cube1"));
		Assert.True(Helicopter.transform.position.z > z);
	}

	[Fact]
	public void DepartureSwitchesTheFlightAfterOneSecondAndRemovesTheHelicopterFiveLater()
	{
		// Each wait of S runs S / 0.02 frames. The checks therefore land 0.9 and 1.1 s after the
		// cube8_1 frame, then 5.9 and 6.1 s after it, 0.1 s either side of each expected moment.
		Play("enter cube6", "enter cube8_1", "wait 0.9");
		Assert.False(Helicopter.GetComponent<HeliAIReturn2>().enabled);
		Play("wait 0.2");
		Assert.True(Helicopter.GetComponent<HeliAIReturn2>().enabled);
		Assert.False(Helicopter.GetComponent<HeliAI3>().enabled);
		Play("wait 4.8");
		Assert.NotNull(Helicopter);
		Assert.Contains("Destroy: Helicopter", Play("wait 0.2"));
	}

	[Fact]
	public void TheShownTrainSpawnsItsWave()
	{
		// The train is hidden before cube6, so no active object carries its tag and no
		// SetActive(true) line appears.
		Assert.DoesNotContain("true", Play("enter train"));
		Play("enter cube6", "enter train");
		foreach (string n in new[] { "3", "4", "5" })
			Assert.Equal(GameObject.Find("Enemy_Origin_pt" + n).transform.position, GameObject.Find("enemy" + n + "(Clone)").transform.position);
	}

	[Fact]
	public void ThePassingTrainHidesTheLeftEnemies()
	{
		var logged = Play("enter cube6", "enter train");
		foreach (string name in new[] { "enemyLeft", "enemyLeft1", "enemyLeft2" })
		{
			Assert.Null(GameObject.Find(name));
			Assert.Contains("SetActive(false): " + name, logged);
			// The left enemies are deactivated, not destroyed: Find misses them, though they stay
			// in the scene.
			Assert.DoesNotContain("Destroy: " + name, logged);
		}
	}

	[Fact]
	public void TheTrainTriggerIgnoresOtherTags()
	{
		Play("enter cube6");
		Assert.Null(GameObject.Find("enemy3(Clone)"));
		Assert.NotNull(GameObject.Find("enemyLeft"));
	}

	[Fact]
	public void TheHelicopterFliesAheadThenBackAfterTheDeparture()
	{
		float start = Helicopter.transform.position.z;
		Play("wait 1");
		// One second is 50 frames of 0.02 s at speed 10, so z grows by 10; precision 3 absorbs
		// float rounding.
		Assert.Equal(start + 10, Helicopter.transform.position.z, 3);
		// After the departure and one more second only the return script moves the helicopter, so
		// z falls by 10 per second.
		Play("enter cube6", "enter cube8_1", "wait 1");
		float turned = Helicopter.transform.position.z;
		Play("wait 1");
		Assert.Equal(turned - 10, Helicopter.transform.position.z, 3);
	}
}
