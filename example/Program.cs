// Plays the Unity engine's part for one level: lays out the scene, attaches the scripts and delivers the engine's calls.
using System;
using System.IO;
using UnityEngine;

// The screen size and loaded level are static settings that the loading screen and the finish
// script read; level 2 means finishing unlocks level 3.
Screen.width = 1920;
Screen.height = 1080;
Application.loadedLevel = 2;
// The tags Car and fuelarea are what the refuelling script's Start looks up, so both objects must
// exist before Start runs.
var truck = new GameObject("Monster Truck") { tag = "Car" };
// The truck's 2x2x4 box is registered for raycasts too, but a ray cast from its centre starts
// inside it and so never hits it; the same collider is handed to the triggers below.
var truckCollider = new Collider(truck.transform, new Vector3(2, 2, 4));
var terrain = new GameObject("Terrain");
// A unit box around the terrain, so sideways rays can hit it once it is moved.
new Collider(terrain.transform, new Vector3(1, 1, 1));
new GameObject("gasStation") { tag = "fuelarea" };

Console.WriteLine("-- crash on hitting an obstacle");
var coll = new Coll();
// Hitting the object named Terrain leaves the truck intact, while an unlisted name such as rock
// sets the crash flag.
coll.OnCollisionEnter(new Collision { transform = terrain.transform });
Console.WriteLine("isCrashed " + touchscreen.isCrashed);
coll.OnCollisionEnter(new Collision { transform = new Transform { name = "rock" } });
Console.WriteLine("isCrashed " + touchscreen.isCrashed);

Console.WriteLine("-- crash when the truck lies on its side");
// Cleared because the previous section left the truck crashed.
touchscreen.isCrashed = false;
var side = new Raycastcollisionright { transform = truck.transform };
// With a unit box the near face lies 0.5 closer than its centre: 4.5 units away at x 5 and 2.5 at
// x 3, which is the distance printed.
foreach (var x in new[] { 5f, 3f })
{
	terrain.transform.position = new Vector3(x, 0, 0);
	// Stands in for the engine's per-frame Update call.
	side.SendMessage("Update");
	Console.WriteLine($"Terrain {x - 0.5f} units right: isCrashed {touchscreen.isCrashed}");
}

Console.WriteLine("-- refuel at the gas station");
var fuel = new Fuelfilling();
// Start must run first so car and fuelarea are found before any trigger.
fuel.SendMessage("Start");
Console.WriteLine($"found {fuel.car.transform.name} and {fuel.fuelarea.transform.name}");
// 30 coins is refused, and 50 pays 30, leaving 20.
foreach (var coins in new[] { 30, 50 })
{
	coincollect.coins = coins;
	fuel.OnTriggerEnter(truckCollider);
	Console.WriteLine($"coins {coincollect.coins}, fuel {FuelTank._currentFuel}, Brake {AxisCarController.Brake}, Race {AxisCarController.Race}, loadingbar "
		+ $"{touchscreen.loadingbar}, iscollect {touchscreen.iscollect}, temp1 {touchscreen.temp1}, isfuelcollect {touchscreen.isfuelcollect}");
}

Console.WriteLine("-- finish a level, then the last level");
// finish unlocks the next level, while end zeroes every level's saved values; each writes
// PlayerPrefs.txt, which is printed after it.
new finish().OnTriggerEnter(truckCollider);
Console.WriteLine($"isComplete {touchscreen.isComplete}\n{File.ReadAllText("PlayerPrefs.txt")}");
new end().OnTriggerEnter(truckCollider);
Console.WriteLine(File.ReadAllText("PlayerPrefs.txt"));

Console.WriteLine("-- loading screen");
var screen = new loading
{
	background = new Texture2D(1920, 1080) { name = "background" },
	loading1 = new Texture2D(300, 300) { name = "spinner" },
	loadingtext = new Texture2D(400, 100) { name = "text" }
};
// Two passes, so the spinner's turn builds up as it would over frames.
screen.SendMessage("OnGUI");
screen.SendMessage("OnGUI");

Console.WriteLine("-- follow one finger");
// A new touch starts dirty, Clean clears it, and a later Update marks it dirty again.
var touch = new MobileTouch(new Touch { fingerId = 1, position = new Vector2(100, 100) });
Console.WriteLine($"fingerId {touch.fingerId}, isDirty {touch.isDirty}");
touch.Clean();
Console.WriteLine("Clean: isDirty " + touch.isDirty);
touch.Update(new Touch { fingerId = 1, position = new Vector2(150, 120) });
Console.WriteLine("Update: isDirty " + touch.isDirty);
