/*
 * Moves set flags from TablicaHodowli.values into the slot counts of TablicaPrzyczepy.values.
 * ZbierzSkrzynki takes a block start (12, 52, … 292, step 40) and clears that block's flag in
 * 371–378. It then works out free space as capacity minus the current total, and clears as many
 * set flags in the ten-flag block as that space allows. It plays the attached audio if anything
 * was taken and adds the amount to the block's slot. SkasujIlosc adds the pending counter to the
 * same slot and resets it.
 */
using System;

[Serializable]
public class Traktor_Zbieranie_Skrzynek : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Recomputed on each ZbierzSkrzynki call: 50 when flag 340 is set, otherwise 25.
	/// </summary>
	public int pojemnosc_przyczepy;
	
	/// <summary>
	/// Can be 0 or negative when the total already reaches capacity; the loop then takes nothing,
	/// because the counter starts at 0.
	/// </summary>
	public int ilosc_wolnego_miejsca;
	
	/// <summary>
	/// Counter shared by both methods; each resets it to 0 at its end.
	/// </summary>
	public int ilosc_zebranego_towaru;

	public void ZbierzSkrzynki(object numer_pierwszej_skrzynki)
	{
		// Start 12+40k maps to flag 371+k, and start 12 also clears
		// GeneratorDzikow.dzik_wlaczony_1; any other start clears none of these flags but still
		// runs the loop below.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 12))
		{
			TablicaHodowli.values[371] = false;
			GeneratorDzikow.dzik_wlaczony_1 = false;
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 52))
			{
				TablicaHodowli.values[372] = false;
			}
			else
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 92))
				{
					TablicaHodowli.values[373] = false;
				}
				else
				{
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 132))
					{
						TablicaHodowli.values[374] = false;
					}
					else
					{
						if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 172))
						{
							TablicaHodowli.values[375] = false;
						}
						else
						{
							if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 212))
							{
								TablicaHodowli.values[376] = false;
							}
							else
							{
								if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 252))
								{
									TablicaHodowli.values[377] = false;
								}
								else
								{
									if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 292))
									{
										TablicaHodowli.values[378] = false;
									}
								}
							}
						}
					}
				}
			}
		}
		if (TablicaHodowli.values[340]) pojemnosc_przyczepy = 50; else pojemnosc_przyczepy = 25;
		// The total in slot 8 is refreshed only by TablicaPrzyczepy.Update, so a second call in
		// the same frame sees the old total. Example: flag 340 clear and a total of 20 give 25 -
		// 20 = 5 free.
		ilosc_wolnego_miejsca = (pojemnosc_przyczepy - TablicaPrzyczepy.values[8]);
		// Scans the field's 10 flags from last to first, counting and clearing each set one while
		// free space is left; the rest stay on the field. Start 12 covers flags 21 down to 12.
		for (int i = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(numer_pierwszej_skrzynki) + 9; i >= Boo.Lang.Runtime.RuntimeServices.UnboxInt32(numer_pierwszej_skrzynki); i--)
		{
			// With 5 free and all ten flags set, flags 21 down to 17 are cleared and 16 to 12 stay
			// set.
			if (true == TablicaHodowli.values[i] && ilosc_zebranego_towaru < ilosc_wolnego_miejsca)
			{
				ilosc_zebranego_towaru++;
				TablicaHodowli.values[i] = false;
			}
		}
		// The sound is not restarted if it is already playing.
		if (ilosc_zebranego_towaru > 0 && !audio.isPlaying) audio.Play();
		// The slot is (start - 12) / 40, so start 92 adds to slot 2; a start outside the list adds
		// to no slot.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 12)) TablicaPrzyczepy.values[0] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 52)) TablicaPrzyczepy.values[1] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 92)) TablicaPrzyczepy.values[2] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 132)) TablicaPrzyczepy.values[3] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 172)) TablicaPrzyczepy.values[4] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 212)) TablicaPrzyczepy.values[5] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 252)) TablicaPrzyczepy.values[6] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 292)) TablicaPrzyczepy.values[7] += ilosc_zebranego_towaru;
		ilosc_zebranego_towaru = 0;
	}

	/// <summary>
	/// Uses the same start-to-slot mapping as ZbierzSkrzynki; since that method ends with the
	/// counter at 0, this adds only what was set on the field in between.
	/// </summary>
	public void SkasujIlosc(object numer_pierwszej_skrzynki)
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 12)) TablicaPrzyczepy.values[0] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 52)) TablicaPrzyczepy.values[1] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 92)) TablicaPrzyczepy.values[2] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 132)) TablicaPrzyczepy.values[3] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 172)) TablicaPrzyczepy.values[4] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 212)) TablicaPrzyczepy.values[5] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 252)) TablicaPrzyczepy.values[6] += ilosc_zebranego_towaru;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(numer_pierwszej_skrzynki, 292)) TablicaPrzyczepy.values[7] += ilosc_zebranego_towaru;
		ilosc_zebranego_towaru = 0;
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
