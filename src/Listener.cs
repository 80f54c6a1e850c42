/*
 * Sets the global AudioListener volume from a 0 to 1 value on a loudness curve.
 */
using UnityEngine;

[UnityEngine.RequireComponent(typeof(UnityEngine.AudioListener))]
[System.Serializable]
public class Listener : MonoBehaviour
{
	public float volume = 1.0f;
	/// <summary>
	/// This is log2(√10) ≈ 1.66, so a volume of 0.5 gives 0.5^1.66 ≈ 0.316, and each halving of
	/// volume lowers output by 10 dB.
	/// </summary>
	private	float loudnessExponent = Mathf.Log(Mathf.Sqrt(10f), 2.0f);

	public void Volume(object value)
	{
		volume = Mathf.Clamp01(System.Convert.ToSingle(value));
		AudioListener.volume = Mathf.Pow(volume, loudnessExponent);
	}

	public void Start()
	{
		Volume(volume);
	}

	/// <summary>
	/// Reapplying here lets Inspector edits take effect in the editor.
	/// </summary>
	public void OnDrawGizmos()
	{
		Volume(volume);
	}
}
