using UnityEngine;

/// <summary>
/// Plays the game's sounds by number. A looping sound takes channel 0, which GameManager's
/// VolumeUp and VolumeDown then change; a one-shot takes the other channels in turn, so an effect
/// never cuts the music.
/// </summary>
public class SoundManager : MonoBehaviour {

	public AudioClip[] Sounds;
	public int ChannelCount = 4;
	public AudioSource[] _channels;

	private int nextChannel = 1;

	// Made in Awake, so they exist before GameManager.Start and MenuScript.Start play the music.
	void Awake () {
		_channels = new AudioSource[ChannelCount];
		for (int i = 0; i < ChannelCount; i++) {
			_channels[i] = gameObject.AddComponent<AudioSource>();
		}
	}

	public void PlaySound (int id, bool loop, float volume) {
		AudioSource channel = _channels[0];
		if (!loop) {
			channel = _channels[nextChannel];
			nextChannel = nextChannel % (ChannelCount - 1) + 1;
		}
		channel.clip = Sounds[id];
		channel.loop = loop;
		channel.volume = volume;
		channel.Play();
	}
}
