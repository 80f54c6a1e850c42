/*
 * Quits the application when clicked while MENU is visible. Each frame it sits at y = 0.5 while
 * MENU shows and no left click starts, and at y = -1 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class KoniecGryMenu : MonoBehaviour{
		public Transform dzwiek;
		public Transform MENU;
    
    
    public void OnMouseDown(){
		
    if(MENU.renderer.enabled == true){
			dzwiek.audio.Play();
			
			Application.Quit();
		}
	}
	
			public void Update(){
					if(MENU.renderer.enabled == true &&  !Input.GetMouseButtonDown(0)){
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
