/*
 * Collects payment for a finished order when its coin object is clicked. A click while the
 * TablicaHodowli flag is set clears the flag, hides the object at y = -50, zeroes the order and
 * pays the KASA counter. Update brings the object back once the flag is set again.
 */
using System;
using UnityEngine;

[Serializable]
public class zbierz_kase : MonoBehaviour
{
	public KASA_licznik KASA;

	public int Amount;

	public int kwota_dodaj;

	public int numer_w_tablicy;

	public Transform moneta_particle;

	public bool leci;

	public bool jest_w_tablicy;

	public float poz_y_temp;

	public zbierz_kase()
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
				// numer_w_tablicy - 351 gives the order index, matching OrderLabel's flag 350 +
				// order number; e.g. 4 saved units times Amount 10 pays 40.
				kwota_dodaj = TablicaZamowienTemp.values[numer_w_tablicy - 351] * Amount;
				TablicaZamowien.values[numer_w_tablicy - 351] = 0;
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
