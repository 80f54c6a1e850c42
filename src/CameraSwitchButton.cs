/*
 * On a click, calls przesun with punk_kamery on the KameraZmiana found on the object tagged
 * MainCamera, then sets every Transform in obrazki_schowaj to local y -500; Start puts them at y
 * -50 first. Awake finds the camera before any click.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraSwitchButton : MonoBehaviour
{
	public int punk_kamery;

	public KameraZmiana Kamera;

	public Transform[] obrazki_schowaj;

	public virtual void Start()
	{
		for (int i = 0; i < obrazki_schowaj.Length; i++)
		{
			Vector3 localPosition = obrazki_schowaj[i].localPosition;
			localPosition.y = -50f;
			obrazki_schowaj[i].localPosition = localPosition;
		}
	}

	public virtual void Awake()
	{
		Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
	}

	public virtual void OnMouseDown()
	{
		Kamera.przesun(punk_kamery);
		for (int i = 0; i < obrazki_schowaj.Length; i++)
		{
			Vector3 localPosition = obrazki_schowaj[i].localPosition;
			localPosition.y = -500f;
			obrazki_schowaj[i].localPosition = localPosition;
		}
	}

	public virtual void Main()
	{
	}
}
