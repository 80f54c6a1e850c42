/*
 * Switches the camera between following the tractor through SmoothFollowZaTraktorem and a fixed
 * view.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class KameraSledziTraktor : MonoBehaviour
{
	public SmoothFollowZaTraktorem sledz_traktor;

	public virtual  void Awake()
	{
		this.sledz_traktor = (SmoothFollowZaTraktorem)this.GetComponent(typeof(SmoothFollowZaTraktorem));
	}

	/// <summary>
	/// patrz must be a boxed bool; false first sets the rotation to (58, 0, 0) and then disables
	/// following, while true only enables it.
	/// </summary>
	public virtual  void NaTraktor(object patrz)
	{
		if (!RuntimeServices.ToBool(patrz))
		{
			this.transform.eulerAngles = new Vector3(58f, this.transform.eulerAngles.y, this.transform.eulerAngles.z);
			this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, 0f, this.transform.eulerAngles.z);
			this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, this.transform.eulerAngles.y, 0f);
		}
		this.sledz_traktor.enabled = RuntimeServices.UnboxBoolean(patrz);
	}

	public virtual  void Main()
	{
	}
}
