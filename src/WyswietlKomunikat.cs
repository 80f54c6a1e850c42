/*
 * Shows this object's renderer as a timed message while the game is paused. pokaz runs as a
 * coroutine: it calls pauza, shows the renderer for czas seconds, hides it, then calls powrot.
 * pauza clears the static game-running flag, saves whether the trailer-contents panel was visible,
 * hides that panel and the listed images, stops the clock and the route controller, and hides both
 * money texts. powrot undoes each step and plays the sound. Start must run first, because it fills
 * the component references that pauza and powrot use.
 */
using System;
using System.Collections;
using UnityEngine;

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
		// The message stays hidden until pokaz runs.
		this.transform.renderer.enabled = false;
		// Each lookup goes by tag. If no object has the tag, FindWithTag returns null and the
		// GetComponent call throws.
		CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
		Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
		KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
		Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
		TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
	}

	public virtual IEnumerator pokaz()
	{
		pauza();
		this.transform.renderer.enabled = true;
		// czas is a whole number of seconds, so the message can only last whole seconds.
		yield return new WaitForSeconds(czas);
		this.transform.renderer.enabled = false;
		powrot();
		yield return null;
	}

	public virtual void pauza()
	{
		MENU_Start_Start_Gry.gra_wlaczona = false;
		// The panel's state is saved before it is hidden. powrot then reopens the panel only if it
		// was open when the pause began.
		zawartosc_przyczepy = TablicaPrzyczepy.widac_zawartosc_przyczepy;
		Zawartosc_przyczepy.Pokaz_zaw_przyczepy(false);
		int i = 0;
		while (i < obrazki_schowaj.Length)
		{
			Vector3 pozycja = obrazki_schowaj[i].localPosition;
			// powrot puts y back to 0, not to the earlier value, so these images must rest at
			// local y 0 for the round trip to restore them.
			pozycja.y = -50;
			obrazki_schowaj[i].localPosition = pozycja;
			i = i + 1;
		}
		int j = 0;
		while (j < obrazki_schowaj_jedzenie.Length)
		{
			// The food images are moved to local x = -50; powrot moves them back to x = 0.
			Vector3 pozycja = obrazki_schowaj_jedzenie[j].localPosition;
			pozycja.x = -50;
			obrazki_schowaj_jedzenie[j].localPosition = pozycja;
			j = j + 1;
		}
		CZAS.StopTimer();
		CZAS.FadeOut();
		TRASA.Zatrzymaj();
		KASA.guiText.enabled = false;
		KASA_tlo.guiText.enabled = false;
	}

	public virtual void powrot()
	{
		dzwiek.audio.Play();
		MENU_Start_Start_Gry.gra_wlaczona = true;
		// Reads the flag that pauza saved, so powrot must follow a pauza call.
		if (zawartosc_przyczepy)
		{
			Zawartosc_przyczepy.Pokaz_zaw_przyczepy(true);
		}
		int i = 0;
		while (i < obrazki_schowaj.Length)
		{
			Vector3 pozycja = obrazki_schowaj[i].localPosition;
			pozycja.y = 0;
			obrazki_schowaj[i].localPosition = pozycja;
			i = i + 1;
		}
		int j = 0;
		while (j < obrazki_schowaj_jedzenie.Length)
		{
			Vector3 pozycja = obrazki_schowaj_jedzenie[j].localPosition;
			pozycja.x = 0;
			obrazki_schowaj_jedzenie[j].localPosition = pozycja;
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
