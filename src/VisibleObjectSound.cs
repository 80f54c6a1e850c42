/*
 * Plays the dzwiek audio on a press only while WIDOCZNY's renderer is enabled; klikaj, cleared on
 * press and set on release, allows one play per press.
 */
using System;
using UnityEngine;

[Serializable]
public class VisibleObjectSound : MonoBehaviour
{
	public Transform dzwiek;

	public Transform WIDOCZNY;

	public bool klikaj;

	public VisibleObjectSound()
	{
		klikaj = true;
	}

	public virtual void OnMouseDown()
	{
		if (WIDOCZNY.renderer.enabled == true && klikaj)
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
