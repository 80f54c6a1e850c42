using System;
using UnityEngine;

/// <summary>
/// Keeps the trailer on the drawbar's position and turns it toward the drawbar's heading.
/// </summary>
[Serializable]
public class TrailerFollower : MonoBehaviour
{
	public Transform Drawbar;//Zmienna transform'owa - ją ustawiamy

	/// <summary>
	/// With the default 0 the trailer never rotates; larger values turn it faster toward the
	/// drawbar heading.
	/// </summary>
	public float rotationDamping;//Zmienna float'owa - ją ustawiamy

	public TrailerFollower()
	{
		rotationDamping = 0f;
	}
	//Funkcja LateUpdate jest wywoływana po Update, ale jeszcze przed aktualzacją wyświetlania gry na ekranie 
	public virtual void LateUpdate()
	{
		// Position is copied exactly each frame, so the trailer's pivot stays on the drawbar.
		Vector3 pozycja = transform.position;
		pozycja.x = Drawbar.position.x;
		transform.position = pozycja;
		pozycja = transform.position;
		pozycja.y = Drawbar.position.y;
		transform.position = pozycja;
		pozycja = transform.position;
		pozycja.z = Drawbar.position.z;
		transform.position = pozycja;
		float wantedRotationAngle = Drawbar.eulerAngles.y;
		float currentRotationAngle = transform.eulerAngles.y;
		// LerpAngle takes the shorter way round, so going from 350 to 10 degrees passes through 0.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		Vector3 obrot = transform.eulerAngles;
		obrot.y = currentRotationAngle;
		transform.eulerAngles = obrot;
	}

	public virtual void Main()
	{
	}
}
