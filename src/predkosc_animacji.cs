/*
 * Drives the speed of the "idle" animation. It stays frozen until Main waits czekaj seconds and
 * sets go. After that it plays at speed_anim, multiplied by wspolczynnik_ucieczki while dyszel is
 * closer than 1.5 units, measured in the XY plane.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class predkosc_animacji : MonoBehaviour
{
	public float speed_anim;
	public float speed_anim_temp;
	public float wspolczynnik_ucieczki;
	public float czekaj;
	public bool go;
	public Transform dyszel;
	public float odleglosc;
	
    public predkosc_animacji() {}
	// Use this for initialization
	public void Start (){
	
		speed_anim_temp = speed_anim;
	
	}
	
	// Update is called once per frame
	public void Update (){
		
		// The speed applied here was computed in the previous frame, so a distance change takes
		// effect one frame later; e.g. speed_anim 1 and factor 2 give 2.
		if (go == true){
			animation["idle"].speed = speed_anim_temp;
		}
		
		else {
			animation["idle"].speed = 0;
		}
		
		odleglosc = Vector2.Distance(transform.position, dyszel.transform.position);
		
		if (go == true && odleglosc < 1.5f){
			speed_anim_temp = speed_anim * wspolczynnik_ucieczki;
		}
		
		else {
			speed_anim_temp = speed_anim;	
		}
	}
	
	public IEnumerator Main() {
		yield return new WaitForSeconds(czekaj);
		go = true;
	}
}
