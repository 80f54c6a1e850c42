/*
 * While Return is held, rereads file every frame and sets the GUIText's horizontal pixel offset
 * from each line parsed as a float, so the last line wins.
 */
using UnityEngine;
using System.IO;

[System.Serializable]
public class ustaw_X : MonoBehaviour {
 
    public string line;
	public string file;
 
    public ustaw_X(){

 	file = "plik";	
}
	public void Update (){
 
    if (Input.GetKey ("return")){
		
       if (System.IO.File.Exists(file))
       {
           using StreamReader reader = System.IO.File.OpenText(file);
 		
		while ((line = reader.ReadLine()) != null) { 
		// float.Parse throws on any line that is not a number, ending this frame's read.
		float wspolrzedna_x = float.Parse(line); 
		Vector2 offset = guiText.pixelOffset;
    	offset.x = wspolrzedna_x;
		guiText.pixelOffset = offset;
			}
		reader.Close();
       }
       else
       {
           this.guiText.text = "brak x";
       }
    }
	}
	
	
	
	
	public void Main() {
		
	} }
