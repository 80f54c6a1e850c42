/*
 * Keeps eight shared per-slot counts in the static values array, with slot 8 holding their total,
 * and shows or hides an on-screen list of them. Start copies the inspector array into values and
 * parks both panels at y -500. Other scripts change values[0..7]. Every frame, Update rebuilds the
 * total, writes ten threshold flags into TablicaHodowli.values, and either fills and shows the
 * list or clears and hides it, depending on the flag that Pokaz_zaw_przyczepy last set.
 */
using System;

[Serializable]
public class TablicaPrzyczepy : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Rewritten every Update to match pokaz_zawartosc_przyczepy, so other scripts can read whether
	/// the list is visible this frame.
	/// </summary>
	public static bool widac_zawartosc_przyczepy;
	
	public bool update_recznych;
	
	/// <summary>
	/// Source for values in Start; Update later writes the running total into its index 8, but only
	/// inside the loop, when some count is positive.
	/// </summary>
	public int[] values_reczne = new int[9];
	
	/// <summary>
	/// Indices 0–7 are counts and 8 is their total; Update reads indices 0–8, so the array Start
	/// copies from values_reczne needs at least 9 elements.
	/// </summary>
	public static int[] values = new int[9];
	
	public bool pokaz_zawartosc_przyczepy = false;
	
	public UnityEngine.Transform info;
	
	public UnityEngine.Transform podklad;
	
	public UnityEngine.Transform lista_obrazkow;
	
	public int suma_towarow = 0;
	
	/// <summary>
	/// Alpha is 0; Start applies this colour to the text material.
	/// </summary>
	public UnityEngine.Color ListaColor = new UnityEngine.Color(1,1,1,0);

	public void Start()
	{
		info.guiText.material.color = ListaColor;
		int i;
		UnityEngine.Vector3 podkladPos = podklad.localPosition;
		podkladPos.y = -500;
		podklad.localPosition = podkladPos;
		UnityEngine.Vector3 listaPos = lista_obrazkow.localPosition;
		listaPos.y = -500;
		lista_obrazkow.localPosition = listaPos;
		// Start allocates a fresh array, so anything written to values before this point is
		// replaced by the inspector numbers.
		values = new int[values_reczne.Length];
		for (i = 0; i < values_reczne.Length; i++)
		{
			values[i] = values_reczne[i];
		}
	}

	public void Pokaz_zaw_przyczepy(object pokaz)
	{
		// The argument must be a boxed bool; the flag takes effect on the next Update.
		pokaz_zawartosc_przyczepy = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(pokaz);
		// Only these six exact screen sizes reposition the text; any other size keeps the offset
		// and spacing it already had.
		if (UnityEngine.Screen.width == 800 && UnityEngine.Screen.height == 600)
		{
			// pixelOffset is a Vector2 struct, so each axis is changed on a copy and written back.
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -7485;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 347;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 0.635f;
		}
		if (UnityEngine.Screen.width == 1024 && UnityEngine.Screen.height == 768)
		{
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -9575;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 438;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 0.83f;
		}
		if (UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 800)
		{
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -11880;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 455;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 0.85f;
		}
		if (UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 960)
		{
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -11970;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 540;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 1.02f;
		}
		if (UnityEngine.Screen.width == 1440 && UnityEngine.Screen.height == 900)
		{
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -13360;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 510;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 0.96f;
		}
		if (UnityEngine.Screen.width == 1680 && UnityEngine.Screen.height == 1050)
		{
			UnityEngine.Vector2 offsetX = info.guiText.pixelOffset;
			offsetX.x = -15590;
			info.guiText.pixelOffset = offsetX;
			UnityEngine.Vector2 offsetY = info.guiText.pixelOffset;
			offsetY.y = 590;
			info.guiText.pixelOffset = offsetY;
			info.guiText.lineSpacing = 1.12f;
		}
	}

	public void Update()
	{
		int i;
		// Only positive slots count toward the total, so a negative count is ignored: with slots
		// 3, -2 and 4 the total is 7.
		suma_towarow = 0;
		for (i = 0; i <= 7; i++)
		{
			if (values[i] > 0)
			{
				suma_towarow += values[i];
				// Written only when the current slot is positive, so if every slot is 0 the
				// inspector copy keeps its previous total.
				values_reczne[8] = suma_towarow;
			}
		}
		values[8] = suma_towarow;
		// Flag 341+k is true when the total exceeds 5k. A total of 12 sets 341, 342 and 343 and
		// clears 344–350; a total of 0 clears all ten.
		if (suma_towarow > 0) TablicaHodowli.values[341] = true; else TablicaHodowli.values[341] = false;
		if (suma_towarow > 5) TablicaHodowli.values[342] = true; else TablicaHodowli.values[342] = false;
		if (suma_towarow > 10) TablicaHodowli.values[343] = true; else TablicaHodowli.values[343] = false;
		if (suma_towarow > 15) TablicaHodowli.values[344] = true; else TablicaHodowli.values[344] = false;
		if (suma_towarow > 20) TablicaHodowli.values[345] = true; else TablicaHodowli.values[345] = false;
		if (suma_towarow > 25) TablicaHodowli.values[346] = true; else TablicaHodowli.values[346] = false;
		if (suma_towarow > 30) TablicaHodowli.values[347] = true; else TablicaHodowli.values[347] = false;
		if (suma_towarow > 35) TablicaHodowli.values[348] = true; else TablicaHodowli.values[348] = false;
		if (suma_towarow > 40) TablicaHodowli.values[349] = true; else TablicaHodowli.values[349] = false;
		if (suma_towarow > 45) TablicaHodowli.values[350] = true; else TablicaHodowli.values[350] = false;
		if (pokaz_zawartosc_przyczepy)
		{
			// One "x n" line for each of slots 0–7; the total in slot 8 is not shown.
			info.guiText.text = ("x " + values[0]) + "\n" + ("x " + values[1]) + "\n" + ("x " + values[2]) + "\n" + ("x " + values[3]) + "\n" + ("x " + values[4]) + "\n" + ("x " + values[5]) + "\n" + ("x " + values[6]) + "\n" + ("x " + values[7]) + "\n";
			UnityEngine.Vector3 podkladPos = podklad.localPosition;
			podkladPos.y = 0;
			podklad.localPosition = podkladPos;
			// Shown positions are 0 and 0.018, hidden ones -500; both are rewritten every frame, so
			// anything else moving these transforms is overwritten.
			UnityEngine.Vector3 listaPos = lista_obrazkow.localPosition;
			listaPos.y = 0.018f;
			lista_obrazkow.localPosition = listaPos;
			widac_zawartosc_przyczepy = true;
		}
		else
		{
			// Hiding clears the text and moves both panels back to -500 on every frame while the
			// flag is false.
			info.guiText.text = string.Empty;
			UnityEngine.Vector3 podkladPos = podklad.localPosition;
			podkladPos.y = -500;
			podklad.localPosition = podkladPos;
			UnityEngine.Vector3 listaPos = lista_obrazkow.localPosition;
			listaPos.y = -500;
			lista_obrazkow.localPosition = listaPos;
			widac_zawartosc_przyczepy = false;
		}
	}

	public void Main()
	{
	}
}
