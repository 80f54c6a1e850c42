using System;
using UnityEngine;

/// <summary>
/// Copies the target's local rotation y component, negated, onto this object.
/// </summary>
[Serializable]
public class odwroc_kat_przyczepy : MonoBehaviour
{
	public Transform target;

	public virtual void Update()
	{
		// This flips a raw quaternion component, not an angle in degrees, so it only acts as a
		// mirror for small rotations.
		float scratch0 = target.transform.localRotation.y * -1f;
		Quaternion scratch1 = transform.localRotation;
		float scratch2;
		scratch1.y = scratch2 = scratch0;
		Quaternion scratch3;
		transform.localRotation = scratch3 = scratch1;
	}

	public virtual void Main()
	{
	}
}
