/*
 * Copies the inspector numbers into the shared static values: Pobierz_dane replaces the array with
 * a fresh copy, and Update recopies them element by element on every frame while update_recznych
 * is set.
 */
using System;

[Serializable]
public class TablicaSklepuCeny : UnityEngine.MonoBehaviour
{
	public bool update_recznych;
	
	public int[] values_reczne = new int[34];
	
	public static int[] values = new int[34];

	public void Pobierz_dane()
	{
		int i;
		values = new int[values_reczne.Length];
		for (i = 0; i < values_reczne.Length; i++)
		{
			values[i] = values_reczne[i];
		}
	}

	public void Update()
	{
		int i;
		if (update_recznych)
		{
			for (i = 0; i < values_reczne.Length; i++)
			{
				values[i] = values_reczne[i];
			}
		}
	}

	public void Main()
	{
	}
}
