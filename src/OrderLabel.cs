/*
 * Displays one order's remaining quantity as 3D text, coloured by how much margin the order has
 * left. Each frame Update reads shared static arrays for order numer_zamowienia and does one of
 * two things: it shows the count and moves its parent to z = 0, or it clears the text and pushes
 * the parent to z = 10.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class OrderLabel : MonoBehaviour
{
	public Color FontColor1;

	public Color FontColor2;

	public Color FontColor3;

	public Color FontColor4;

	/// <summary>
	/// One-based: reads index numer_zamowienia - 1 of the order arrays and flag 350 +
	/// numer_zamowienia, so order 1 uses index 0 and flag 351.
	/// </summary>
	public int numer_zamowienia;

	public OrderLabel()
	{
		FontColor1 = new Color(1f, 1f, 1f, 0f);
		FontColor2 = new Color(1f, 1f, 1f, 0f);
		FontColor3 = new Color(1f, 1f, 1f, 0f);
		FontColor4 = new Color(1f, 1f, 1f, 0f);
	}

	public void Start()
	{
		renderer.material.color = FontColor1;
	}

	public void Update()
	{
		// Margin is kara_kolka_zam minus ilosc_kolek_zam minus 1; e.g. 10 and 7 give 2, selecting
		// FontColor3 below, while 0 or less hides the label.
		if (Triger_ZAMOWIENIA.kara_kolka_zam[numer_zamowienia - 1] - Triger_ZAMOWIENIA.ilosc_kolek_zam[numer_zamowienia - 1] - 1 > 0)
		{
			if (TablicaZamowien.values[numer_zamowienia - 1] > 0)
			{
				if (Triger_ZAMOWIENIA.kara_kolka_zam[numer_zamowienia - 1] - Triger_ZAMOWIENIA.ilosc_kolek_zam[numer_zamowienia - 1] - 1 > 3)
				{
					renderer.material.color = FontColor1;
				}
				if (Triger_ZAMOWIENIA.kara_kolka_zam[numer_zamowienia - 1] - Triger_ZAMOWIENIA.ilosc_kolek_zam[numer_zamowienia - 1] - 1 == 3)
				{
					renderer.material.color = FontColor2;
				}
				if (Triger_ZAMOWIENIA.kara_kolka_zam[numer_zamowienia - 1] - Triger_ZAMOWIENIA.ilosc_kolek_zam[numer_zamowienia - 1] - 1 == 2)
				{
					renderer.material.color = FontColor3;
				}
				if (Triger_ZAMOWIENIA.kara_kolka_zam[numer_zamowienia - 1] - Triger_ZAMOWIENIA.ilosc_kolek_zam[numer_zamowienia - 1] - 1 == 1)
				{
					renderer.material.color = FontColor4;
				}
				Vector3 localPosition = transform.parent.localPosition;
				localPosition.z = 0;
				transform.parent.localPosition = localPosition;
				// A set completion flag blanks the count while the label stays in front.
				if (!TablicaHodowli.values[350 + numer_zamowienia])
				{
					((TextMesh)GetComponent(typeof(TextMesh))).text = TablicaZamowien.values[numer_zamowienia - 1].ToString();
				}
				else
				{
					((TextMesh)GetComponent(typeof(TextMesh))).text = string.Empty;
				}
				return;
			}
		}
		Vector3 pozycja = transform.parent.localPosition;
		pozycja.z = 10;
		transform.parent.localPosition = pozycja;
		((TextMesh)GetComponent(typeof(TextMesh))).text = string.Empty;
	}

	public void Main()
	{
	}
}
