/*
 * Toggles the trailer-contents panel on each click. A press sets wcisniety, and Update then flips
 * pokaz once and passes it to TablicaPrzyczepy. The przelacznik latch blocks repeats until the
 * button is released. pokaz is kept only here, so it does not follow changes made elsewhere.
 */
using System;
using UnityEngine;

[Serializable]
public class ZawartoscTraktora : MonoBehaviour
{
	public TablicaPrzyczepy Zawartosc_przyczepy;

	public Transform[] obrazki_schowaj;

	public bool pokaz;

	public bool przelacznik;

	public bool wcisniety;

	public virtual void Awake()
	{
		Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
	}

	public virtual void OnMouseDown()
	{
		wcisniety = true;
	}

	public virtual void OnMouseUp()
	{
		wcisniety = false;
		przelacznik = false;
	}

	public virtual void Update()
	{
		if (wcisniety && !przelacznik)
		{
			przelacznik = true;
			pokaz = !pokaz;
			Zawartosc_przyczepy.Pokaz_zaw_przyczepy(pokaz);
		}
	}

	public virtual void Main()
	{
	}
}
