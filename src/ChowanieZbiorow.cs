/*
 * Main starts a coroutine that only waits two seconds and then ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChowanieZbiorow : MonoBehaviour
{
	public virtual IEnumerator Schowaj() {
		yield return new WaitForSeconds(2f);
	}
	
	public virtual void Main()
	{
		StartCoroutine_Auto(Schowaj());
	}
	
}
