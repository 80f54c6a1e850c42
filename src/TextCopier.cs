/*
 * Tints this object's material with TimerColor at start, then every frame copies the text of the
 * TextMesh on tekst into this object's own TextMesh.
 */
using UnityEngine;

[System.Serializable]
public class TextCopier : MonoBehaviour {
	public Transform tekst;
	public Color TimerColor;
	
	public TextCopier () {
        TimerColor = new Color (1, 1, 1, 0);
    }
	
	public void Start (){
	
		
       
        renderer.material.color = TimerColor;
    }
	

	public void Update(){
		
		
		
		((TextMesh)GetComponent (typeof(TextMesh))).text = ((TextMesh)tekst.GetComponent (typeof(TextMesh))).text;
		
		}

 	
	public void Main() {
		
	} }
