/*
 * Click-to-collect variant that settles the order against the trailer contents instead of a saved
 * quantity, with the same click, hide and restore cycle; Update also mirrors the flag into
 * jest_w_tablicy.
 */
using System;
using UnityEngine;

[Serializable]
public class zbierz_kaseBackUp : MonoBehaviour
{
	public KASA_licznik KASA;

	public int Amount;

	public int kwota_dodaj;

	public int numer_w_tablicy;

	public Transform moneta_particle;

	public bool leci;

	public bool jest_w_tablicy;

	public float poz_y_temp;

	public zbierz_kaseBackUp()
	{
		Amount = 10;
		leci = false;
		jest_w_tablicy = false;
	}

	public void Awake()
	{
		KASA = (KASA_licznik)GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");
		poz_y_temp = transform.localPosition.y;
	}

	public void OnMouseDown()
	{
		if (!leci)
		{
			if (TablicaHodowli.values[numer_w_tablicy])
			{
				leci = true;
				moneta_particle.particleEmitter.emit = true;
				TablicaHodowli.values[numer_w_tablicy] = false;
				Vector3 localPosition = transform.localPosition;
				localPosition.y = -50;
				transform.localPosition = localPosition;
				if (!audio.isPlaying)
				{
					audio.Play();
				}
				// When the trailer holds no more than the order, it pays for the whole trailer and
				// reduces the order; e.g. trailer 3 and order 5 pay 30 and leave the order at 2.
				if (!(TablicaPrzyczepy.values[numer_w_tablicy - 351] > TablicaZamowien.values[numer_w_tablicy - 351]))
				{
					kwota_dodaj = TablicaPrzyczepy.values[numer_w_tablicy - 351] * Amount;
					TablicaZamowien.values[numer_w_tablicy - 351] = TablicaZamowien.values[numer_w_tablicy - 351] - TablicaPrzyczepy.values[numer_w_tablicy - 351];
					TablicaPrzyczepy.values[numer_w_tablicy - 351] = 0;
				}
				// Checked after the first branch has changed the values. That branch leaves the
				// trailer at 0 and the order at least 0, so exactly one branch runs. Here trailer
				// 5 and order 3 pay 30, leaving the trailer at 2 and the order at 0.
				if (TablicaPrzyczepy.values[numer_w_tablicy - 351] > TablicaZamowien.values[numer_w_tablicy - 351])
				{
					kwota_dodaj = TablicaZamowien.values[numer_w_tablicy - 351] * Amount;
					TablicaPrzyczepy.values[numer_w_tablicy - 351] = TablicaPrzyczepy.values[numer_w_tablicy - 351] - TablicaZamowien.values[numer_w_tablicy - 351];
					TablicaZamowien.values[numer_w_tablicy - 351] = 0;
				}
				KASA.StartCoroutine_Auto(KASA.dodaj_kase(kwota_dodaj));
			}
		}
	}

	public void OnMouseUp()
	{
		leci = false;
		moneta_particle.particleEmitter.emit = false;
	}

	public void Update()
	{
		particleEmitter.emit = TablicaHodowli.values[numer_w_tablicy];
		jest_w_tablicy = TablicaHodowli.values[numer_w_tablicy];
		if (TablicaHodowli.values[numer_w_tablicy])
		{
			Vector3 localPosition = transform.localPosition;
			localPosition.y = poz_y_temp;
			transform.localPosition = localPosition;
		}
	}

	public void Main()
	{
	}
}
