/*
 * Each frame copies only the y component of target's local rotation quaternion, negated, and
 * leaves x, z and w unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class odwroc_kat_przyczepy : MonoBehaviour
{
	public Transform target;

	public virtual void Update()
	{
		Quaternion obrot = transform.localRotation;
		obrot.y = target.transform.localRotation.y * -1f;
		transform.localRotation = obrot;
	}

	public virtual void Main()
	{
	}
}
