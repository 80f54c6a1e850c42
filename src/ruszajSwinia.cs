/*
 * Wanders a rigidbody animal while go is set. Each frame it turns by zakret times rotateSpeed
 * degrees, not scaled by time, and moves along its local right axis at curSpeed. Every one to two
 * seconds it picks a new zakret between -1 and 1. It runs only while visible; when hidden or
 * stopped, its horizontal velocity is zeroed and its vertical velocity is kept.
 */
using UnityEngine;

[System.Serializable]
public class ruszajSwinia : MonoBehaviour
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
	
    public ruszajSwinia() {}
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
		if (zakret != 1f) zakret_temp = zakret;
		zakret = 1f;
		// Contact with a rigidbody makes it back up at 0.3 to 0.5; on exit it goes forward at 0.5,
		// not the starting 3.
		curSpeed = Random.Range(0.5f *-1, 0.3f *-1);
		
	}
	
	}
	
	public void OnCollisionExit (Collision collision){
		zakret = zakret_temp;
		curSpeed = 0.5f;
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
				zakret = Random.Range(1f *-1, 1.0f);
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
