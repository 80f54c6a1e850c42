/*
 * Spins this object about its local up axis at predkosc_obrotu degrees per second, scaled by the
 * smoothed frame time.
 */
using UnityEngine;

[System.Serializable]
public class UpwardSpinner : MonoBehaviour {

    public int predkosc_obrotu ;

    public Transform myTransform;
	
	

	public UpwardSpinner(){}
 
	public void Awake() {
		myTransform = transform; }
 
	public void Update() {
		
		myTransform.Rotate(Vector3.up * Time.smoothDeltaTime * predkosc_obrotu); }
	
	
	
	public void Main() {
		
	} }
