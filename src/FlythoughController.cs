using System;

/// <summary>
/// Moves the route target along punkty in a loop of czas_petli seconds, facing the way it goes.
/// The vehicles in pojazdy drive after it.
/// </summary>
[Serializable]
public class FlythoughController : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform[] punkty;

	public UnityEngine.Transform[] pojazdy;

	public float czas_petli = 60;

	public float czas_jazdy;

	public bool jedzie;

	public void Ruszaj()
	{
		czas_jazdy = 0;
		jedzie = true;
		transform.position = punkty[0].position;
		for (int i = 0; i < pojazdy.Length; i++)
		{
			pojazdy[i].SendMessage("NaStart", UnityEngine.SendMessageOptions.DontRequireReceiver);
		}
	}

	public void Zatrzymaj()
	{
		jedzie = false;
	}

	public void Wznow()
	{
		jedzie = true;
	}

	public void Update()
	{
		if (jedzie)
		{
			czas_jazdy += UnityEngine.Time.deltaTime;
			float odcinek = (czas_jazdy % czas_petli) / czas_petli * punkty.Length;
			int i = (int)odcinek;
			float f = odcinek - i;
			UnityEngine.Vector3 a = punkty[i].position;
			UnityEngine.Vector3 b = punkty[(i + 1) % punkty.Length].position;
			transform.position = new UnityEngine.Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
			transform.LookAt(b);
		}
	}

	public void Main()
	{
	}
}
