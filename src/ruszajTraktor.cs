/*
 * Drives a rigidbody toward the trasa transform while MENU_Start_Start_Gry.gra_wlaczona is true:
 * each frame it faces trasa and sets its horizontal velocity along its forward axis at curSpeed.
 * When the flag is false, it stops moving horizontally and stops trasa's "idle" animation. NaStart
 * puts it back at the position recorded in Awake and restarts that animation.
 */
using UnityEngine;

[System.Serializable]
public class ruszajTraktor : MonoBehaviour
{
	public float curSpeed = 3.0f;
	public float curSpeed_temp;
	public float rotateSpeed = 3.0f;
	public float czasomierz = 0.0f;
	public float czas = 0.0f;
	public float zakret;
	public float zakret_temp;
	public float odleglosc;
	public object forward;
	
	public float pozycja_startowa_x;
	public float pozycja_startowa_y;
	public float pozycja_startowa_z;
	
	public Transform trasa;
	
    public ruszajTraktor() {}
	public void Awake (){
		
		pozycja_startowa_x = transform.position.x;
		pozycja_startowa_y = transform.position.y;
		pozycja_startowa_z = transform.position.z;
		
		
		}
	public void NaStart (){

			Vector3 position = transform.position;
			position.x = pozycja_startowa_x;
			position.y = pozycja_startowa_y;
			position.z = pozycja_startowa_z;
			transform.position = position;
			
			// Stop, then Rewind, then Play restarts "idle" from its beginning instead of resuming
			// it.
			trasa.animation.Stop("idle");
			trasa.animation.Rewind("idle");
			trasa.animation.Play("idle");
			
		return;
	
	}

	// Update is called once per frame
	public void Update (){
		// Vector2.Distance drops z, so this is XY distance; while the game flag is set, the LookAt
		// below runs regardless, so this check only steers while stopped.
		odleglosc = Vector2.Distance(transform.position, trasa.transform.position);
		
		if (odleglosc >= 0.8f){
		
		
		transform.LookAt(trasa);
		
		
		}
		
		
		if (MENU_Start_Start_Gry.gra_wlaczona == true) {
			transform.LookAt(trasa);
		// Because LookAt aims the forward axis at trasa, motion uses Vector3.forward; only x and z
		// of velocity are overwritten, so gravity still acts.
		var Forward = transform.TransformDirection( Vector3.forward );
		forward = Forward;
		
			Vector3 velocity = rigidbody.velocity;
			velocity.x = Forward.x * curSpeed;
			velocity.z = Forward.z * curSpeed;
			rigidbody.velocity = velocity;
			
		
			if (Time.time - czas > czasomierz) {
				czasomierz = Random.Range(1f, 2f);
				czas = Time.time;
				zakret = Random.Range(1f *-1, 1.0f);
				}
		}
		
		else {
			Vector3 velocity = rigidbody.velocity;
			velocity.x = 0;
			velocity.z = 0;
			rigidbody.velocity = velocity;
			trasa.animation.Stop("idle");
		}
		 
		
	}
	
	public void Main() {
		
	} }
