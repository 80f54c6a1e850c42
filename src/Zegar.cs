using System;

/// <summary>
/// Play-time clock on a GUIText: counts seconds while the game runs and shows the player's name
/// with minutes:seconds.
/// </summary>
[Serializable]
public class Zegar : UnityEngine.MonoBehaviour
{
	public static float playTime;

	public bool liczy;

	public string nazwa_gracza;

	public void StartTimer(int sekundy, string nazwa)
	{
		playTime = sekundy;
		nazwa_gracza = nazwa;
		liczy = true;
	}

	public void StopTimer()
	{
		liczy = false;
	}

	public void WznowTimer()
	{
		liczy = true;
	}

	public void Fade()
	{
		guiText.enabled = true;
	}

	public void FadeIn()
	{
		guiText.enabled = true;
	}

	public void FadeOut()
	{
		guiText.enabled = false;
	}

	public void Update()
	{
		if (liczy)
		{
			playTime += UnityEngine.Time.deltaTime;
			int sekundy = (int)playTime;
			guiText.text = nazwa_gracza + "  " + (sekundy / 60) + ":" + (sekundy % 60).ToString("00");
		}
	}

	public void Main()
	{
	}
}
