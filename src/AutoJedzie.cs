/*
 * Moves a car along the waypoints in cel. Przesun advances the index, turns the car toward the
 * next point and stores the previous point as target. NaStart snaps the car onto the first point.
 * Update drives the rigidbody forward while MENU_Start_Start_Gry.gra_wlaczona is set and stops it
 * otherwise.
 */
using System;

//Script wrzucony na typowy fancy style'owy samochód - Mustang

[Serializable]
public class AutoJedzie : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform[] cel;
	
	public int cel_numer = 0;
	
	public float smoothTime = 0.3F;
	
	public int ostatni_punkt;
	
	public object forward;
	
	public UnityEngine.Transform target;
	public float smooth_obrot = 0.3F;
	
	private float yVelocity = 0.0F;
	
	public void Przesun (object nastepny) {
		// The argument is turned to text and parsed, so it must be an integer or its string form.
		// For example, "2" gives index 3, which wraps to 0 when ostatni_punkt is 2.
		cel_numer = int.Parse(System.Convert.ToString(nastepny))+1;
		if (cel_numer > ostatni_punkt) {
			cel_numer = 0;
		}
		
		if (cel[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(cel,cel_numer)]) {
			transform.LookAt(cel[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(cel,cel_numer)],UnityEngine.Vector3.up);	
			// After a wrap to 0, the index cel_numer-1 is -1, which NormalizeArrayIndex counts
			// from the end, so target becomes the last waypoint.
			target = cel[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(cel,cel_numer-1)];
		} else {
			if (cel_numer > 1) {
				cel_numer = 0;
			}
			
		}
	}
	
	public void NaStart () {
		target = cel[0];
		transform.position = target.position;

	}
	
	public void Update () {
			
		
		//ustawienie ruchu do przodu
		forward = transform.TransformDirection(0,0,1);
		
		if (MENU_Start_Start_Gry.gra_wlaczona) {
		
			UnityEngine.Vector3 velocity = transform.rigidbody.velocity;
			// Each component is set from the forward direction times smoothTime. Because forward
			// has unit length, the car's speed equals smoothTime.
			velocity.x = transform.forward.x*smoothTime;
			transform.rigidbody.velocity = velocity;
			
			velocity = transform.rigidbody.velocity;
			velocity.y = transform.forward.y*smoothTime;
			transform.rigidbody.velocity = velocity;
			
			velocity = transform.rigidbody.velocity;
			velocity.z = transform.forward.z*smoothTime;
			transform.rigidbody.velocity = velocity;
		} else {
			
			UnityEngine.Vector3 velocity = transform.rigidbody.velocity;
			velocity.x = 0;
			transform.rigidbody.velocity = velocity;
			
			velocity = transform.rigidbody.velocity;
			velocity.y = 0;
			transform.rigidbody.velocity = velocity;
			
			velocity = transform.rigidbody.velocity;
			velocity.z = 0;
			transform.rigidbody.velocity = velocity;
			
			
		}
	}
	
	public void Main ()
	{
	}

}
