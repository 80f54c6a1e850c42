/*
 * Keeps the player's cash in a static total, shows it as GUI text with a background copy, and
 * pauses and resumes the play screen. Adding cash runs as a coroutine. The coroutine ends the game
 * once the total reaches 10000. When the total passes the next threshold in
 * TablicaOtwieraniaSklepu.values, it instead pauses play, shows the stage-passed picture, sets the
 * next goal and then opens the shop. Start must run first, since every other method uses the
 * components it looks up by tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class KASA_licznik : MonoBehaviour
{
	public bool zawartosc_przyczepy;

	public Pauza MALE_MENU;

	public Transform TablicaInfoKoniecGry;

	public KoniecGry DUZE_MENU;

	public CelGry_i_Etapu nowy_cel;

	public Transform dzwiek;

	public bool pausa;

	public bool wcisniety_Esc;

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

	public Transform zaliczony_etap_pokaz;

	public int czas_wyswietlania_zaliczonego_etapu;

	public KASA_licznik_tlo tlo_kasy;

	public SKLEP_SCHOWAJ SKLEP;

	public static  bool dziki_nie_jedza = false;

	/// <summary>
	/// Static, so every instance and the add coroutine share one total; start_kasa overwrites it,
	/// and the add and subtract paths change it.
	/// </summary>
	public static  int stan_kasy;

	public static  int numer_otwarcia_sklepu;

	public Color TimerColor;

	public KASA_licznik()
	{
		this.wcisniety_Esc = false;
		this.czas_wyswietlania_zaliczonego_etapu = 0;
		this.TimerColor = new Color(1f, 1f, 1f, 0f);
	}

	public virtual  void Start()
	{
		this.guiText.material.color = this.TimerColor;
		// Each lookup needs an object with that tag that holds the named component; start_kasa,
		// the coroutine, pauza and powrot all use the results.
		this.tlo_kasy = (KASA_licznik_tlo)GameObject.FindWithTag("KASA_tlo").GetComponent("KASA_licznik_tlo");
		this.SKLEP = (SKLEP_SCHOWAJ)GameObject.FindWithTag("SKLEP").GetComponent("SKLEP_SCHOWAJ");
		this.CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
		this.Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
		this.KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
		this.Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
		this.TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
	}

	/// <summary>
	/// Replaces the total rather than adding to it, shows the text and has the background
	/// reposition itself.
	/// </summary>
	public virtual  void start_kasa(int kasa)
	{
		KASA_licznik.stan_kasy = kasa;
		this.guiText.text = kasa + "$";
		this.guiText.enabled = true;
		this.tlo_kasy.kasa_tlo();
		// Only these six exact resolutions get a new pixel offset; any other screen size keeps the
		// offset already set. The background's kasa_tlo uses the same x values and a y 2 pixels
		// lower.
		if (Screen.width == 800 && Screen.height == 600)
		{
			this.guiText.pixelOffset = new Vector2(-1218f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -10f);
		}
		if (Screen.width == 1024 && Screen.height == 768)
		{
			this.guiText.pixelOffset = new Vector2(-1567f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -21f);
		}
		if (Screen.width == 1280 && Screen.height == 800)
		{
			this.guiText.pixelOffset = new Vector2(-2025f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -30f);
		}
		if (Screen.width == 1280 && Screen.height == 960)
		{
			this.guiText.pixelOffset = new Vector2(-1960f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -40f);
		}
		if (Screen.width == 1440 && Screen.height == 900)
		{
			this.guiText.pixelOffset = new Vector2(-2280f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -40f);
		}
		if (Screen.width == 1680 && Screen.height == 1050)
		{
			this.guiText.pixelOffset = new Vector2(-2655f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -50f);
		}
	}

	/// <summary>
	/// Must be started as a coroutine for its waits to take effect; the steps live in
	/// CashAddEnumerator.MoveNext.
	/// </summary>
	public virtual  IEnumerator dodaj_kase(int kasa)
	{
		return new CashAddGenerator(kasa, this).GetEnumerator();
	}

	public virtual  void Update()
	{
	}

	/// <summary>
	/// Unlike dodaj_kase, this takes effect at once and checks no thresholds.
	/// </summary>
	public virtual  void odejmin_kase(int kasa)
	{
		KASA_licznik.stan_kasy -= kasa;
		this.guiText.text = KASA_licznik.stan_kasy + "$";
		this.tlo_kasy.kasa_tlo();
	}

	public virtual  void pauza()
	{
		this.dzwiek.audio.Play();
		MENU_Start_Start_Gry.gra_wlaczona = false;
		// Records whether the trailer contents were showing before hiding them, so powrot restores
		// them only if they were visible.
		this.zawartosc_przyczepy = TablicaPrzyczepy.widac_zawartosc_przyczepy;
		this.Zawartosc_przyczepy.Pokaz_zaw_przyczepy(false);
		for (int i = 0; i < this.obrazki_schowaj.Length; i++)
		{
			Vector3 position = this.obrazki_schowaj[i].localPosition;
			position.y = -50f;
			this.obrazki_schowaj[i].localPosition = position;
		}
		for (int j = 0; j < this.obrazki_schowaj_jedzenie.Length; j++)
		{
			Vector3 position = this.obrazki_schowaj_jedzenie[j].localPosition;
			position.x = -50f;
			this.obrazki_schowaj_jedzenie[j].localPosition = position;
		}
		this.CZAS.StopTimer();
		this.CZAS.FadeOut();
		this.TRASA.Zatrzymaj();
		this.KASA.guiText.enabled = false;
		this.KASA_tlo.guiText.enabled = false;
		KASA_licznik.dziki_nie_jedza = true;
	}

	public virtual  void powrot()
	{
		this.dzwiek.audio.Play();
		MENU_Start_Start_Gry.gra_wlaczona = true;
		if (this.zawartosc_przyczepy)
			this.Zawartosc_przyczepy.Pokaz_zaw_przyczepy(true);
		for (int i = 0; i < this.obrazki_schowaj.Length; i++)
		{
			Vector3 position = this.obrazki_schowaj[i].localPosition;
			position.y = 0f;
			this.obrazki_schowaj[i].localPosition = position;
		}
		for (int j = 0; j < this.obrazki_schowaj_jedzenie.Length; j++)
		{
			Vector3 position = this.obrazki_schowaj_jedzenie[j].localPosition;
			// pauza parks these pictures at x -50; this brings them back to x 0.
			position.x = 0f;
			this.obrazki_schowaj_jedzenie[j].localPosition = position;
		}
		this.CZAS.WznowTimer();
		this.CZAS.FadeIn();
		this.TRASA.Wznow();
		this.KASA.guiText.enabled = true;
		this.KASA_tlo.guiText.enabled = true;
		KASA_licznik.dziki_nie_jedza = false;
	}

	public virtual  void Main()
	{
	}

	/// <summary>
	/// dodaj_kase gets a fresh enumerator from this generator on each call, carrying the amount and
	/// the owner.
	/// </summary>
	[Serializable]
	internal sealed class CashAddGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal int amount;

		internal KASA_licznik owner;

		public CashAddGenerator(int kasa, KASA_licznik owner)
		{
			amount = kasa;
			this.owner = owner;
		}

		public override  IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CashAddEnumerator(amount, owner);
		}

		[Serializable]
		internal sealed class CashAddEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int profileValue;

			internal int stageIndex;

			internal int amount;

			internal KASA_licznik owner;

			public CashAddEnumerator(int kasa, KASA_licznik owner)
			{
				amount = kasa;
				this.owner = owner;
			}

			public override  bool MoveNext()
			{
				bool result = false;
				// _state selects the resume point: the first call runs default, 2 follows the
				// end-game wait, 3 follows the stage-passed wait, and 1 ends. Any branch that
				// leaves result false finishes the coroutine.
				switch (_state)
				{
				case 1:
					break;
				case 2:
					owner.TablicaInfoKoniecGry.renderer.enabled = false;
					// Only profile numbers 1 to 6 record a win; any other number saves nothing
					// before the end menu opens.
					profileValue = MENU_podaj_nazwe_profilu.numer_profilu;
					if (profileValue == 1)
						PlayerPrefs.SetInt("wygrany_profil_1", 1);
					else if (profileValue == 2)
						PlayerPrefs.SetInt("wygrany_profil_2", 1);
					else if (profileValue == 3)
						PlayerPrefs.SetInt("wygrany_profil_3", 1);
					else if (profileValue == 4)
						PlayerPrefs.SetInt("wygrany_profil_4", 1);
					else if (profileValue == 5)
						PlayerPrefs.SetInt("wygrany_profil_5", 1);
					else if (profileValue == 6)
						PlayerPrefs.SetInt("wygrany_profil_6", 1);
					owner.DUZE_MENU.Koniec();
					// Its return value is dropped, so MoveNext returns false and the coroutine
					// ends here.
					Yield(1, null);
					break;
				case 3:
					// Runs after the stage-passed wait: hides the picture, opens the shop and
					// shows the cash again.
					owner.zaliczony_etap_pokaz.renderer.enabled = false;
					owner.SKLEP.Pokaz();
					owner.KASA.guiText.enabled = true;
					owner.KASA_tlo.guiText.enabled = true;
					// stageIndex still holds the threshold passed in the default branch; if that
					// one was at index 1, this stores 0.
					KASA_licznik.numer_otwarcia_sklepu = stageIndex - 1;
					break;
				default:
					KASA_licznik.stan_kasy += amount;
					owner.guiText.text = KASA_licznik.stan_kasy + "$";
					owner.tlo_kasy.kasa_tlo();
					// The end-game check comes first, so a total of 10000 or more skips the stage
					// thresholds.
					if (KASA_licznik.stan_kasy >= 10000)
					{
						owner.MALE_MENU.enabled = false;
						owner.pauza();
						owner.TablicaInfoKoniecGry.renderer.enabled = true;
						result = Yield(2, new WaitForSeconds(5));
						break;
					}
					// A threshold fires only when the entry before it is already 0, it is above 0
					// and the total reaches it. Example: with values {0, 500, 1500} and a total of
					// 600, index 1 fires and is set to 0, so it cannot fire again and 1500 becomes
					// the next candidate.
					for (stageIndex = 1; stageIndex < TablicaOtwieraniaSklepu.values.Length; stageIndex++)
					{
						if (TablicaOtwieraniaSklepu.values[stageIndex - 1] == 0 && TablicaOtwieraniaSklepu.values[stageIndex] > 0 && KASA_licznik.stan_kasy >= TablicaOtwieraniaSklepu.values[stageIndex])
						{
							TablicaOtwieraniaSklepu.values[stageIndex] = 0;
							owner.pauza();
							owner.zaliczony_etap_pokaz.renderer.enabled = true;
							// Reads the next entry as the new goal. The last entry has none, so
							// the goal text is left as it is.
							if (stageIndex + 1 < TablicaOtwieraniaSklepu.values.Length)
								owner.nowy_cel.Cel_finansowy(TablicaOtwieraniaSklepu.values[stageIndex + 1]);
							// Returns on the first match, so one call passes at most one stage
							// even if the total covers several.
							return Yield(3, new WaitForSeconds(owner.czas_wyswietlania_zaliczonego_etapu));
						}
					}
					// No threshold matched, so the coroutine ends after this single step.
					Yield(1, null);
					break;
				}
				return result;
			}
		}
	}
}
