/*
 * While MENU_Start_Start_Gry.gra_wlaczona is true, turns this object about its local left axis at
 * predkosc_obrotu degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class rotate : MonoBehaviour {

    public int predkosc_obrotu ;

    public Transform myTransform;
	public rotate(){}
 
	public void Awake() {
		myTransform = transform; }
 
	public void Update() {
		if (MENU_Start_Start_Gry.gra_wlaczona == true) {
		myTransform.Rotate(Vector3.left * Time.deltaTime * predkosc_obrotu); } }
	
	
	
	public void Main() {
		
	} }
