/*
 * Sets this object's material colour to gray every frame. colorStart, colorEnd and duration are
 * not read by Update.
 */
using System;
using UnityEngine;

[Serializable]
public class ZmianaKoloru : MonoBehaviour
{
	public Color colorStart;

	public Color colorEnd;

	public float duration;

	public ZmianaKoloru()
	{
		colorStart = Color.red;
		colorEnd = Color.green;
		duration = 1f;
	}

	public virtual void Update()
	{
		renderer.material.color = Color.gray;
	}

	public virtual void Main()
	{
	}
}
