/*
 * Cancel choice of the TAK_NIE prompt. While that prompt is visible the object sits at y = 0.2,
 * and clicking it plays the dzwiek sound and leaves PROFILE as the only visible listed screen.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Skasowac_NIE : MonoBehaviour
{
	public Transform dzwiek;
	public Transform MENU;
	public Transform OPCJE;
	public Transform PROFILE;
	public Transform TWORCY;
	public Transform START_GRY;
	public Transform TAK_NIE;
	public Transform NAZWA_GRACZA;

	public void Awake (){
		transform.localPosition = new Vector3(transform.localPosition.x, -1, transform.localPosition.z);
	}
	
	public void OnMouseDown (){
		if (TAK_NIE.renderer.enabled == true)
		{
			dzwiek.audio.Play();
			MENU.renderer.enabled = false;
			OPCJE.renderer.enabled = false;
			PROFILE.renderer.enabled = true;
			TWORCY.renderer.enabled = false;
			START_GRY.renderer.enabled = false;
			TAK_NIE.renderer.enabled = false;
			NAZWA_GRACZA.renderer.enabled = false;
		}
	}

	public void Update (){
		// Outside the prompt, and on the frame the left button is pressed, the object is parked at
		// y = -1, the same spot Awake sets before the first frame.
		if (TAK_NIE.renderer.enabled == true 
		    && !Input.GetMouseButtonDown(0))
		{
			transform.localPosition = new Vector3(transform.localPosition.x, 0.2f, transform.localPosition.z);
		}else{
			transform.localPosition = new Vector3(transform.localPosition.x, -1, transform.localPosition.z);
		}
	}
	public void Main (){}
}
