/*
 * Tracks eight farm food levels in the static values array, which ZYCIE_kup_jedzenie also writes.
 * Start copies values_reczne into values and resets each farm's working interval. While the
 * game-running flag is set, Update does two things. Every czas_odliczania_sprawdzania seconds it
 * recounts each farm's animals and derives that farm's drain interval. On each farm's own interval
 * it then removes an animal if the level is 0, or lowers the level by 1, and it scrolls that
 * farm's indicator texture. Farm k owns the TablicaHodowli slots from 40k upward.
 */
using System;
using UnityEngine;

[Serializable]
public class ZYCIE_poziomy : MonoBehaviour
{
	[NonSerialized]
	public static float[] values;

	/// <summary>
	/// When set, values_reczne overwrites all eight levels every frame, even while paused.
	/// </summary>
	public bool update_recznych;

	public float[] values_reczne;

	/// <summary>
	/// Update indexes elements 0 to 7, so this array needs at least eight entries.
	/// </summary>
	public Transform[] wskazniki;

	public float tempo_jedzenia;

	public int zlap_czas;

	public float zlapany_czas_swinie_1;

	public float zlapany_czas_swinie_2;

	public bool brak_jedzenia_swinia;

	public float dodaj_jedzenia_swinia;

	public int zwierze_do_usuniecia;

	/// <summary>
	/// Seconds between recounts of animals and recomputation of all eight drain intervals.
	/// </summary>
	public float czas_odliczania_sprawdzania;

	public float timer1_sprawdzania;

	public float timer2_sprawdzania;

	/// <summary>
	/// Base drain interval for farm 1. czas_odliczania_temp_1 holds the interval actually in effect
	/// after the base is divided by the animal count.
	/// </summary>
	public float czas_odliczania_1;

	public float czas_odliczania_temp_1;

	public float timer1_1;

	public float timer2_1;

	public float offset_y_1;

	public int zwierze_1;

	public float ilosc_zwierzat_1;

	public bool karmnik_1;

	public float czas_odliczania_2;

	public float czas_odliczania_temp_2;

	public float timer1_2;

	public float timer2_2;

	public float offset_y_2;

	public int zwierze_2;

	public float ilosc_zwierzat_2;

	public bool karmnik_2;

	public float czas_odliczania_3;

	public float czas_odliczania_temp_3;

	public float timer1_3;

	public float timer2_3;

	public float offset_y_3;

	public int zwierze_3;

	public float ilosc_zwierzat_3;

	public bool karmnik_3;

	public float czas_odliczania_4;

	public float czas_odliczania_temp_4;

	public float timer1_4;

	public float timer2_4;

	public float offset_y_4;

	public int zwierze_4;

	public float ilosc_zwierzat_4;

	public bool karmnik_4;

	public float czas_odliczania_5;

	public float czas_odliczania_temp_5;

	public float timer1_5;

	public float timer2_5;

	public float offset_y_5;

	public int zwierze_5;

	public float ilosc_zwierzat_5;

	public bool karmnik_5;

	public float czas_odliczania_6;

	public float czas_odliczania_temp_6;

	public float timer1_6;

	public float timer2_6;

	public float offset_y_6;

	public int zwierze_6;

	public float ilosc_zwierzat_6;

	public bool karmnik_6;

	public float czas_odliczania_7;

	public float czas_odliczania_temp_7;

	public float timer1_7;

	public float timer2_7;

	public float offset_y_7;

	public int zwierze_7;

	public float ilosc_zwierzat_7;

	public bool karmnik_7;

	public float czas_odliczania_8;

	public float czas_odliczania_temp_8;

	public float timer1_8;

	public float timer2_8;

	public float offset_y_8;

	public int zwierze_8;

	public float ilosc_zwierzat_8;

	public bool karmnik_8;

	public ZYCIE_poziomy()
	{
		values_reczne = new float[8];
		tempo_jedzenia = 1f;
	}

	static ZYCIE_poziomy()
	{
		// Gives eight zero levels before any instance runs Start.
		values = new float[8];
	}

	/// <summary>
	/// Repeats Start's initialisation so the levels and intervals can be reset later. values is
	/// replaced by a new array the same length as values_reczne.
	/// </summary>
	public virtual void Pobierz_dane()
	{
		ZYCIE_poziomy.values = new float[values_reczne.Length];
		for (int i = 0; i < values_reczne.Length; i++)
		{
			ZYCIE_poziomy.values[i] = values_reczne[i];
		}
		czas_odliczania_temp_1 = czas_odliczania_1;
		czas_odliczania_temp_2 = czas_odliczania_2;
		czas_odliczania_temp_3 = czas_odliczania_3;
		czas_odliczania_temp_4 = czas_odliczania_4;
		czas_odliczania_temp_5 = czas_odliczania_5;
		czas_odliczania_temp_6 = czas_odliczania_6;
		czas_odliczania_temp_7 = czas_odliczania_7;
		czas_odliczania_temp_8 = czas_odliczania_8;
	}

	public virtual void Start()
	{
		ZYCIE_poziomy.values = new float[values_reczne.Length];
		for (int i = 0; i < values_reczne.Length; i++)
		{
			ZYCIE_poziomy.values[i] = values_reczne[i];
		}
		czas_odliczania_temp_1 = czas_odliczania_1;
		czas_odliczania_temp_2 = czas_odliczania_2;
		czas_odliczania_temp_3 = czas_odliczania_3;
		czas_odliczania_temp_4 = czas_odliczania_4;
		czas_odliczania_temp_5 = czas_odliczania_5;
		czas_odliczania_temp_6 = czas_odliczania_6;
		czas_odliczania_temp_7 = czas_odliczania_7;
		czas_odliczania_temp_8 = czas_odliczania_8;
	}

	public virtual void Update()
	{
		if (update_recznych)
		{
			for (int i = 0; i < 8; i++)
			{
				ZYCIE_poziomy.values[i] = values_reczne[i];
			}
		}
		// Levels neither drain nor get rechecked while the flag is off, for example during
		// WyswietlKomunikat's pause.
		if (MENU_Start_Start_Gry.gra_wlaczona)
		{
			timer1_sprawdzania = Time.time;
			if (timer1_sprawdzania > timer2_sprawdzania + czas_odliczania_sprawdzania)
			{
				timer2_sprawdzania = Time.time;
				ilosc_zwierzat_1 = 0f;
				// Counts the set flags in slots 0 to 8, nine slots in all.
				for (zwierze_1 = 0; zwierze_1 < 9; zwierze_1++)
				{
					if (TablicaHodowli.values[zwierze_1])
					{
						ilosc_zwierzat_1 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[0] > 0f)
				{
					if (!TablicaHodowli.values[32])
					{
						// The interval shrinks as animals are added. For example, a base of 30
						// with 3 animals gives one food unit every 10 s. With no animals, a
						// positive base divided by 0f gives infinity, so the drain timer cannot
						// fire until a later recount.
						czas_odliczania_temp_1 = czas_odliczania_1 / ilosc_zwierzat_1;
					}
					else
					{
						// When slot 32 is set, food lasts ten times longer: 30 / 3 * 10 = 100 s
						// per unit.
						czas_odliczania_temp_1 = czas_odliczania_1 / ilosc_zwierzat_1 * 10f;
					}
				}
				else
				{
					// A farm with no food gets a fixed 10 s interval, so it loses one animal about
					// every 10 s.
					czas_odliczania_temp_1 = 10f;
				}
				ilosc_zwierzat_2 = 0f;
				// Farms 2 to 8 repeat the same pattern with a block offset of 40. Farm 2 counts
				// slots 40 to 48 and checks slot 72, and so on.
				for (zwierze_2 = 40; zwierze_2 < 49; zwierze_2++)
				{
					if (TablicaHodowli.values[zwierze_2])
					{
						ilosc_zwierzat_2 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[1] > 0f)
				{
					if (!TablicaHodowli.values[72])
					{
						czas_odliczania_temp_2 = czas_odliczania_2 / ilosc_zwierzat_2;
					}
					else
					{
						czas_odliczania_temp_2 = czas_odliczania_2 / ilosc_zwierzat_2 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_2 = 10f;
				}
				ilosc_zwierzat_3 = 0f;
				for (zwierze_3 = 80; zwierze_3 < 89; zwierze_3++)
				{
					if (TablicaHodowli.values[zwierze_3])
					{
						ilosc_zwierzat_3 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[2] > 0f)
				{
					if (!TablicaHodowli.values[112])
					{
						czas_odliczania_temp_3 = czas_odliczania_3 / ilosc_zwierzat_3;
					}
					else
					{
						czas_odliczania_temp_3 = czas_odliczania_3 / ilosc_zwierzat_3 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_3 = 10f;
				}
				ilosc_zwierzat_4 = 0f;
				for (zwierze_4 = 120; zwierze_4 < 129; zwierze_4++)
				{
					if (TablicaHodowli.values[zwierze_4])
					{
						ilosc_zwierzat_4 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[3] > 0f)
				{
					if (!TablicaHodowli.values[152])
					{
						czas_odliczania_temp_4 = czas_odliczania_4 / ilosc_zwierzat_4;
					}
					else
					{
						czas_odliczania_temp_4 = czas_odliczania_4 / ilosc_zwierzat_4 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_4 = 10f;
				}
				ilosc_zwierzat_5 = 0f;
				for (zwierze_5 = 160; zwierze_5 < 169; zwierze_5++)
				{
					if (TablicaHodowli.values[zwierze_5])
					{
						ilosc_zwierzat_5 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[4] > 0f)
				{
					if (!TablicaHodowli.values[192])
					{
						czas_odliczania_temp_5 = czas_odliczania_5 / ilosc_zwierzat_5;
					}
					else
					{
						czas_odliczania_temp_5 = czas_odliczania_5 / ilosc_zwierzat_5 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_5 = 10f;
				}
				ilosc_zwierzat_6 = 0f;
				for (zwierze_6 = 200; zwierze_6 < 209; zwierze_6++)
				{
					if (TablicaHodowli.values[zwierze_6])
					{
						ilosc_zwierzat_6 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[5] > 0f)
				{
					if (!TablicaHodowli.values[232])
					{
						czas_odliczania_temp_6 = czas_odliczania_6 / ilosc_zwierzat_6;
					}
					else
					{
						czas_odliczania_temp_6 = czas_odliczania_6 / ilosc_zwierzat_6 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_6 = 10f;
				}
				ilosc_zwierzat_7 = 0f;
				for (zwierze_7 = 240; zwierze_7 < 249; zwierze_7++)
				{
					if (TablicaHodowli.values[zwierze_7])
					{
						ilosc_zwierzat_7 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[6] > 0f)
				{
					if (!TablicaHodowli.values[272])
					{
						czas_odliczania_temp_7 = czas_odliczania_7 / ilosc_zwierzat_7;
					}
					else
					{
						czas_odliczania_temp_7 = czas_odliczania_7 / ilosc_zwierzat_7 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_7 = 10f;
				}
				ilosc_zwierzat_8 = 0f;
				for (zwierze_8 = 280; zwierze_8 < 289; zwierze_8++)
				{
					if (TablicaHodowli.values[zwierze_8])
					{
						ilosc_zwierzat_8 += 1f;
					}
				}
				if (ZYCIE_poziomy.values[7] > 0f)
				{
					if (!TablicaHodowli.values[312])
					{
						czas_odliczania_temp_8 = czas_odliczania_8 / ilosc_zwierzat_8;
					}
					else
					{
						czas_odliczania_temp_8 = czas_odliczania_8 / ilosc_zwierzat_8 * 10f;
					}
				}
				else
				{
					czas_odliczania_temp_8 = 10f;
				}
			}
			timer1_1 = Time.time;
			// Each farm keeps its own timer pair, so the farms drain independently of one another.
			if (timer1_1 > timer2_1 + czas_odliczania_temp_1)
			{
				timer2_1 = Time.time;
				// The zero check comes before the decrement. A level that reaches 0 on this tick
				// therefore costs an animal only on the farm's next tick.
				if (ZYCIE_poziomy.values[0] == 0f)
				{
					usun_zwierze(0);
				}
				// The level drops only while the farm's first slot, 40k, is set.
				if (ZYCIE_poziomy.values[0] > 0f && TablicaHodowli.values[0])
				{
					ZYCIE_poziomy.values[0] = ZYCIE_poziomy.values[0] - 1f;
				}
				// Maps the level onto the texture scroll. Level 7 gives (10 - 7) / 20 = 0.15, and
				// level 0 gives 0.5.
				offset_y_1 = (10f - ZYCIE_poziomy.values[0]) / 20f;
				wskazniki[0].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_1));
			}
			timer1_2 = Time.time;
			if (timer1_2 > timer2_2 + czas_odliczania_temp_2)
			{
				timer2_2 = Time.time;
				if (ZYCIE_poziomy.values[1] == 0f)
				{
					usun_zwierze(1);
				}
				if (ZYCIE_poziomy.values[1] > 0f && TablicaHodowli.values[40])
				{
					ZYCIE_poziomy.values[1] = ZYCIE_poziomy.values[1] - 1f;
				}
				offset_y_2 = (10f - ZYCIE_poziomy.values[1]) / 20f;
				wskazniki[1].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_2));
			}
			timer1_3 = Time.time;
			if (timer1_3 > timer2_3 + czas_odliczania_temp_3)
			{
				timer2_3 = Time.time;
				if (ZYCIE_poziomy.values[2] == 0f)
				{
					usun_zwierze(2);
				}
				if (ZYCIE_poziomy.values[2] > 0f && TablicaHodowli.values[80])
				{
					ZYCIE_poziomy.values[2] = ZYCIE_poziomy.values[2] - 1f;
				}
				offset_y_3 = (10f - ZYCIE_poziomy.values[2]) / 20f;
				wskazniki[2].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_3));
			}
			timer1_4 = Time.time;
			if (timer1_4 > timer2_4 + czas_odliczania_temp_4)
			{
				timer2_4 = Time.time;
				if (ZYCIE_poziomy.values[3] == 0f)
				{
					usun_zwierze(3);
				}
				if (ZYCIE_poziomy.values[3] > 0f && TablicaHodowli.values[120])
				{
					ZYCIE_poziomy.values[3] = ZYCIE_poziomy.values[3] - 1f;
				}
				offset_y_4 = (10f - ZYCIE_poziomy.values[3]) / 20f;
				wskazniki[3].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_4));
			}
			timer1_5 = Time.time;
			if (timer1_5 > timer2_5 + czas_odliczania_temp_5)
			{
				timer2_5 = Time.time;
				if (ZYCIE_poziomy.values[4] == 0f)
				{
					usun_zwierze(4);
				}
				if (ZYCIE_poziomy.values[4] > 0f && TablicaHodowli.values[160])
				{
					ZYCIE_poziomy.values[4] = ZYCIE_poziomy.values[4] - 1f;
				}
				offset_y_5 = (10f - ZYCIE_poziomy.values[4]) / 20f;
				wskazniki[4].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_5));
			}
			timer1_6 = Time.time;
			if (timer1_6 > timer2_6 + czas_odliczania_temp_6)
			{
				timer2_6 = Time.time;
				if (ZYCIE_poziomy.values[5] == 0f)
				{
					usun_zwierze(5);
				}
				if (ZYCIE_poziomy.values[5] > 0f && TablicaHodowli.values[200])
				{
					ZYCIE_poziomy.values[5] = ZYCIE_poziomy.values[5] - 1f;
				}
				offset_y_6 = (10f - ZYCIE_poziomy.values[5]) / 20f;
				wskazniki[5].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_6));
			}
			timer1_7 = Time.time;
			if (timer1_7 > timer2_7 + czas_odliczania_temp_7)
			{
				timer2_7 = Time.time;
				if (ZYCIE_poziomy.values[6] == 0f)
				{
					usun_zwierze(6);
				}
				if (ZYCIE_poziomy.values[6] > 0f && TablicaHodowli.values[240])
				{
					ZYCIE_poziomy.values[6] = ZYCIE_poziomy.values[6] - 1f;
				}
				offset_y_7 = (10f - ZYCIE_poziomy.values[6]) / 20f;
				wskazniki[6].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_7));
			}
			timer1_8 = Time.time;
			if (timer1_8 > timer2_8 + czas_odliczania_temp_8)
			{
				timer2_8 = Time.time;
				if (ZYCIE_poziomy.values[7] == 0f)
				{
					usun_zwierze(7);
				}
				if (ZYCIE_poziomy.values[7] > 0f && TablicaHodowli.values[280])
				{
					ZYCIE_poziomy.values[7] = ZYCIE_poziomy.values[7] - 1f;
				}
				offset_y_8 = (10f - ZYCIE_poziomy.values[7]) / 20f;
				wskazniki[7].renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y_8));
			}
		}
	}

	/// <summary>
	/// Clears at most one animal flag for the given farm. The scan runs downward from slot 40k + 9
	/// and stops at the first set flag. The loop ends before reaching slot 40k, so that slot is
	/// never cleared here.
	/// </summary>
	public virtual void usun_zwierze(object numer_farmy)
	{
		// For farm index 2 the scan starts at 89 and checks slots 89 down to 81.
		zwierze_do_usuniecia = Convert.ToInt32(numer_farmy) * 40 + 9;
		while (zwierze_do_usuniecia > Convert.ToInt32(numer_farmy) * 40)
		{
			if (zwierze_do_usuniecia > 0)
			{
				if (TablicaHodowli.values[zwierze_do_usuniecia])
				{
					TablicaHodowli.values[zwierze_do_usuniecia] = false;
					break;
				}
			}
			zwierze_do_usuniecia--;
		}
	}

	public virtual void Main()
	{
	}
}
