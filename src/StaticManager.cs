/*
 * Fixes the frame rate at 60 with vsync off, sets a lower volume off Android, and mirrors progress
 * values in Unity PlayerPrefs. Start loads SO, MB and four cleared flags; Update writes them back
 * every frame and derives SO from mb.
 */
using UnityEngine;

public class StaticManager : MonoBehaviour {
	public static int AdCount;
	public int SO;
	public static int mb;
	public int Cleared1;
	public int Cleared2;
	public int Cleared3;
	public int Cleared4;
	public bool DeleteClear;


	void Start () {
		Application.targetFrameRate = 60;
		QualitySettings.vSyncCount = 0;
		if(Application.platform == RuntimePlatform.Android){
			AudioListener.volume = 1.0f;
		}else{
			AudioListener.volume = 0.1f;
		}


		DeleteClear = false;
		SO = PlayerPrefs.GetInt("SO");
		mb = PlayerPrefs.GetInt("MB");

		Cleared1 = PlayerPrefs.GetInt("Cleared1");
		Cleared2 = PlayerPrefs.GetInt("Cleared2");
		Cleared3 = PlayerPrefs.GetInt("Cleared3");
		Cleared4 = PlayerPrefs.GetInt("Cleared4");
	}

	void Update () {
		// Flags equal to 0 are not written here, so a saved flag is only cleared by the reset
		// block below.
		if (Cleared1 == 1) {
			PlayerPrefs.SetInt ("Cleared1", Cleared1);
		}

		if (Cleared2 == 1) {
			PlayerPrefs.SetInt ("Cleared2", Cleared2);
		}

		if (Cleared3 == 1) {
			PlayerPrefs.SetInt ("Cleared3", Cleared3);
		}

		if (Cleared4 == 1) {
			PlayerPrefs.SetInt ("Cleared4", Cleared4);
		}

		// SO is saved before it is recomputed, so its key lags one frame behind mb.
		PlayerPrefs.SetInt ("SO", SO);
		PlayerPrefs.SetInt ("MB", mb);

		// Example: mb 1700 gives SO 1, mb 1699 gives SO 0.
		if (mb >= 1700) {
			SO = 1;
		} else if (mb < 1700) {
			SO = 0;
		}

		// Set DeleteClear to true to reset every set flag to 0 on the next frame.
		if (DeleteClear) {

			if (Cleared1 == 1) {
				Cleared1 = 0;
				PlayerPrefs.SetInt ("Cleared1", Cleared1);
			}
		
			if (Cleared2 == 1) {
				Cleared2 = 0;
				PlayerPrefs.SetInt ("Cleared2", Cleared2);
			}
		
			if (Cleared3 == 1) {
				Cleared3 = 0;
				PlayerPrefs.SetInt ("Cleared3", Cleared3);
			}

			if (Cleared4 == 1) {
				Cleared4 = 0;
				PlayerPrefs.SetInt ("Cleared4", Cleared4);
			}

			DeleteClear = false;
		}
	}
}
