/*
 * Drives a cow model's idle behaviour. A timer in Update switches between walking, eating and
 * sitting. Each switch cross-fades the matching clip, tells the parent's ruszajKrowa whether to
 * move and sets the parent rigidbody's mass. Every frame the object's height then eases toward
 * that state's offset. Update runs only while the model is visible.
 */
using System;

[Serializable]
public class AnimacjeKrow : UnityEngine.MonoBehaviour
{
	public float predkosc_animacji = 1F;
	
	public float LowHeight = 0;
	public float MidHeight = 0.058F * -1;
	public float HighHeight = 0.16F;
	
	/// <summary>
	/// Current state from 1 to 3; it selects the clip, the movement flag and which height Update
	/// eases toward.
	/// </summary>
	public int animacja = 1;
	public float czasomierz = 0;
	public float czas = 0;
	public ruszajKrowa ruszaj;
	
	public UnityEngine.Transform dzwiek_muczenie;
	
	public float newPosition;
    public float smoothTime = 0.3F;
    /// <summary>
    /// SmoothDamp carries this from frame to frame, and all states share it, so a state change
    /// keeps the current vertical speed.
    /// </summary>
    private float yVelocity = 0.0F;

	
	public void Awake () {
		// The script starts disabled, and OnBecameVisible turns Update on. With czas and
		// czasomierz at 0 and the state at 2, the first Update that runs switches straight to
		// walking.
		enabled = false;
		czasomierz = 0;
		animacja = 2;
		
		if (animacja > 4-1) {
			animacja = 4;
		}
		
		ruszaj = (ruszajKrowa)transform.parent.GetComponent(typeof(ruszajKrowa));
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
			
			czasomierz = UnityEngine.Random.Range(3F,5F);

			
			czas = UnityEngine.Time.time;

			if (animacja != 1) {
				animacja = 1;				
			} else {
				// The integer Random.Range excludes its upper bound, so this yields 1, 2 or 3.
				// Leaving any other state always goes back to walking first.
				animacja = UnityEngine.Random.Range(1,3+1);
				
			}

			// Hold times are walking 3 s, eating 7 s and sitting 10 s, replacing the random value
			// set above.
			if (animacja == 1) {
				czasomierz = 3;
			}
			
			if (animacja == 2) {
				czasomierz = 7;
			}
			
			if (animacja == 3) {
				czasomierz = 10;
			}
			
			if (animacja > 3-1) {
				animacja = 3;
			}
			

			if (animacja == 1) {
				animation.CrossFade("idzie",1,UnityEngine.PlayMode.StopAll);
				ruszaj.Ruszaj(true);
				transform.parent.rigidbody.mass = 1;
				
			}
			
			if (animacja == 2) {
				animation.CrossFade("je",1,UnityEngine.PlayMode.StopAll);
				ruszaj.Ruszaj(false);
				transform.parent.rigidbody.mass = 1;
			}
			
			if (animacja == 3) {
				animation.CrossFade("siedzi",1,UnityEngine.PlayMode.StopAll);				
				ruszaj.Ruszaj(false);
				// Sitting makes the parent rigidbody heavier, with mass 5 instead of 1.
				transform.parent.rigidbody.mass = 5;
				
				if (!dzwiek_muczenie.audio.isPlaying) {
					dzwiek_muczenie.audio.Play();
				}
				
				
			}

		

		}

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
	}
	
	public void Main ()
	{
	}

}
