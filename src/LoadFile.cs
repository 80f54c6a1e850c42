/*
 * On start, reads the file line by line, logging each line; the GUIText ends up holding the last
 * line, or a fixed message if the file does not exist. Each frame, Update sets sciezka to the
 * file's directory and prints line.
 */
using UnityEngine;
using System.IO;
	
[System.Serializable]
	public class LoadFile : MonoBehaviour{
		public string line;
		public string file = "plik";
		
		public string sciezka = "sciezka";
		
	    public void Start(){
				if(File.Exists(file)){
	            // The reader is closed when this block ends.
	            using StreamReader r = File.OpenText(file);
	            var info = r.ReadLine();
	            while(info != null){
	            	Debug.Log(info);
	            		guiText.text = info;
	            		info = r.ReadLine();
	            }
	        }
	        
	        else{
	        		guiText.text = "brak pliku";
	        }
    	}
    	
    	
    public void Update () {
		
		sciezka = Path.GetDirectoryName(file);
		
		print(line);
    
    }	
    

}
