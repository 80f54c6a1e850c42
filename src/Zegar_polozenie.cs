/*
 * Component whose Update and Main methods are empty, so it does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Zegar_polozenie : MonoBehaviour
{
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
