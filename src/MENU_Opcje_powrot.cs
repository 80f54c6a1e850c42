/*
 * A click while OPCJE is visible shows MENU and hides the other three panels.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Opcje_powrot : MonoBehaviour{
		public Transform MENU;
		public Transform TWORCY;
		public Transform PROFILE;
		public Transform OPCJE;

	public void OnMouseDown(){
		if(OPCJE.renderer.enabled == true){
	  					MENU.renderer.enabled = true;
    		 				TWORCY.renderer.enabled = false;
    		 				PROFILE.renderer.enabled = false;
    		 				OPCJE.renderer.enabled = false;
    		}
   }
   
   
   	/// <summary>
   	/// The button sits at y = 0.5 only while OPCJE shows and no left click starts this frame.
   	/// Otherwise, including the frame a click begins, it moves to y = -1.
   	/// </summary>
   	public void Update(){
					if(OPCJE.renderer.enabled == true &&  !Input.GetMouseButtonDown(0)){
							Vector3 pozycja = this.transform.localPosition;
							pozycja.y = 0.5f;
							this.transform.localPosition = pozycja;
					}else{
							Vector3 pozycja = this.transform.localPosition;
							pozycja.y = -1;
							this.transform.localPosition = pozycja;
					}
		}

}
