/// <summary>
/// Keeps the game's player settings in fields that the constructor reads once from PreviewLabs
/// PlayerPrefs, using a default for any key that is missing. Each property setter updates its field
/// and writes the same value under its key constant, so the field and the stored value stay equal.
/// Only the mute, control and camera setters also call Flush.
/// </summary>
public class Set
{
	/// <summary>
	/// These strings are the storage keys. Renaming one leaves earlier saved values under the old
	/// key, so they load as defaults.
	/// </summary>
	public const string STR_MUTE = "Mute";
	public const string STR_CONTROL = "STR_CONTROL";
	public const string STR_CAMERA = "STR_CAMERA";
	public const string STR_BLUR = "STR_BLUR";
	public const string STR_MUSIC_VOLUME = "STR_MUSIC_VOLUME";
	public const string STR_SOUND_VOLUME = "STR_SOUND_VOLUME";
	public const string STR_RATENUM = "STR_RATENUM";

	public bool isFrist;

	bool mute;
	bool blur;
	int rateNum;
	int controlType;
	int cameraPoint;
	float musicVolume;
	float soundVolume;

	/// <summary>
	/// A missing key gives these defaults: not muted, blur on, control type 0, camera point 0, both
	/// volumes 1.0 and a rate count of 0.
	/// </summary>
	public Set ()
	{
		mute = PreviewLabs.PlayerPrefs.GetBool (STR_MUTE, false);
		blur = PreviewLabs.PlayerPrefs.GetBool (STR_BLUR, true);
		rateNum = PreviewLabs.PlayerPrefs.GetInt (STR_RATENUM, 0);
		controlType = PreviewLabs.PlayerPrefs.GetInt (STR_CONTROL, 0);
		cameraPoint = PreviewLabs.PlayerPrefs.GetInt (STR_CAMERA, 0);
		musicVolume = PreviewLabs.PlayerPrefs.GetFloat (STR_MUSIC_VOLUME, 1.0f);
		soundVolume = PreviewLabs.PlayerPrefs.GetFloat (STR_SOUND_VOLUME, 1.0f);
	}

	public bool Mute {
		get {
			return mute;
		}
		set {
			mute = value;
			PreviewLabs.PlayerPrefs.SetBool (STR_MUTE, value);
			// Flush runs after each write in this setter, as in the control and camera setters but
			// not in the volume, rating or blur setters.
			PreviewLabs.PlayerPrefs.Flush ();
		}
	}

	public int ControlType {
		get {
			return controlType;
		}
		set {
			controlType = value;
			PreviewLabs.PlayerPrefs.SetInt (STR_CONTROL, value);
			PreviewLabs.PlayerPrefs.Flush ();
		}
	}

	public int CameraPoint {
		get {
			return cameraPoint;
		}
		set {
			cameraPoint = value;
			PreviewLabs.PlayerPrefs.SetInt (STR_CAMERA, value);
			PreviewLabs.PlayerPrefs.Flush ();
		}
	}

	public float MusicVolume {
		get {
			return musicVolume;
		}
		set {
			musicVolume = value;
			PreviewLabs.PlayerPrefs.SetFloat (STR_MUSIC_VOLUME, value);
		}
	}

	public float SoundVolume {
		get {
			return soundVolume;
		}
		set {
			soundVolume = value;
			PreviewLabs.PlayerPrefs.SetFloat (STR_SOUND_VOLUME, value);
		}
	}

	public int RateNum {
		get {
			return rateNum;
		}
		set {
			rateNum = value;
			PreviewLabs.PlayerPrefs.SetInt (STR_RATENUM, value);
		}
	}

	public bool Blur {
		get {
			return blur;
		}
		set {
			blur = value;
			PreviewLabs.PlayerPrefs.SetBool (STR_BLUR, value);
		}
	}
}
