/*
 * Entry button of the menu. Start hides every listed screen except MENU, which keeps the state the
 * scene gave it, and a click while MENU is visible plays the dzwiek sound and swaps MENU for
 * PROFILE.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Start : MonoBehaviour
{
	public Transform dzwiek;
	public Transform MENU;
	public Transform OPCJE;
	public Transform PROFILE;
	public Transform TWORCY;
	public Transform START_GRY;
	public Transform TAK_NIE;
	public Transform NAZWA_GRACZA;
	
	public void Start (){
		PROFILE.renderer.enabled = false;
		OPCJE.renderer.enabled = false;
		TWORCY.renderer.enabled = false;
		START_GRY.renderer.enabled = false;
		TAK_NIE.renderer.enabled = false;
		NAZWA_GRACZA.renderer.enabled = false;
	}
	
	public void OnMouseDown (){
		if (MENU.renderer.enabled == true)
		{
			dzwiek.audio.Play();
			MENU.renderer.enabled = false;
			PROFILE.renderer.enabled = true;
		}
	}
	public void Main (){}
}
