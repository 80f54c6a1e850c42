/*
 * Mirrors the text of the TextMesh on tekst into this object's TextMesh, but only while the
 * Tablica_komunikatu renderer is enabled, and shows this object only then.
 */
using UnityEngine;

[System.Serializable]
public class TextBoardLabel : MonoBehaviour {
	public Transform tekst;
	public Color TimerColor;
	public Transform Tablica_komunikatu;
	public Transform transform_tekstu;
	
	public TextBoardLabel () {
        TimerColor = new Color (1, 1, 1, 0);
    }
	
	public void Start (){
	
		
        transform_tekstu = transform;
        renderer.material.color = TimerColor;
    }
	

	public void Update(){

		// Visibility is rechecked every frame; while the board is hidden, copying stops and the
		// last copied text stays in place.
		if (Tablica_komunikatu.renderer.enabled == true){
		
		transform_tekstu.renderer.enabled = true;
		
		((TextMesh)GetComponent (typeof(TextMesh))).text = ((TextMesh)tekst.GetComponent (typeof(TextMesh))).text;
		
	}
		
		else {
			transform_tekstu.renderer.enabled = false;
		}
		
	
}
	
	public void Main() {
		
	} }
