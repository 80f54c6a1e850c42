/*
 * On a click, calls KameraZmiana.przesun with punk_kamery, sets every Transform in obrazki_schowaj
 * to local y -50 as Start does, and sets pokaz. While pokaz is true, Update eases
 * kup_zwierze_rosliny up toward local y 0. Awake takes both camera components from the object
 * tagged MainCamera.
 */
using System;
using UnityEngine;

[Serializable]
public class KliknijObiektGUI : MonoBehaviour
{
	public int punk_kamery;

	public KameraZmiana Kamera;

	public KameraSledziTraktor KameraZaTraktorem;

	public Transform kup_zwierze_rosliny;

	public Transform[] obrazki_schowaj;

	public float smoothTime;

	private float yVelocity;

	public bool pokaz;

	public bool pokaz_jedzenie;

	public KliknijObiektGUI()
	{
		smoothTime = 0f;
		yVelocity = 0.01f;
		pokaz = false;
		pokaz_jedzenie = false;
	}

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
		KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
	}

	public virtual void OnMouseDown()
	{
		Kamera.przesun(punk_kamery);
		for (int i = 0; i < obrazki_schowaj.Length; i++)
		{
			Vector3 localPosition = obrazki_schowaj[i].localPosition;
			localPosition.y = -50f;
			obrazki_schowaj[i].localPosition = localPosition;
		}
		pokaz = true;
	}

	public virtual void Update()
	{
		// wysokosc is reset every frame, so the check below also runs while pokaz is false and just
		// keeps it false.
		float wysokosc = 0f;
		if (pokaz)
		{
			// SmoothDamp eases y toward 0 using yVelocity, which keeps its value between frames
			// and between clicks since nothing resets it.
			wysokosc = Mathf.SmoothDamp(kup_zwierze_rosliny.localPosition.y, 0f, ref yVelocity, smoothTime);
			Vector3 localPosition = kup_zwierze_rosliny.localPosition;
			localPosition.y = wysokosc;
			kup_zwierze_rosliny.localPosition = localPosition;
		}
		// Stops once y rises above -0.1: starting at y -50, the climb goes on each frame until y
		// passes -0.1, then pokaz turns false and kup_zwierze_rosliny stays just below 0.
		if (wysokosc > 0.1f * -1)
		{
			pokaz = false;
		}
	}

	public virtual void Main()
	{
	}
}
