/*
 * Shows six stored profile names as one GUIText block while the PROFILE or START_GRY screen is
 * visible, and blanks the text otherwise. Start seeds the six PlayerPrefs keys from the inspector
 * fields, and Update reads those keys back every frame and fits the text layout to the current
 * screen resolution.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Profile_Text : MonoBehaviour
{
	public Transform PROFILE;
	public Transform START_GRY;
	public  string nazwa_profil_1;
	public  string nazwa_profil_2;
	public  string nazwa_profil_3;
	public  string nazwa_profil_4;
	public  string nazwa_profil_5;
	public  string nazwa_profil_6;

	/// <summary>
	/// A field's value is written only when its key reads back as an empty string, which is what
	/// GetString returns for a missing key, so names saved earlier are kept.
	/// </summary>
	public void  Start (){
		if (PlayerPrefs.GetString ("nazwa_profil_1") == "") PlayerPrefs.SetString ("nazwa_profil_1", nazwa_profil_1);
		if (PlayerPrefs.GetString ("nazwa_profil_2") == "") PlayerPrefs.SetString ("nazwa_profil_2", nazwa_profil_2);
		if (PlayerPrefs.GetString ("nazwa_profil_3") == "") PlayerPrefs.SetString ("nazwa_profil_3", nazwa_profil_3);
		if (PlayerPrefs.GetString ("nazwa_profil_4") == "") PlayerPrefs.SetString ("nazwa_profil_4", nazwa_profil_4);
		if (PlayerPrefs.GetString ("nazwa_profil_5") == "") PlayerPrefs.SetString ("nazwa_profil_5", nazwa_profil_5);
		if (PlayerPrefs.GetString ("nazwa_profil_6") == "") PlayerPrefs.SetString ("nazwa_profil_6", nazwa_profil_6);
	}

	public void Update (){
		if (PROFILE.renderer.enabled == true 
		    || START_GRY.renderer.enabled == true)
		{
			int ekran_x = Screen.width;
			int ekran_y = Screen.height;
	
			// The horizontal offset is picked from exact widths. For example, a width of 1440
			// gives x = -72, and any unlisted width gives 0.
			switch (ekran_x) {
				case 1280:
					guiText.pixelOffset = new Vector2(-64, guiText.pixelOffset.y);
					break;
				case 1440:
					guiText.pixelOffset = new Vector2(-72, guiText.pixelOffset.y);
					break;
				case 1680:
					guiText.pixelOffset = new Vector2(-84, guiText.pixelOffset.y);
					break;
				
				default:
					guiText.pixelOffset = new Vector2(0, guiText.pixelOffset.y);
					break;
			}
			
			if (ekran_x == 800 )
			{
				guiText.pixelOffset = new Vector2(guiText.pixelOffset.x, 0);
			} else {
				guiText.pixelOffset = new Vector2(guiText.pixelOffset.x, -8);
			}
		
			// A height of 960 resets x to 0 whatever the width chose, so 1280x960 ends at (0, -8)
			// rather than (-64, -8).
			if (ekran_y == 960 )
			{
				guiText.pixelOffset = new Vector2(0, guiText.pixelOffset.y);
			}
			// Heights with no case leave lineSpacing at its last value, and a height of 900 gives
			// 1.7.
			switch (ekran_y) {
			    case 600:
				    guiText.lineSpacing = 1.1f;
				    break;
			    case 768:
				    guiText.lineSpacing = 1.42f;
				    break;
				case 800:
				    guiText.lineSpacing = 1.5f;
				    break;
			    case 900:
				    guiText.lineSpacing = 1.7f;
				    break;
			    case 960:
				    guiText.lineSpacing = 1.77f;
				    break;
			    case 1050:
				    guiText.lineSpacing = 1.95f;
				    break;
			    
			}
			nazwa_profil_1 = PlayerPrefs.GetString("nazwa_profil_1");
			nazwa_profil_2 = PlayerPrefs.GetString("nazwa_profil_2");
			nazwa_profil_3 = PlayerPrefs.GetString("nazwa_profil_3");
			nazwa_profil_4 = PlayerPrefs.GetString("nazwa_profil_4");
			nazwa_profil_5 = PlayerPrefs.GetString("nazwa_profil_5");
			nazwa_profil_6 = PlayerPrefs.GetString("nazwa_profil_6");
			guiText.text = nazwa_profil_1+"\n"+nazwa_profil_2+"\n"+nazwa_profil_3+"\n"+nazwa_profil_4+"\n"+nazwa_profil_5+"\n"+nazwa_profil_6;
		}else{
			// Clearing the text hides the names on every other screen.
			guiText.text = "";
		}
	}
	public void Main (){}
}
