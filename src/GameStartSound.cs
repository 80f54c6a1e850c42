/*
 * Plays the dzwiek audio on a press only while MENU_Start_Start_Gry.gra_wlaczona is true; klikaj
 * allows one play per press until release.
 */
using System;
using UnityEngine;

[Serializable]
public class GameStartSound : MonoBehaviour
{
	public Transform dzwiek;

	public bool klikaj;

	public GameStartSound()
	{
		klikaj = true;
	}

	public virtual void OnMouseDown()
	{
		if (MENU_Start_Start_Gry.gra_wlaczona && klikaj)
		{
			dzwiek.audio.Play();
			klikaj = false;
		}
	}

	public virtual void OnMouseUp()
	{
		klikaj = true;
	}

	public virtual void Main()
	{
	}
}
