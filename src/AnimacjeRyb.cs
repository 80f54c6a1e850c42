/*
 * Drives a fish model with the same timer and state structure as the other animal scripts. Each
 * switch cross-fades a clip over 0.25 s and sets the parent's ruszajRyba movement flag. Every
 * frame the height eases toward the current state's offset. Update runs only while the model is
 * visible.
 */
using System;

[Serializable]
public class AnimacjeRyb : UnityEngine.MonoBehaviour
{
	public float predkosc_animacji = 1F;
	
	public float LowHeight = 0;
	public float MidHeight = 0.058F * -1;
	public float HighHeight = 0.16F;
	public float TopHeight = 0.55F;
	
	public int animacja = 1;
	public float czasomierz = 0;
	public float czas = 0;
	public ruszajRyba ruszaj;
	
	public float newPosition;
    public float smoothTime = 0.3F;
    private float yVelocity = 0.0F;

	
	public void Awake () {
		// The script starts disabled until OnBecameVisible. With czas and czasomierz at 0, the
		// first Update moves the state from 2 to 1.
		enabled = false;
		czasomierz = 0;
		animacja = 2;
		
		if (animacja > 4-1) {
			animacja = 4;
		}
		
		ruszaj = (ruszajRyba)transform.parent.GetComponent(typeof(ruszajRyba));
	}
	
	public void OnBecameInvisible () {
		enabled = false;
	}
	
	public void OnBecameVisible () {
		enabled = true;
	}
	
	public void Update () {
		//robienie animacji
		if (UnityEngine.Time.time-czas > czasomierz) {
			
			// This random 3 to 5 s hold survives only for states 3 and 4, because states 1 and 2
			// overwrite it just below.
			czasomierz = UnityEngine.Random.Range(3F,5F);

			
			czas = UnityEngine.Time.time;

			if (animacja != 1) {
				animacja = 1;				
			} else {
				// Random.Range(1,2) returns only 1. Once the first switch has left state 2, the
				// state stays 1, and every 4 s the "idzie" cross-fade and Ruszaj(true) are issued
				// again.
				animacja = UnityEngine.Random.Range(1,1+1);
				
			}

			if (animacja == 1) {
				czasomierz = 4;
			}
			
			if (animacja == 2) {
				czasomierz = 7;
			}
			
			if (animacja > 4-1) {
				animacja = 4;
			}
			

			if (animacja == 1) {
				animation.CrossFade("idzie",0.25F,UnityEngine.PlayMode.StopAll);
				ruszaj.Ruszaj(true);

				
			}
			
			if (animacja == 2) {
				animation.CrossFade("je",0.25F,UnityEngine.PlayMode.StopAll);
				ruszaj.Ruszaj(false);

			}
			
			if (animacja == 3) {
				animation.CrossFade("siedzi",0.25F,UnityEngine.PlayMode.StopAll);				
				ruszaj.Ruszaj(false);

				
			}
			
			if (animacja == 4) {
				animation.CrossFade("tarzasie",0.25F,UnityEngine.PlayMode.StopAll);				
				ruszaj.Ruszaj(false);

				
			}
			
			

		

		}

		// This eases y toward LowHeight, 0. The yVelocity value is kept between frames, and
		// smoothTime of 0.3 is roughly how long SmoothDamp takes to get there.
		if (animacja == 1) {
			newPosition = UnityEngine.Mathf.SmoothDamp (transform.position.y, LowHeight, ref yVelocity, smoothTime);
			UnityEngine.Vector3 position = transform.position;
			position.y = newPosition;
			transform.position = position;
		}
		
		if (animacja == 2) {
			newPosition = UnityEngine.Mathf.SmoothDamp (transform.position.y, MidHeight, ref yVelocity, smoothTime);
			UnityEngine.Vector3 position = transform.position;
			position.y = newPosition;
			transform.position = position;
		}
		
		if (animacja == 3) {
			newPosition = UnityEngine.Mathf.SmoothDamp (transform.position.y, HighHeight, ref yVelocity, smoothTime);
			UnityEngine.Vector3 position = transform.position;
			position.y = newPosition;
			transform.position = position;
		}
		
		if (animacja == 4) {
			newPosition = UnityEngine.Mathf.SmoothDamp (transform.position.y, TopHeight, ref yVelocity, smoothTime);
			UnityEngine.Vector3 position = transform.position;
			position.y = newPosition;
			transform.position = position;
		}
	}
	
	public void Main ()
	{
	}

}
