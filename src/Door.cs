using UnityEngine;

/// <summary>
/// The layout's exit. GameManager.FoundCoin sets FindAllCoin once every coin is found; the Player
/// touching the door after that wins the level.
/// </summary>
public class Door : MonoBehaviour {

	public bool FindAllCoin;

	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player" && FindAllCoin) {
			GameObject.Find("_GameManager").GetComponent<GameManager>().Win();
		}
	}
}
