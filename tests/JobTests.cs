/*
 * Checks the game scripts one behaviour at a time with xUnit, driving them by direct calls or by
 * SendMessage as the engine would. State lives in the static fields of touchscreen, coincollect,
 * FuelTank and AxisCarController and in the engine's static object and collider lists, so it
 * carries over between tests. For that reason most tests first reset a flag they later assert.
 * Tests that check printed text swap Console output for a StringWriter before acting.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Redirects Console to a fresh StringWriter so later prints can be compared as text.
	/// </summary>
	static StringWriter Output()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		return output;
	}

	static Collision With(string name) => new Collision { transform = new Transform { name = name } };

	[Fact]
	public void CollisionCrashesOnlyOnUnlistedNames()
	{
		var output = Output();
		touchscreen.isCrashed = false;
		var coll = new Coll();
		// Names are compared case-sensitively: Terrain is spared but terrain crashes, and each hit
		// prints one line.
		coll.OnCollisionEnter(With("Terrain"));
		Assert.False(touchscreen.isCrashed);
		coll.OnCollisionEnter(With("terrain"));
		Assert.True(touchscreen.isCrashed);
		Assert.Equal("hi i am collideTerrain\nhi i am terrain\n", output.ToString());
	}

	[Fact]
	public void RayCrashesOnTerrainWithinThreeUnits()
	{
		touchscreen.isCrashed = false;
		// The unit box's near face first sits 3.5 units right of the truck, then 2.5 after the
		// move to x 3.
		var truck = new Transform { position = new Vector3(0, 100, 0) };
		var terrain = new Transform { name = "Terrain", position = new Vector3(4, 100, 0) };
		new Collider(terrain, new Vector3(1, 1, 1));
		var ray = new Raycastcollisionright { transform = truck };
		ray.SendMessage("Update");
		Assert.False(touchscreen.isCrashed);
		terrain.position = new Vector3(3, 100, 0);
		ray.SendMessage("Update");
		Assert.True(touchscreen.isCrashed);
	}

	[Fact]
	public void FinishUnlocksNextLevel()
	{
		touchscreen.isComplete = false;
		Application.loadedLevel = 2;
		// The collider argument is null here, and level 2 must yield the LockedLevel3 key.
		new finish().OnTriggerEnter(null);
		Assert.True(touchscreen.isComplete);
		var prefs = File.ReadAllLines("PlayerPrefs.txt");
		Assert.Contains("LockedLevel3=1", prefs);
		for (int n = 1; n <= 6; n++)
			Assert.Contains(n + "Status=0", prefs);
	}

	[Fact]
	public void EndResetsEveryLevel()
	{
		touchscreen.isComplete = false;
		// PlayerPrefs keys are static, so the file also keeps keys written by earlier tests; only
		// the zeroed keys are checked.
		new end().OnTriggerEnter(null);
		Assert.True(touchscreen.isComplete);
		var prefs = File.ReadAllLines("PlayerPrefs.txt");
		for (int n = 1; n <= 6; n++)
			foreach (var key in new[] { "Status", "Coins", "time" })
				Assert.Contains(n + key + "=0", prefs);
	}

	[Fact]
	public void RefuelNeedsMoreThanThirtyCoins()
	{
		var output = Output();
		var car = new GameObject("Monster Truck") { tag = "Car" };
		new GameObject("gasStation") { tag = "fuelarea" };
		var fuel = new Fuelfilling();
		fuel.SendMessage("Start");
		Assert.Same(car, fuel.car);
		touchscreen.isfuelcollect = false;
		// Race and Brake start non-zero so their reset to 0 on payment is visible.
		AxisCarController.Race = AxisCarController.Brake = 5;
		// Exactly 30 coins is refused yet still sets isfuelcollect; 31 pays 30, leaving 1, and
		// leaves fuel at 0.02.
		coincollect.coins = 30;
		fuel.OnTriggerEnter(null);
		Assert.Equal(30, coincollect.coins);
		Assert.True(touchscreen.isfuelcollect);
		Assert.Equal("not enough amount\n", output.ToString());
		coincollect.coins = 31;
		fuel.OnTriggerEnter(null);
		Assert.Equal(1, coincollect.coins);
		Assert.Equal(0.02f, FuelTank._currentFuel);
		Assert.True(touchscreen.loadingbar && touchscreen.iscollect);
		Assert.Equal(1, touchscreen.temp1);
		Assert.Equal(0f, AxisCarController.Race);
		Assert.Equal(0f, AxisCarController.Brake);
	}

	[Fact]
	public void LoadingSpinnerTurnsOneDegreeEachCall()
	{
		Screen.width = 1000;
		Screen.height = 500;
		var screen = new loading
		{
			background = new Texture2D(10, 10) { name = "background" },
			loading1 = new Texture2D(300, 60) { name = "spinner" },
			loadingtext = new Texture2D(400, 80) { name = "text" }
		};
		// The first call runs before capture, so the captured call shows the spinner at its second
		// degree while the other textures print rotation 0.
		screen.SendMessage("OnGUI");
		var output = Output();
		screen.SendMessage("OnGUI");
		Assert.Equal("background at 0,0 size 1000x500 rotated 0\nspinner at 420,300 size 100x20 rotated 2\ntext at 470,350 size 100x20 rotated 0\n", output.ToString());
	}

	[Fact]
	public void TouchIsDirtyUntilCleanedAndAgainAfterUpdate()
	{
		var touch = new MobileTouch(new Touch { fingerId = 4, position = new Vector2(10, 20) });
		Assert.Equal(4, touch.fingerId);
		Assert.True(touch.isDirty);
		touch.Clean();
		Assert.False(touch.isDirty);
		// Moving the same finger marks the touch dirty again.
		touch.Update(new Touch { fingerId = 4, position = new Vector2(30, 20) });
		Assert.True(touch.isDirty);
	}
}
