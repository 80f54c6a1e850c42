/*
 * Button that, when clicked while START_GRY renders, plays dzwiek, hides every listed panel and
 * shows only TAK_NIE. Awake parks it at y = -1 until Update first moves it.
 */
using UnityEngine;
[System.Serializable]

public class MENU_Start_Usun_Profil : MonoBehaviour 
{


public Transform dzwiek;
public Transform MENU;
public Transform OPCJE;
public Transform PROFILE;
public Transform TWORCY;
public Transform START_GRY;
public Transform TAK_NIE;
public Transform NAZWA_GRACZA;


public void Awake ()
{
Vector3 position = transform.localPosition;
position.y = -1;
transform.localPosition = position;
}

public void OnMouseDown()
{
if (START_GRY.renderer.enabled == true)

{
dzwiek.audio.Play();
MENU.renderer.enabled = false;
OPCJE.renderer.enabled = false;
PROFILE.renderer.enabled = false;
TWORCY.renderer.enabled = false;
START_GRY.renderer.enabled = false;
TAK_NIE.renderer.enabled = true;
NAZWA_GRACZA.renderer.enabled = false;
}

}

public void Update ()
{


// Sits at y = 0.5 only while START_GRY shows and the left button is not going down this frame;
// otherwise it drops to -1.
if (START_GRY.renderer.enabled == true && !Input.GetMouseButtonDown(0))

{
	Vector3 position = transform.localPosition;
	position.y = 0.5f;
	transform.localPosition = position;

}


else
{
Vector3 position = transform.localPosition;
position.y = -1;
transform.localPosition = position;

}



}
	
}
