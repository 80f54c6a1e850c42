/*
 * Ends a running game and, under one condition, stores the chosen profile's progress in
 * PlayerPrefs. Awake fills five references by tag lookup, so objects with those tags must exist
 * when this object wakes. Koniec then clears the game flag, moves the camera with Kamera.przesun,
 * turns off Kamera-following through NaTraktor(false), hides Zawartosc_przyczepy and pushes the
 * listed images out of view. Only when every one of the seven menu panels is hidden does it show
 * MENU, save the data and turn off the KASA texts. The saved data comes from static state kept by
 * other classes: the profile number, Zegar.playTime, KASA_licznik.stan_kasy and three value
 * arrays.
 */
using UnityEngine;

[System.Serializable]
public class KoniecGry : MonoBehaviour{
		public Transform MENU;
		public Transform OPCJE;
		public Transform PROFILE;
		public Transform TWORCY;
		public Transform START_GRY;
		public Transform TAK_NIE;
		public Transform NAZWA_GRACZA;
		public Zegar CZAS;
		
		// PIENIADZE
		public Transform KASA;
		public Transform KASA_tlo;
	
		/// <summary>
		/// Position index passed to Kamera.przesun when Koniec runs.
		/// </summary>
		public int punk_kamery;
		public KameraZmiana Kamera;
		public KameraSledziTraktor KameraZaTraktorem;
	
		public TablicaPrzyczepy Zawartosc_przyczepy;
	
		public FlythoughController TRASA;
	
		/// <summary>
		/// Each Transform here is moved to local y = -50 in Koniec.
		/// </summary>
		public Transform[] obrazki_schowaj;
		public Transform[] obrazki_schowaj_jedzenie;
	 
	 
		/// <summary>
		/// FindWithTag returns null when no object has the tag, and the chained GetComponent call
		/// then throws. KASA, KASA_tlo, the menu Transforms and the image arrays are not looked up
		/// here, so they must be assigned in the Inspector.
		/// </summary>
		public void Awake(){
					CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
					Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
					KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
					Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
					TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");

		}
	
		/// <summary>
		/// Called by EndGameButton. The camera, Zawartosc_przyczepy and image steps run on every
		/// call, but the save block shows MENU, so an immediate second call finds a panel visible
		/// and does not save again.
		/// </summary>
		public void Koniec(){
			

				MENU_Start_Start_Gry.gra_wlaczona = false;
				Kamera.przesun(punk_kamery);
				KameraZaTraktorem.NaTraktor(false);
	
			Zawartosc_przyczepy.Pokaz_zaw_przyczepy(false);
	
                	// Vector3 is a struct, so the copy is edited and assigned back; only y
                	// changes, and x and z stay where they were.
                	for (var a=0; a<obrazki_schowaj.Length; a++){
							Vector3 pozycja = obrazki_schowaj[a].localPosition;
							pozycja.y = -50;
							obrazki_schowaj[a].localPosition = pozycja;
					}

				 // If any panel is already showing, nothing is saved and the KASA texts stay on.
				 if(MENU.renderer.enabled != true && PROFILE.renderer.enabled != true && TWORCY.renderer.enabled != true && START_GRY.renderer.enabled != true && TAK_NIE.renderer.enabled != true && NAZWA_GRACZA.renderer.enabled != true && OPCJE.renderer.enabled != true ){
					 MENU.renderer.enabled = true;
				
					// Static number set in MENU_Profil_Start when a profile is picked. Values 1 to
					// 6 each write to their own keys, and any other value saves nothing but still
					// turns off the KASA texts below.
					int numer = MENU_podaj_nazwe_profilu.numer_profilu;
				
					if( numer == 1){
												// The int cast truncates, so a playTime of 125.9 is
												// stored as 125.
												PlayerPrefs.SetInt("czas_profil_1", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_1", KASA_licznik.stan_kasy);
				
												// Each bool becomes 1 or 0 under its own key,
												// because PlayerPrefs has no bool setter; index 7
												// goes to profil_1_tablica_hodowli|7.
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_1_tablica_hodowli|"+ a, wartosc);
												}
				
												// The int arrays use the same per-index key pattern,
												// and the number of keys written follows each
												// array's current Length.
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_1_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_1_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
				
					 } else if( numer == 2){ 
												// Same steps as profile 1, with 2 in every key name.
												PlayerPrefs.SetInt("czas_profil_2", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_2", KASA_licznik.stan_kasy);
				
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_2_tablica_hodowli|"+ a, wartosc);
												}
				
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_2_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_2_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
					 } else if( numer == 3){ 
												// Same steps, with 3 in every key name.
												PlayerPrefs.SetInt("czas_profil_3", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_3", KASA_licznik.stan_kasy);
				
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_3_tablica_hodowli|"+ a, wartosc);
												}
				
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_3_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_3_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
					 } else if( numer == 4){ 
												// Same steps, with 4 in every key name.
												PlayerPrefs.SetInt("czas_profil_4", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_4", KASA_licznik.stan_kasy);
				
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_4_tablica_hodowli|"+ a, wartosc);
												}
				
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_4_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_4_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
					 } else if( numer == 5){ 
												// Same steps, with 5 in every key name.
												PlayerPrefs.SetInt("czas_profil_5", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_5", KASA_licznik.stan_kasy);
				
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_5_tablica_hodowli|"+ a, wartosc);
												}
				
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_5_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_5_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
					 } else if( numer == 6){ 
												// Same steps, with 6 in every key name.
												PlayerPrefs.SetInt("czas_profil_6", (int)Zegar.playTime);
												PlayerPrefs.SetInt("kasa_profil_6", KASA_licznik.stan_kasy);
				
												for (int a=0; a<TablicaHodowli.values.Length; a++){
														int wartosc;
														if(TablicaHodowli.values[a] == true){wartosc=1;}
														else{wartosc=0;}
														PlayerPrefs.SetInt("profil_6_tablica_hodowli|"+ a, wartosc);
												}
				
												for (int a=0; a<TablicaOtwieraniaSklepu.values.Length; a++){
														PlayerPrefs.SetInt("profil_6_tablica_otwierania_sklepu|"+ a,  TablicaOtwieraniaSklepu.values[a]);
												}
				
												for (int a=0; a<TablicaSklepuCeny.values.Length; a++){
														PlayerPrefs.SetInt("profil_6_tablica_cen_w_sklepie|"+ a,  TablicaSklepuCeny.values[a]);
												}
					 }
		

					// Both texts are turned off whenever MENU was opened here, even when numer
					// matched no profile.
					KASA.guiText.enabled = false;
					KASA_tlo.guiText.enabled = false;
				}
		}
	
	
	

}
