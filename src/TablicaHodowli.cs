using System;

/// <summary>
/// Flags of the farms: each farm owns a block of 40 entries (animals 0-9, farm open at 10, bigger
/// storage at 11, crates 12-21), then the trailer and sale flags from 340 on.
/// </summary>
[Serializable]
public class TablicaHodowli : UnityEngine.MonoBehaviour
{
	public bool[] values_reczne = new bool[400];
	
	public static bool[] values = new bool[400];

	public void Pobierz_dane()
	{
		int i;
		values = new bool[values_reczne.Length];
		for (i = 0; i < values_reczne.Length; i++)
		{
			values[i] = values_reczne[i];
		}
	}

	public void Main()
	{
	}
}
