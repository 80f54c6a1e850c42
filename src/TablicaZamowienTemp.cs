/*
 * Start replaces the shared static values with a copy of the inspector-set values_reczne, so other
 * scripts read those numbers once this Start has run.
 */
using System;

[Serializable]
public class TablicaZamowienTemp : UnityEngine.MonoBehaviour
{
	public int[] values_reczne = new int[9];
	
	public static int[] values = new int[9];

	public void Start()
	{
		int i;
		values = new int[values_reczne.Length];
		for (i = 0; i < values_reczne.Length; i++)
		{
			values[i] = values_reczne[i];
		}
	}

	public void Main()
	{
	}
}
