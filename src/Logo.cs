/*
 * Waits two seconds after the scene starts, then loads the scene named in LoadLevelName.
 */
using UnityEngine;
using System.Collections;

public class Logo : MonoBehaviour {

	public string LoadLevelName;

	void Start()
	{
		StartCoroutine("StartGame");
	}

	IEnumerator StartGame()
	{
		yield return new WaitForSeconds(2f);
		Application.LoadLevel(LoadLevelName);
	}

}
