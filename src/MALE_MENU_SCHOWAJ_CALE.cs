/*
 * Each frame, keeps this object at y = 0 while MALE_MENU's renderer is on, and at y = 1000 while
 * it is off.
 */
using UnityEngine;

[System.Serializable]
public class MALE_MENU_SCHOWAJ_CALE : MonoBehaviour{
		public Transform MALE_MENU;

		
		public void Update(){
				if(MALE_MENU.renderer.enabled != true){
						Vector3 pozycja = this.transform.localPosition;
						pozycja.y = 1000;
						this.transform.localPosition = pozycja;
				}else{
					Vector3 pozycja = this.transform.localPosition;
					pozycja.y = 0;
					this.transform.localPosition = pozycja;
				}

		}

}
