/*
 * Buys feed for farm numer_farmy when this object is clicked. OnMouseDown sets kup, and Update
 * acts once per press because przelacznik stays set until OnMouseUp clears both flags. A purchase
 * takes cena_jedzenia from the money counter, refills the farm's shared level to 10, and scrolls
 * the indicator texture to match.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ZYCIE_kup_jedzenie : MonoBehaviour
{
	public int numer_farmy;

	public bool kup;

	public bool przelacznik;

	public Transform wskaznik;

	public float offset_y;

	public KASA_licznik KASA;

	public int cena_jedzenia;

	public ZYCIE_kup_jedzenie()
	{
		cena_jedzenia = 10;
	}

	public virtual void Awake()
	{
		KASA = (KASA_licznik)GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");
	}

	public virtual void OnMouseDown()
	{
		kup = true;
	}

	public virtual void OnMouseUp()
	{
		przelacznik = false;
		kup = false;
	}

	public virtual void Update()
	{
		// Holding the button across many frames triggers only one purchase, because of the
		// przelacznik latch.
		if (kup && !przelacznik)
		{
			przelacznik = true;
			// Feed is bought only while the money covers cena_jedzenia.
			if (ZYCIE_poziomy.values[RuntimeServices.NormalizeArrayIndex(ZYCIE_poziomy.values, numer_farmy)] < 10 && !(KASA_licznik.stan_kasy < cena_jedzenia))
			{
				KASA.odejmin_kase(cena_jedzenia);
				ZYCIE_poziomy.values[RuntimeServices.NormalizeArrayIndex(ZYCIE_poziomy.values, numer_farmy)] = 10;
				// After the refill the level is 10, so the offset is (10 - 10) / 20 = 0, which is
				// the full-indicator position.
				this.offset_y = (10f - ZYCIE_poziomy.values[RuntimeServices.NormalizeArrayIndex(ZYCIE_poziomy.values, numer_farmy)]) / 20f;
				wskaznik.renderer.material.SetTextureOffset("_MainTex", new Vector2(0f, offset_y));
			}
		}
	}

	public virtual void Main()
	{
	}
}
