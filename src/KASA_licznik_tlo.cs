/*
 * Draws the background copy of the cash counter. Each frame it copies the counter's text and
 * visibility, and the counter calls kasa_tlo whenever the total changes to position it for the
 * current resolution.
 */
using System;
using UnityEngine;

[Serializable]
public class KASA_licznik_tlo : MonoBehaviour
{
	public Transform Kasa_licznik;

	public static  int stan_kasy;

	public Color KasaTloColor;

	public KASA_licznik_tlo()
	{
		this.KasaTloColor = new Color(1f, 1f, 1f, 0f);
	}

	public virtual  void Start()
	{
		this.guiText.material.color = this.KasaTloColor;
	}

	/// <summary>
	/// Copying each frame means the background follows any change to the counter's text or enabled
	/// flag within one frame, without being told.
	/// </summary>
	public virtual  void Update()
	{
		this.guiText.text = this.Kasa_licznik.guiText.text;
		this.guiText.enabled = this.Kasa_licznik.guiText.enabled;
	}

	/// <summary>
	/// Uses the same six resolutions and x offsets as start_kasa, with each y 2 pixels lower; other
	/// resolutions keep the current offset.
	/// </summary>
	public virtual  void kasa_tlo()
	{
		if (Screen.width == 800 && Screen.height == 600)
		{
			this.guiText.pixelOffset = new Vector2(-1218f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -12f);
		}
		if (Screen.width == 1024 && Screen.height == 768)
		{
			this.guiText.pixelOffset = new Vector2(-1567f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -23f);
		}
		if (Screen.width == 1280 && Screen.height == 800)
		{
			this.guiText.pixelOffset = new Vector2(-2025f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -32f);
		}
		if (Screen.width == 1280 && Screen.height == 960)
		{
			this.guiText.pixelOffset = new Vector2(-1960f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -42f);
		}
		if (Screen.width == 1440 && Screen.height == 900)
		{
			this.guiText.pixelOffset = new Vector2(-2280f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -42f);
		}
		if (Screen.width == 1680 && Screen.height == 1050)
		{
			this.guiText.pixelOffset = new Vector2(-2655f, this.guiText.pixelOffset.y);
			this.guiText.pixelOffset = new Vector2(this.guiText.pixelOffset.x, -52f);
		}
	}

	public virtual  void Main()
	{
	}
}
