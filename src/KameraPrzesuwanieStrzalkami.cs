/*
 * Pans the camera over the ground plane with the Pion and Poziom input axes in each LateUpdate.
 * Panning continues until zablokuj_kamere stops it and stores the player object's height.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraPrzesuwanieStrzalkami : MonoBehaviour
{
	public bool kamera_automat;

	public bool kamera_dojazd;

	public float kamera_automat_y;

	public int blokada_lewo;

	public int blokada_prawo;

	public int blokada_gora;

	public int blokada_dol;

	public int podzielnik_predkosci;

	public Transform player_obiekt;

	public float player_obiekt_y;

	public float dir_z;

	public float dir_x;

	public KameraPrzesuwanieStrzalkami()
	{
		this.kamera_automat = true;
		this.kamera_dojazd = false;
	}

	public virtual  void zablokuj_kamere()
	{
		this.kamera_automat = false;
		this.kamera_dojazd = true;
		this.player_obiekt_y = this.player_obiekt.transform.position.y;
	}

	public virtual  void wylacz_automat()
	{
		this.kamera_automat = false;
	}

	public virtual  void przelacz_tryb()
	{
		this.kamera_automat = !this.kamera_automat ? true : false;
	}

	public virtual  void LateUpdate()
	{
		// In this class only zablokuj_kamere sets kamera_dojazd, so once it is called, input no
		// longer moves the camera.
		if (!this.kamera_dojazd)
		{
			this.dir_z = Input.GetAxis("Pion");
			this.dir_x = Input.GetAxis("Poziom");
			// Each axis value is divided by podzielnik_predkosci; with full input of 1 and a
			// divisor of 4, the camera moves 0.25 units that frame.
			this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z + this.dir_z / this.podzielnik_predkosci);
			this.transform.position = new Vector3(this.transform.position.x + this.dir_x / this.podzielnik_predkosci, this.transform.position.y, this.transform.position.z);
		}
	}

	public virtual  void Main()
	{
	}
}
