/*
 * Turns a Fire1 press into an OnMouseDown message to the first collider the main-camera ray hits
 * within 100 units; objects without that handler are skipped without error.
 */
using System;
using UnityEngine;

[Serializable]
public class KLIKANIE_OBIEKTOW_iPhone : MonoBehaviour
{
	public virtual  void Update()
	{
		if (Input.GetButtonDown("Fire1"))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = default(RaycastHit);
			if (Physics.Raycast(ray, out hit, 100))
				hit.collider.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual  void Main()
	{
	}
}
