/*
 * Clicking this object's collider switches rendering from the game camera to the tutorial camera.
 */
using UnityEngine;

[System.Serializable]
public class tutorial_wlacz : MonoBehaviour {
	
	public Camera kamera_tutorial;
	public Camera kamera_gra;
	
	
 
	public void OnMouseDown() {
		{
			kamera_tutorial.enabled = true;
			kamera_gra.enabled = false;
				
			}
		}

	
	
	public void Main() {
		
	} }
