/*
 * When another collider enters, passes this object's name to the AutoJedzie on the object tagged
 * Traktor, which Awake finds before any trigger. It then sets its own rigidbody kinematic and
 * collider as trigger; the renderer is hidden at Start.
 */
using System;

[Serializable]
public class TrigerAUTOPunkty : UnityEngine.MonoBehaviour
{
	public AutoJedzie Auto;
	
	public object nazwa, cel;

	public void Start()
	{
		renderer.enabled = false;
	}

	public void Awake()
	{
		Auto = (AutoJedzie)UnityEngine.GameObject.FindWithTag("Traktor").GetComponent(typeof(AutoJedzie));
	}

	public void OnTriggerEnter(UnityEngine.Collider other)
	{
		Auto.Przesun(name);
		rigidbody.isKinematic = true;
		collider.isTrigger = true;
	}

	public void Main()
	{
	}
}
