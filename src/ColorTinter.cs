/*
 * Sets this object's material color once at start to TimerColor, which defaults to white with zero
 * alpha.
 */
using UnityEngine;

[System.Serializable]
public class ColorTinter : MonoBehaviour {

	public Color TimerColor;
	
	public ColorTinter () {
        TimerColor = new Color (1, 1, 1, 0);
    }
	
	public void Start (){
	
		
       
        renderer.material.color = TimerColor;
    }
	
	
	
	public void Main() {
		
	} }
