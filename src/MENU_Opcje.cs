/*
 * A click while MENU is visible plays dzwiek, shows OPCJE, and hides MENU, PROFILE and TWORCY.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Opcje : MonoBehaviour{
		public Transform dzwiek;
		public Transform MENU;
		public Transform TWORCY;
		public Transform PROFILE;
		public Transform OPCJE;
    
    public void OnMouseDown(){
    		
    		if(MENU.renderer.enabled == true){
							dzwiek.audio.Play();  	
					
    							MENU.renderer.enabled = false;
		    					PROFILE.renderer.enabled = false;
		    					TWORCY.renderer.enabled = false;
		    					OPCJE.renderer.enabled = true;
		    		 
		    }
   }

}
