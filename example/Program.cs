// Does the engine's part: dotnet run -- SPEED FRAME_SECONDS FRAMES [Name=value ...]
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// Invariant culture lets float.Parse read the arguments with a dot as the decimal point on any
// locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var car = new CarContainerRotate ();
car.speed = float.Parse (args [0]);
Time.deltaTime = float.Parse (args [1]);
// Update is non-public, so reflection finds it; the loop calls it FRAMES times, as the engine
// would once per frame.
var update = typeof (CarContainerRotate).GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance);
for (int frame = int.Parse (args [2]); frame > 0; frame--)
	update.Invoke (car, null);
Console.WriteLine ("Car container angle: " + car.transform.eulerAngles.y);

var set = new Set ();
foreach (var arg in args [3..]) {
	// Splitting at the first '=' only keeps any later '=' in the value.
	var pair = arg.Split ('=', 2);
	var property = typeof (Set).GetProperty (pair [0]);
	property.SetValue (set, Convert.ChangeType (pair [1], property.PropertyType));
}
foreach (var property in typeof (Set).GetProperties ())
	Console.WriteLine (property.Name + ": " + property.GetValue (set));
