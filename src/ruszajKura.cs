/*
 * Wanders a rigidbody animal while go is set. Each frame it turns by zakret times rotateSpeed
 * degrees, not scaled by time, and moves along its local right axis at curSpeed. Every one to two
 * seconds it picks a new zakret. It runs only while visible; when hidden or stopped, its
 * horizontal velocity is zeroed and its vertical velocity is kept.
 */
using UnityEngine;

[System.Serializable]
public class ruszajKura : MonoBehaviour
{
	public float curSpeed = 3.0f;
	public float curSpeed_temp;
	public float rotateSpeed = 3.0f;
	public float czasomierz = 0.0f;
	public float czas = 0.0f;
	public float zakret;
	public float zakret_temp;
	public bool go = false;
	public object forward;
	
    public ruszajKura() {}
	public void Awake (){
		
		enabled = false;
		czasomierz = Random.Range(0.5f, 2.0f);
		zakret = Random.Range(1f *-1, 1.0f);
		
		}
	
	public void OnBecameInvisible (){
		Vector3 velocity = rigidbody.velocity;
		velocity.x = 0;
		velocity.z = 0;
		rigidbody.velocity = velocity;
		enabled = false;
	}
	
	public void OnBecameVisible (){
		enabled = true;
	}
	
	public void Ruszaj (object idzie){
		
		// Expects a boxed bool; any other argument fails the cast and leaves go unchanged.
		go = (bool)idzie;
		
	}
	
	public void OnCollisionStay (Collision collision){	
	if (collision.rigidbody){
		// Only the turn from before the contact is kept, not the hard turn of an earlier step.
		if (zakret != 2f) zakret_temp = zakret;
		// Contact only forces a hard turn of 2; speed is left as it is.
		zakret = 2f;
		
		
	}
	
	}
	
	public void OnCollisionExit (Collision collision){
		zakret = zakret_temp;
	}
	
	
	// Update is called once per frame	
	public void  Update (){
		if(go == true) {
		transform.Rotate(0, zakret * rotateSpeed, 0);
		var Forward = transform.TransformDirection( Vector3.right );
		forward = Forward;
		
			Vector3 velocity = rigidbody.velocity;
			velocity.x = Forward.x * curSpeed;
			velocity.z = Forward.z * curSpeed;
			rigidbody.velocity = velocity;
			
		
			if (Time.time - czas > czasomierz) {
				czasomierz = Random.Range(1f, 2f);
				czas = Time.time;
				// New turns lie between -1.5 and 0.5, so wandering leans negative; with
				// rotateSpeed 3 that is up to -4.5 degrees per frame.
				zakret = Random.Range(1.5f *-1, 0.5f);
				}
		}
		
		else {
			Vector3 velocity = rigidbody.velocity;
			velocity.x = 0;
			velocity.z = 0;
			rigidbody.velocity = velocity;
		}
	
		 
	}
	
	public void Main() {
		
	} }
