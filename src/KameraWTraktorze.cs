using System;
using UnityEngine;

/// <summary>
/// Clicking this object switches on the tractor camera and its audio listener.
/// </summary>
[Serializable]
public class KameraWTraktorze : MonoBehaviour
{
	public Transform kamera_traktor;

	public object kamera_traktor_obiekt;

	public virtual  void Awake()
	{
		// Holds null if no object is tagged KameraTraktor, and OnMouseDown then fails.
		this.kamera_traktor_obiekt = GameObject.FindWithTag("KameraTraktor");
	}

	public virtual  void OnMouseDown()
	{
		this.kamera_traktor.camera.enabled = true;
		// The audio listener is the AudioListener component of the tagged object.
		((AudioListener)((GameObject)kamera_traktor_obiekt).GetComponent(typeof(AudioListener))).enabled = true;
	}

	public virtual  void Main()
	{
	}
}
