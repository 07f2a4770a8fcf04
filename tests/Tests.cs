/*
 * Checks that the car container turns by speed times frame time, and that Set's seven settings
 * start at their defaults and a new Set reads them back.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void CarContainerTurnsBySpeedEachSecond ()
	{
		var car = new CarContainerRotate { speed = 90 };
		Time.deltaTime = 0.5f;
		typeof (CarContainerRotate).GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (car, null);
		// 90 degrees a second for 0.5 seconds gives 45.
		Assert.Equal (45, car.transform.eulerAngles.y);
	}

	[Fact]
	public void SettingsStartAtDefaultsAndReadBack ()
	{
		File.Delete ("PlayerPrefs.txt");
		var set = new Set ();
		Assert.Equal ((false, true, 0, 0, 0, 1f, 1f), (set.Mute, set.Blur, set.RateNum, set.ControlType, set.CameraPoint, set.MusicVolume, set.SoundVolume));
		set.Blur = false;
		set.RateNum = 3;
		set.MusicVolume = 0.5f;
		set.SoundVolume = 0.25f;
		// The four setters above write no file; it exists only after Mute, ControlType and
		// CameraPoint are set too.
		Assert.False (File.Exists ("PlayerPrefs.txt"));
		set.Mute = true;
		set.ControlType = 2;
		set.CameraPoint = 1;
		Assert.True (File.Exists ("PlayerPrefs.txt"));
		set = new Set ();
		Assert.Equal ((true, false, 3, 2, 1, 0.5f, 0.25f), (set.Mute, set.Blur, set.RateNum, set.ControlType, set.CameraPoint, set.MusicVolume, set.SoundVolume));
	}
}
