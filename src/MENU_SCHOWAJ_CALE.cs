/*
 * Lifts this object to y = 1000 while the static flag MENU_Start_Start_Gry.gra_wlaczona is set,
 * and puts it back at y = 0 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class MENU_SCHOWAJ_CALE : MonoBehaviour
{
	public void Update (){
		if (MENU_Start_Start_Gry.gra_wlaczona) {
			transform.localPosition = new Vector3(transform.localPosition.x, 1000, transform.localPosition.z);
		} else {
			transform.localPosition = new Vector3(transform.localPosition.x, 0, transform.localPosition.z);
		}
	}
	public void Main (){}
}
