/*
 * Keeps this indicator at a fixed vertical distance from guzik_farmy in local space. The distance
 * is measured once in Start, and each frame the indicator follows the button's y.
 */
using System;
using UnityEngine;

[Serializable]
public class ZYCIE_wskaznik : MonoBehaviour
{
	public Transform guzik_farmy;

	public float roznica_y_temp;

	public virtual void Start()
	{
		roznica_y_temp = transform.localPosition.y - guzik_farmy.localPosition.y;
	}

	public virtual void Update()
	{
		Vector3 pozycja = transform.localPosition;
		pozycja.y = guzik_farmy.localPosition.y + roznica_y_temp;
		transform.localPosition = pozycja;
	}

	public virtual void Main()
	{
	}
}
