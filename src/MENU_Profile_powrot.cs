/*
 * Return button for the PROFILE screen. It stays parked at y = -1 until that screen is visible,
 * and a click then plays the dzwiek sound and switches back to MENU.
 */
using UnityEngine;

[System.Serializable]
public class MENU_Profile_powrot : MonoBehaviour
{
	public Transform dzwiek;
	public Transform MENU;
	public Transform OPCJE;
	public Transform PROFILE;
	public Transform TWORCY;
	public Transform START_GRY;
	public Transform TAK_NIE;
	public float y_temp;


	/// <summary>
	/// The scene's y is stored in y_temp before the button is parked, because Update puts it back
	/// there while PROFILE shows.
	/// </summary>
	public void Awake (){
		y_temp = transform.localPosition.y;
		transform.localPosition = new Vector3(transform.localPosition.x, -1, transform.localPosition.z);
	}
	
	public void OnMouseDown (){
		if (PROFILE.renderer.enabled == true)
		{
			dzwiek.audio.Play();
			MENU.renderer.enabled = true;
			OPCJE.renderer.enabled = false;
			PROFILE.renderer.enabled = false;
			TWORCY.renderer.enabled = false;
			TAK_NIE.renderer.enabled = false;
		}
	}

	public void Update (){
		// On the frame the left button goes down, the button drops to -1 as well.
		if (PROFILE.renderer.enabled == true 
		    && !Input.GetMouseButtonDown(0))
		{
			transform.localPosition = new Vector3(transform.localPosition.x, y_temp, transform.localPosition.z);
		}else{
			transform.localPosition = new Vector3(transform.localPosition.x, -1, transform.localPosition.z);
		}
	}
	public void Main (){}
}
