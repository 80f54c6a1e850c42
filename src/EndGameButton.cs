/*
 * Clicking this object plays the dzwiek sound, runs DUZE_MENU.Koniec, disables the Pauza component
 * and hides MALE_MENU's renderer.
 */
using UnityEngine;

[System.Serializable]
public class EndGameButton : MonoBehaviour{
		public Transform dzwiek;
		public KoniecGry DUZE_MENU;
		public Pauza DUZE_MENU_pauza;
		public Transform MALE_MENU;
	
    public void OnMouseDown(){
    			dzwiek.audio.Play();
    			DUZE_MENU.Koniec();
			  DUZE_MENU_pauza.enabled = false;
			  MALE_MENU.renderer.enabled = false;
		}

}
