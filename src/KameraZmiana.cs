/*
 * Moves the camera this sits on to one of ten Transforms chosen by number. CameraSwitchButton and
 * KliknijObiektGUI fetch it from the object tagged MainCamera and call przesun with their
 * punk_kamery. przesun animates the position through Ani.Mate.To using tempo_przesuwania_kamery
 * and, for numbers 1 to 9, also copies the chosen point's rotation straight away.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class KameraZmiana : MonoBehaviour
{
	/// <summary>
	/// punkt_kamery_1 to punkt_kamery_10 are the targets for numbers 1 to 10; przesun reads the
	/// world position and the local rotation of each, so each must be assigned for its number to
	/// work.
	/// </summary>
	public Transform punkt_kamery_1;

	public Transform punkt_kamery_2;

	public Transform punkt_kamery_3;

	public Transform punkt_kamery_4;

	public Transform punkt_kamery_5;

	public Transform punkt_kamery_6;

	public Transform punkt_kamery_7;

	public Transform punkt_kamery_8;

	public Transform punkt_kamery_9;

	public Transform punkt_kamery_10;

	/// <summary>
	/// Passed to Ani.Mate.To as the time of every position move; the constructor sets 1, which a
	/// value saved in the Unity inspector replaces for this serialized field.
	/// </summary>
	public float tempo_przesuwania_kamery;

	public KameraZmiana()
	{
		tempo_przesuwania_kamery = 1f;
	}

	/// <summary>
	/// numer is an object, so an int from a caller arrives boxed and each branch compares it by
	/// value through RuntimeServices.EqualityOperator rather than by reference. Branches are tried
	/// in order from 1 to 10 and at most one runs; an int outside 1 to 10 matches none and the call
	/// does nothing.
	/// </summary>
	public virtual void przesun(object numer)
	{
		// The ten branches are the same apart from the point they read, so a change to how one
		// move works has to be repeated in every branch.
		if (RuntimeServices.EqualityOperator(numer, 1))
		{
			// The target is a new Vector3 built from the point's world position, so moving the
			// point afterwards does not change a move already started; the lines after this call
			// run right away without waiting for the animation.
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_1.transform.position.x, punkt_kamery_1.transform.position.y, punkt_kamery_1.transform.position.z)
				}
			});
			// The rotation is written at once while the position is still animating, so the camera
			// turns immediately and then glides. Only the quaternion's x, y and z are taken from
			// the point's local rotation; w stays the camera's own.
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_1.transform.localRotation.x;
			transform.localRotation = obrot;
			// Each component goes through read, change and write back because localRotation hands
			// back a copy, and changing a field of that copy alone would leave the Transform
			// untouched.
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_1.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_1.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 2))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_2.transform.position.x, punkt_kamery_2.transform.position.y, punkt_kamery_2.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_2.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_2.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_2.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 3))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_3.transform.position.x, punkt_kamery_3.transform.position.y, punkt_kamery_3.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_3.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_3.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_3.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 4))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_4.transform.position.x, punkt_kamery_4.transform.position.y, punkt_kamery_4.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_4.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_4.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_4.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 5))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_5.transform.position.x, punkt_kamery_5.transform.position.y, punkt_kamery_5.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_5.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_5.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_5.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 6))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_6.transform.position.x, punkt_kamery_6.transform.position.y, punkt_kamery_6.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_6.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_6.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_6.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 7))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_7.transform.position.x, punkt_kamery_7.transform.position.y, punkt_kamery_7.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_7.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_7.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_7.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 8))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_8.transform.position.x, punkt_kamery_8.transform.position.y, punkt_kamery_8.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_8.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_8.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_8.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 9))
		{
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_9.transform.position.x, punkt_kamery_9.transform.position.y, punkt_kamery_9.transform.position.z)
				}
			});
			Quaternion obrot = transform.localRotation;
			obrot.x = punkt_kamery_9.transform.localRotation.x;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.y = punkt_kamery_9.transform.localRotation.y;
			transform.localRotation = obrot;
			obrot = transform.localRotation;
			obrot.z = punkt_kamery_9.transform.localRotation.z;
			transform.localRotation = obrot;
		}
		else if (RuntimeServices.EqualityOperator(numer, 10))
		{
			// For 10 only the position is animated; the camera keeps whatever rotation it already
			// had.
			Ani.Mate.To(transform, tempo_przesuwania_kamery, new Hashtable {
				{
					"position",
					new Vector3(punkt_kamery_10.transform.position.x, punkt_kamery_10.transform.position.y, punkt_kamery_10.transform.position.z)
				}
			});
		}
	}

	public virtual void Main()
	{
	}
}
