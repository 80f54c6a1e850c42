/*
 * Clicking this object calls powrot on the assigned Pauza component.
 */
using UnityEngine;

[System.Serializable]
public class ReturnButton : MonoBehaviour{
		public Pauza MALE_MENU;
	
	
    public void OnMouseDown(){
    			MALE_MENU.powrot();
		}

}
