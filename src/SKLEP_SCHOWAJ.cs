using System;

/// <summary>
/// The shop panel: Pokaz brings it into view, and it is parked at y = 1000 again once play
/// resumes.
/// </summary>
[Serializable]
public class SKLEP_SCHOWAJ : UnityEngine.MonoBehaviour
{
	public bool pokaz;

	public void Pokaz()
	{
		pokaz = true;
	}

	public void Update()
	{
		if (MENU_Start_Start_Gry.gra_wlaczona)
		{
			pokaz = false;
		}
		UnityEngine.Vector3 p = transform.localPosition;
		p.y = pokaz ? 0 : 1000;
		transform.localPosition = p;
	}

	public void Main()
	{
	}
}
