/*
 * Clicking this object's collider switches rendering from the tutorial camera back to the game
 * camera.
 */
using UnityEngine;

[System.Serializable]
public class tutorial_wylacz : MonoBehaviour {
	
	public Camera kamera_tutorial;
	public Camera kamera_gra;
	
	
 
	public void OnMouseDown() {
		{
			kamera_tutorial.enabled = false;
			kamera_gra.enabled = true;
				
			}
		}

	
	
	public void Main() {
		
	} }
