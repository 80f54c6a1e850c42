using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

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
		bool enable = true;
		// The audio listener is the AudioListener component of the tagged object. The change is
		// then written back through PropagateValueTypeChanges.
		object listener = ((GameObject)kamera_traktor_obiekt).GetComponent(typeof(AudioListener));
		RuntimeServices.SetProperty(listener, "enabled", enable);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(kamera_traktor_obiekt, "AudioListener", listener)});
	}

	public virtual  void Main()
	{
	}
}
