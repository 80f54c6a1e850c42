/*
 * Profile slot button that stays at y = -1 until PROFILE is visible and then returns to its placed
 * height. A click stores numer_profilu for later saving, then shows either NAZWA_GRACZA or
 * START_GRY depending on that profile's stored name.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Profil_Start : MonoBehaviour{
		public Transform dzwiek;
		public Transform MENU;
		public Transform OPCJE;
		public Transform PROFILE;
		public Transform TWORCY;
		public Transform START_GRY;
		public Transform TAK_NIE;
		public Transform NAZWA_GRACZA;
		
		public int numer_profilu;
		
		public float y_temp;
	
	public void Awake(){
			// The placed height is kept before hiding, so Update can restore it.
			y_temp = this.transform.localPosition.y;
			Vector3 pozycja = this.transform.localPosition;
			pozycja.y = -1;
			this.transform.localPosition = pozycja;
		
	}

	
    public void OnMouseDown(){
    					
					// Clicks are ignored unless PROFILE is visible.
					if(PROFILE.renderer.enabled == true){
						dzwiek.audio.Play();
    					MENU.renderer.enabled = false;
    					OPCJE.renderer.enabled = false;
    					PROFILE.renderer.enabled = false;
    					TWORCY.renderer.enabled = false;
    					TAK_NIE.renderer.enabled = false;
					// Stored statically so KoniecGry later saves under this same profile number.
					MENU_podaj_nazwe_profilu.numer_profilu = numer_profilu;
					int numer = MENU_podaj_nazwe_profilu.numer_profilu;
   

					// A stored name still equal to the default "Player N" opens NAZWA_GRACZA
					// instead of START_GRY; profile 3 compares against "Player 3". Numbers outside
					// 1 to 6 leave both panels as they were.
					if( numer == 1){
						if(PlayerPrefs.GetString("nazwa_profil_1") == "Player 1"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					} else if( numer == 2){
						if(PlayerPrefs.GetString("nazwa_profil_2") == "Player 2"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					} else if( numer == 3){
						if(PlayerPrefs.GetString("nazwa_profil_3") == "Player 3"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					} else if( numer == 4){
						if(PlayerPrefs.GetString("nazwa_profil_4") == "Player 4"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					} else if( numer == 5){
						if(PlayerPrefs.GetString("nazwa_profil_5") == "Player 5"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					} else if( numer == 6){
						if(PlayerPrefs.GetString("nazwa_profil_6") == "Player 6"){START_GRY.renderer.enabled = false; NAZWA_GRACZA.renderer.enabled = true;}
						else{START_GRY.renderer.enabled = true; NAZWA_GRACZA.renderer.enabled = false;}
					}

					
					}
    
   }
   

		public void Update(){
					// During the frame a left click starts, the button drops to y = -1 even while
					// PROFILE shows.
					if(PROFILE.renderer.enabled == true &&  !Input.GetMouseButtonDown(0)){
						
							Vector3 pozycja = this.transform.localPosition;
							pozycja.y = y_temp;
							this.transform.localPosition = pozycja;
					}else{
							Vector3 pozycja = this.transform.localPosition;
							pozycja.y = -1;
							this.transform.localPosition = pozycja;
					}
		}


}
