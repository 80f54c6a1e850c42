/*
 * Click handler that, only while TWORCY renders, plays dzwiek, shows MENU again and hides TWORCY,
 * PROFILE and OPCJE.
 */
using UnityEngine;
[System.Serializable]

public class MENU_Tworcy_powrot : MonoBehaviour 
{


public Transform dzwiek;
public Transform MENU;
public Transform TWORCY;
public Transform PROFILE;
public Transform OPCJE;



public void OnMouseDown()
{
if (TWORCY.renderer.enabled == true)

{
dzwiek.audio.Play();
MENU.renderer.enabled = true;
TWORCY.renderer.enabled = false;
PROFILE.renderer.enabled = false;
OPCJE.renderer.enabled = false;

}

}
	
}
