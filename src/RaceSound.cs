using UnityEngine;

/// <summary>
/// The race's music (while GameSettings.MusicSwitch is on) and its ten-second countdown sound
/// (while sound is on).
/// </summary>
public class RaceSound : MonoBehaviour
{
	public AudioSource music;
	public AudioSource countDown;

	public void PlayBackgroundMusic()
	{
		if (GameSettings.MusicSwitch == (int)MusicEmun.ON)
		{
			music.Play();
		}
	}

	public void OnPauseGame()
	{
		music.Pause();
		countDown.Pause();
	}

	public void StopBackgroundMusic()
	{
		music.Stop();
	}

	/// <summary>
	/// Replays have their own music; none plays here, so there is nothing to stop.
	/// </summary>
	public void StopPlayBackMusic()
	{
	}

	public void Play10SCountDown()
	{
		if (GameSettings.SoundSwitch == 1)
		{
			countDown.Play();
		}
	}

	public void Stop10SCountDown()
	{
		countDown.Stop();
	}
}
