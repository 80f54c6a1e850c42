using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
[UnityEngine.ExecuteInEditMode]
[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
public class Audio : UnityEngine.MonoBehaviour
{
	// source
	/// <summary>
	/// Defines the audio source.
	/// </summary>
	public UnityEngine.AudioSource audioSource;
	/// <summary>
	/// The audio listener.
	/// </summary>
	public UnityEngine.Transform audioListener;
	
	// properties
	/// <summary>
	/// Defines the volume of the source.
	/// </summary>
	public float volume = 1F;
	/// <summary>
	/// Defines the minimal volume.
	/// </summary>
	public float minVolume = 0;
	/// <summary>
	/// Defines the maximum volume.
	/// </summary>
	public float maxVolume = 1F;
	/// <summary>
	/// Defines how much the volume falls of as the distance increases.
	/// </summary>
	public float rolloffFactor = 1F;
	/// <summary>
	/// Defines the distance where the sound is not lowered anymore.
	/// </summary>
	public float rolloffThreshold = 1F;
	/// <summary>
	/// Defines if the object ignores distance to audioListener.
	/// </summary>
	public bool ignoreDistance = false;
	
	/// <summary>
	/// Defines the loudness of the source.
	/// </summary>
	private float loudness;
	/// <summary>
	/// Defines the minimal loudness.
	/// </summary>
	private object minLoudness;
	/// <summary>
	/// Defines the maximal loudness.
	/// </summary>
	private object maxLoudness;
	
	/// <summary>
	/// Defines how the loudness depends on volume.
	/// </summary>
	private float loudnessExponent = UnityEngine.Mathf.Log(UnityEngine.Mathf.Sqrt(10F),2F);
	/// <summary>
	/// Defines how loudness lowers over distance.
	/// </summary>
	private object rolloffExponent;
	
	/// <summary>
	/// Defines the transform component of this object.
	/// </summary>
	public UnityEngine.Transform thisTransform;


	public float Volume ()
	{
		return loudness;
	}
	
	public void Volume (object value)
	{
		volume = System.Convert.ToSingle(value);
		volume = UnityEngine.Mathf.Clamp01(volume);
		
		// Loudness is volume raised to log2(sqrt 10), about 1.66, e.g. volume 0.5 gives about
		// 0.32.
		loudness = UnityEngine.Mathf.Pow(volume,loudnessExponent);
		
		// Distance is ignored here, so the clamped loudness is written straight to the source;
		// otherwise Update sets it.
		if (audioSource && ignoreDistance) {
			audioSource.volume = UnityEngine.Mathf.Clamp(loudness,System.Convert.ToSingle(minLoudness),System.Convert.ToSingle(maxLoudness));
		}
	}
	
	public object MinVolume ()
	{
		return minLoudness;
	}
	
	public void MinVolume (object value)
	{
		// minVolume is kept between 0 and maxVolume; it is then converted to loudness using the
		// same exponent.
		minVolume = UnityEngine.Mathf.Clamp(System.Convert.ToSingle(value),0,maxVolume);
		minLoudness = UnityEngine.Mathf.Pow(minVolume,loudnessExponent);
	}
	
	public object MaxVolume ()
	{
		return maxLoudness;
	}
	
	public void MaxVolume (object value)
	{
		// maxVolume is kept between minVolume and 1.
		maxVolume = UnityEngine.Mathf.Clamp(System.Convert.ToSingle(value),minVolume,1);
		maxLoudness = UnityEngine.Mathf.Pow(maxVolume,loudnessExponent);
	}
	
	public object RolloffFactor ()
	{
		return rolloffExponent;
	}
	
	public void RolloffFactor (object value)
	{
		// The value is converted to an int, so fractions are dropped; it is never negative.
		rolloffFactor = UnityEngine.Mathf.Max(System.Convert.ToInt32(value),0);
		// Exponent is log base (1/f + 1) of 0.5, e.g. factor 1 gives -1, so loudness halves when
		// distance doubles.
		rolloffExponent = UnityEngine.Mathf.Log(0.5F,(1/rolloffFactor)+1);
	}
	
	public void RolloffThreshold (object value)
	{
		rolloffThreshold = UnityEngine.Mathf.Max(System.Convert.ToInt32(value),0);
	}

	public void Start ()
	{
		// The own AudioSource is taken only when this object has a single AudioSource and a single
		// Audio script.
		if (GetComponents(typeof(UnityEngine.AudioSource)).Length<2 && GetComponents(GetType()).Length<2) {
			audioSource = audio;
		}
		
		if (!audioListener) {
			UnityEngine.Component audioLister = ((UnityEngine.Component)(UnityEngine.Object.FindObjectOfType(typeof(UnityEngine.AudioListener))));
			if (audioLister) {
				audioListener = audioLister.gameObject.transform;
			}
		}
		
		// defaults for AudioSource
		if (audioSource)
		{
			// Built-in rolloff is zeroed so only the falloff computed here changes the volume.
			audioSource.minVolume = 0F;
			audioSource.maxVolume = 1F;
			audioSource.rolloffFactor = 0F;
		}
		thisTransform = transform;
		
		// depends on the components variable and other things
		// Volume comes after the limits, as it clamps the loudness between them.
		MinVolume(this.minVolume);
		MaxVolume(this.maxVolume);
		Volume(this.volume);
		RolloffFactor(this.rolloffFactor);
		
		// call refresh properties so the component stay intact in editor mode
		if (UnityEngine.Application.isEditor & UnityEngine.Application.isPlaying) {
			// In play mode inside the editor, values changed in the inspector are reapplied, one
			// setter per frame.
			StartCoroutine("RefreshProperties");
		}
	}

	public IEnumerator RefreshProperties ()
	{
		while(true)
		{
			MinVolume(this.minVolume);
	
			yield return null;
	
			MaxVolume(this.maxVolume);
	
			yield return null;
	
			RolloffFactor(this.rolloffFactor);
	
			yield return null;
	
			Volume(this.volume);
	
			yield return null;
		}

	}

	public void Update ()
	{
		// compares the distance and sets the appropriate loudness if game is playing and ignoreDistance is false
		if (UnityEngine.Application.isPlaying && audioSource && audioListener && !ignoreDistance) {
			// get the distance to the audio listener
			float distance = UnityEngine.Vector3.Distance(thisTransform.position, audioListener.position);
			
			// formula to get the normalized distance
			float sub = distance/rolloffThreshold;
			
			// calculate the new loudness
			float calcLoudness = UnityEngine.Mathf.Pow(sub,System.Convert.ToSingle(rolloffExponent))*loudness;
			// sets and clamps the loudness
			audioSource.volume = UnityEngine.Mathf.Clamp(calcLoudness,System.Convert.ToSingle(minLoudness),System.Convert.ToSingle(maxLoudness));
		}
	}

	public void Main ()
	{
	}

}
