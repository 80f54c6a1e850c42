/*
 * Clicking this object spends cena from KASA to set the first false slot in numer_farmy's block of
 * TablicaHodowli to true.
 */
using UnityEngine;

[System.Serializable]
public class Kup_Zwierze : MonoBehaviour{
		public int numer_farmy;
		public bool nacisniety;
		public int cena;
		public KASA_licznik KASA;
		
		public void Awake(){
						KASA = (KASA_licznik)GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");
		}
		
		
		/// <summary>
		/// Accepts any value and converts it with Convert.ToInt32.
		/// </summary>
		public void pobierz_cene(object a){
					cena = System.Convert.ToInt32(a);
		}
		
    public void OnMouseDown(){
    
    				if(nacisniety == false && KASA_licznik.stan_kasy >= cena){
    							// Block n spans n*40 to n*40+9, so numer_farmy 2 checks 80 to 89.
    							// If all ten slots are true, nothing is charged.
    							for(var a = numer_farmy*40; a < (numer_farmy*40+10); a++){
    										if(TablicaHodowli.values[a] == false){
    												TablicaHodowli.values[a] = true;
    												KASA.odejmin_kase(cena);
    												// Blocks further buys until OnMouseUp clears the
    												// flag.
    												nacisniety = true;

    												break;
    										}
    							}
    							
    				}
    
    }
    
    public void OnMouseUp(){
    				nacisniety = false;
    }
}
