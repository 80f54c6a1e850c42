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
		float scratch0 = Drawbar.position.x;
		Vector3 scratch1 = transform.position;
		float scratch2;
		scratch1.x = scratch2 = scratch0;
		Vector3 scratch3;
		transform.position = scratch3 = scratch1;
		float scratch4 = Drawbar.position.y;
		Vector3 scratch5 = transform.position;
		float scratch6;
		scratch5.y = scratch6 = scratch4;
		Vector3 scratch7;
		transform.position = scratch7 = scratch5;
		float scratch8 = Drawbar.position.z;
		Vector3 scratch9 = transform.position;
		float scratch10;
		scratch9.z = scratch10 = scratch8;
		Vector3 scratch11;
		transform.position = scratch11 = scratch9;
		float wantedRotationAngle = Drawbar.eulerAngles.y;
		float currentRotationAngle = transform.eulerAngles.y;
		// LerpAngle takes the shorter way round, so going from 350 to 10 degrees passes through 0.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		float scratch12 = currentRotationAngle;
		Vector3 scratch13 = transform.eulerAngles;
		float scratch14;
		scratch13.y = scratch14 = scratch12;
		Vector3 scratch15;
		transform.eulerAngles = scratch15 = scratch13;
	}

	public virtual void Main()
	{
	}
}
