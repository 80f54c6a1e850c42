using System;

/// <summary>
/// Keeps the camera odleglosc behind and wysokosc above cel, the tractor, easing toward that place,
/// and looks at it.
/// </summary>
[Serializable]
public class SmoothFollowZaTraktorem : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform cel;

	public float odleglosc = 10;

	public float wysokosc = 5;

	public float tlumienie_wysokosci = 2;

	public float tlumienie_obrotu = 3;

	public void LateUpdate()
	{
		if (!cel)
		{
			return;
		}
		float kat = UnityEngine.Mathf.LerpAngle(transform.eulerAngles.y, cel.eulerAngles.y, tlumienie_obrotu * UnityEngine.Time.deltaTime);
		float y = transform.position.y;
		y += (cel.position.y + wysokosc - y) * UnityEngine.Mathf.Clamp01(tlumienie_wysokosci * UnityEngine.Time.deltaTime);
		double radiany = kat * Math.PI / 180;
		UnityEngine.Vector3 pozycja = cel.position;
		transform.position = new UnityEngine.Vector3(pozycja.x - (float)Math.Sin(radiany) * odleglosc, y, pozycja.z - (float)Math.Cos(radiany) * odleglosc);
		transform.LookAt(cel);
	}

	public void Main()
	{
	}
}
