/*
 * Click handler that, only while MENU renders, plays dzwiek, hides MENU, OPCJE and PROFILE, and
 * shows TWORCY.
 */
using UnityEngine;
[System.Serializable]

public class MENU_Tworcy : MonoBehaviour 
{


public Transform dzwiek;
public Transform MENU;
public Transform OPCJE;
public Transform TWORCY;
public Transform PROFILE;



public void OnMouseDown()
{
if (MENU.renderer.enabled == true)

{
dzwiek.audio.Play();
MENU.renderer.enabled = false;
OPCJE.renderer.enabled = false;
PROFILE.renderer.enabled = false;
TWORCY.renderer.enabled = true;

}

}
	
}
