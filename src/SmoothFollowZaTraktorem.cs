using System;

/// <summary>
/// Keeps the camera odleglosc behind and wysokosc above its target, easing toward that place, and
/// looks at the target.
/// </summary>
[Serializable]
public class SmoothFollowZaTraktorem : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform target;

	public float odleglosc = 10;

	public float wysokosc = 5;

	public float tlumienie_wysokosci = 2;

	public float tlumienie_obrotu = 3;

	public void LateUpdate()
	{
		if (!target)
		{
			return;
		}
		float kat = UnityEngine.Mathf.LerpAngle(transform.eulerAngles.y, target.eulerAngles.y, tlumienie_obrotu * UnityEngine.Time.deltaTime);
		float y = transform.position.y;
		y += (target.position.y + wysokosc - y) * UnityEngine.Mathf.Clamp01(tlumienie_wysokosci * UnityEngine.Time.deltaTime);
		double radiany = kat * Math.PI / 180;
		UnityEngine.Vector3 cel = target.position;
		transform.position = new UnityEngine.Vector3(cel.x - (float)Math.Sin(radiany) * odleglosc, y, cel.z - (float)Math.Cos(radiany) * odleglosc);
		transform.LookAt(target);
	}

	public void Main()
	{
	}
}
