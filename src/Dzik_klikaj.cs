/*
 * Turns a click on a boar into money. While the game is running and this object's slot in
 * TablicaHodowli is set, a press plays the sound, adds cena_dzika to KASA, clears the slot, sets
 * the slot ten places further on, and clears the GeneratorDzikow flag for this farm. The klikaj
 * flag stops a second payout until the mouse is released.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Dzik_klikaj : MonoBehaviour
{
	public Transform dzwiek = null;
	public bool klikaj = true;
	public int numer_w_tablicy = 0;
	public int numer_farmy = 0;
	public KASA_licznik KASA = null;
	public int cena_dzika = 500;
	public virtual void Awake()
	{
		KASA = (KASA_licznik) GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");
	}
	
	public virtual void OnMouseDown()
	{
		if (MENU_Start_Start_Gry.gra_wlaczona) {
			if (TablicaHodowli.values[RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, numer_w_tablicy)]) {
				if (klikaj) {
					dzwiek.audio.Play();
					klikaj = false;
					KASA.StartCoroutine_Auto(KASA.dodaj_kase(cena_dzika));
					TablicaHodowli.values[RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, numer_w_tablicy)] = false;
					// The slot ten places further must exist in TablicaHodowli.values; for
					// example, slot 3 is cleared and slot 13 is set.
					TablicaHodowli.values[RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, checked(numer_w_tablicy + 10))] = true;
					// A farm number outside 1 to 8 leaves every GeneratorDzikow flag unchanged.
					switch (numer_farmy) {
						case 1:
							{
								GeneratorDzikow.dzik_wlaczony_1 = false;
								break;
							}
						case 2:
							{
								GeneratorDzikow.dzik_wlaczony_2 = false;
								break;
							}
						case 3:
							{
								GeneratorDzikow.dzik_wlaczony_3 = false;
								break;
							}
						case 4:
							{
								GeneratorDzikow.dzik_wlaczony_4 = false;
								break;
							}
						case 5:
							{
								GeneratorDzikow.dzik_wlaczony_5 = false;
								break;
							}
						case 6:
							{
								GeneratorDzikow.dzik_wlaczony_6 = false;
								break;
							}
						case 7:
							{
								GeneratorDzikow.dzik_wlaczony_7 = false;
								break;
							}
						case 8:
							{
								GeneratorDzikow.dzik_wlaczony_8 = false;
								break;
							}
					}
				}
			}
		}
	}
	
	public virtual void OnMouseUp()
	{
		klikaj = true;
	}
	
	public virtual void Main()
	{
	}
	
}
