using System;

/// <summary>
/// Money thresholds that open the shop's stages, in order; a reached one is set to 0.
/// </summary>
[Serializable]
public class TablicaOtwieraniaSklepu : UnityEngine.MonoBehaviour
{
	public int[] values_reczne = new int[5];
	
	public static int[] values = new int[5];

	public void Pobierz_dane()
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
