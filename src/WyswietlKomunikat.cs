using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Shows a message for czas seconds while the game is paused, then restores the HUD and resumes.
/// </summary>
[Serializable]
public class WyswietlKomunikat : MonoBehaviour
{
	public int czas;

	public Transform dzwiek;

	public bool wcisniety_Esc;

	public bool zawartosc_przyczepy;

	public bool pausa;

	public Zegar CZAS;

	public Transform KASA;

	public Transform KASA_tlo;

	public int punk_kamery;

	public KameraZmiana Kamera;

	public KameraSledziTraktor KameraZaTraktorem;

	public TablicaPrzyczepy Zawartosc_przyczepy;

	public FlythoughController TRASA;

	public Transform[] obrazki_schowaj;

	public Transform[] obrazki_schowaj_jedzenie;

	public WyswietlKomunikat()
	{
		wcisniety_Esc = false;
	}

	public virtual void Start()
	{
		this.transform.renderer.enabled = false;
		CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
		Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
		KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
		Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
		TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
	}

	/// <summary>
	/// Coroutine, so it must be started with StartCoroutine; calling it directly does nothing.
	/// </summary>
	public virtual IEnumerator pokaz()
	{
		// pauza must run before the wait so the game flag, timer and route are stopped while the
		// message is visible.
		pauza();
		this.transform.renderer.enabled = true;
		yield return new WaitForSeconds(czas);
		this.transform.renderer.enabled = false;
		powrot();
		yield return null;
	}

	/// <summary>
	/// Hides the HUD and stops the game clock, route and money display, remembering whether the
	/// trailer contents were open.
	/// </summary>
	public virtual void pauza()
	{
		MENU_Start_Start_Gry.gra_wlaczona = false;
		// Saved here so powrot reopens the trailer contents only if they were visible before the
		// pause.
		zawartosc_przyczepy = TablicaPrzyczepy.widac_zawartosc_przyczepy;
		Zawartosc_przyczepy.Pokaz_zaw_przyczepy(false);
		int i = 0;
		Vector3 scratch0;
		while (i < Extensions.get_length(obrazki_schowaj))
		{
			// Every image in obrazki_schowaj is moved to local y = -50; powrot moves it back to y
			// = 0, so their resting y must be 0.
			int scratch1 = -50;
			int scratch2 = i;
			Transform[] scratch3 = obrazki_schowaj;
			scratch0 = scratch3[RuntimeServices.NormalizeArrayIndex(scratch3, scratch2)].localPosition;
			float scratch4;
			scratch0.y = scratch4 = scratch1;
			int scratch5 = i;
			Transform[] scratch6 = obrazki_schowaj;
			Vector3 scratch7;
			scratch6[RuntimeServices.NormalizeArrayIndex(scratch6, scratch5)].localPosition = scratch7 = scratch0;
			i = i + 1;
		}
		int j = 0;
		while (j < Extensions.get_length(obrazki_schowaj_jedzenie))
		{
			// The food images are moved to local x = -50; powrot moves them back to x = 0.
			int scratch8 = -50;
			int scratch9 = j;
			Transform[] scratch10 = obrazki_schowaj_jedzenie;
			scratch0 = scratch10[RuntimeServices.NormalizeArrayIndex(scratch10, scratch9)].localPosition;
			float scratch11;
			scratch0.x = scratch11 = scratch8;
			int scratch12 = j;
			Transform[] scratch13 = obrazki_schowaj_jedzenie;
			Vector3 scratch14;
			scratch13[RuntimeServices.NormalizeArrayIndex(scratch13, scratch12)].localPosition = scratch14 = scratch0;
			j = j + 1;
		}
		CZAS.StopTimer();
		CZAS.FadeOut();
		TRASA.Zatrzymaj();
		KASA.guiText.enabled = false;
		KASA_tlo.guiText.enabled = false;
	}

	/// <summary>
	/// Undoes pauza: plays the sound, sets the game flag again and shows the HUD and timer.
	/// </summary>
	public virtual void powrot()
	{
		dzwiek.audio.Play();
		MENU_Start_Start_Gry.gra_wlaczona = true;
		if (zawartosc_przyczepy)
		{
			Zawartosc_przyczepy.Pokaz_zaw_przyczepy(true);
		}
		int i = 0;
		Vector3 scratch0;
		while (i < Extensions.get_length(obrazki_schowaj))
		{
			int scratch1 = 0;
			int scratch2 = i;
			Transform[] scratch3 = obrazki_schowaj;
			scratch0 = scratch3[RuntimeServices.NormalizeArrayIndex(scratch3, scratch2)].localPosition;
			float scratch4;
			scratch0.y = scratch4 = scratch1;
			int scratch5 = i;
			Transform[] scratch6 = obrazki_schowaj;
			Vector3 scratch7;
			scratch6[RuntimeServices.NormalizeArrayIndex(scratch6, scratch5)].localPosition = scratch7 = scratch0;
			i = i + 1;
		}
		int j = 0;
		while (j < Extensions.get_length(obrazki_schowaj_jedzenie))
		{
			int scratch8 = 0;
			int scratch9 = j;
			Transform[] scratch10 = obrazki_schowaj_jedzenie;
			scratch0 = scratch10[RuntimeServices.NormalizeArrayIndex(scratch10, scratch9)].localPosition;
			float scratch11;
			scratch0.x = scratch11 = scratch8;
			int scratch12 = j;
			Transform[] scratch13 = obrazki_schowaj_jedzenie;
			Vector3 scratch14;
			scratch13[RuntimeServices.NormalizeArrayIndex(scratch13, scratch12)].localPosition = scratch14 = scratch0;
			j = j + 1;
		}
		CZAS.WznowTimer();
		CZAS.FadeIn();
		TRASA.Wznow();
		KASA.guiText.enabled = true;
		KASA_tlo.guiText.enabled = true;
	}

	public virtual void Main()
	{
	}
}
