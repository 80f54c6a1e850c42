/*
 * Sprzedaj sets the TablicaHodowli flag at 350 plus the given boxed int, so number 1 sets flag
 * 351.
 */
using System;

[Serializable]
public class TablicaSprzedawanych : UnityEngine.MonoBehaviour
{
	public static int[] values = new int[9];

	public void Start()
	{
	}

	public void Sprzedaj(object numer_towaru)
	{
		TablicaHodowli.values[350 + Boo.Lang.Runtime.RuntimeServices.UnboxInt32(numer_towaru)] = true;
	}

	public void Main()
	{
	}
}
