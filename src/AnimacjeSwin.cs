/*
 * Drives a pig model with a timer in Update that alternates walking with a random pick of walking,
 * eating, sitting or rolling. Each switch cross-fades the clip over 0.25 s and sets the parent's
 * ruszajSwinia movement flag. Eating also starts the dzwiek_mlaskanie sound and rolling starts
 * dzwiek_kwik, unless that sound is already playing. Every frame the height eases toward the
 * state's offset. Update runs only while the model is visible.
 */
using System;

[Serializable]
public class AnimacjeSwin : UnityEngine.MonoBehaviour
{
	public float predkosc_animacji = 1F;
	
	public float LowHeight = 0;
	public float MidHeight = 0.058F * -1;
	public float HighHeight = 0.16F;
	public float TopHeight = 0.55F;
	
	public int animacja = 1;
	public float czasomierz = 0;
	public float czas = 0;
	public bool wlancz;
	public ruszajSwinia ruszaj;
	
	public UnityEngine.Transform dzwiek_kwik;
	public UnityEngine.Transform dzwiek_mlaskanie;
	
	public float newPosition;
    public float smoothTime = 0.3F;
    /// <summary>
    /// SmoothDamp carries this between frames, and all states share it, so changing the target
    /// keeps the current vertical speed.
    /// </summary>
    private float yVelocity = 0.0F;

	
	public void Awake () {
		// The script starts disabled until the model becomes visible. The zero timers make the
		// first Update switch from state 2 to walking.
		enabled = false;
		czasomierz = 0;
		animacja = 2;
		
		if (animacja > 4-1) {
			animacja = 4;
		}
		
		ruszaj = (ruszajSwinia)transform.parent.GetComponent(typeof(ruszajSwinia));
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
				// The integer range excludes 5, so this yields 1 to 4, and any non-walking state
				// returns to 1 first.
				animacja = UnityEngine.Random.Range(1,4+1);
				
			}

			// Walking and eating hold 7 s. Sitting and rolling keep the random 3 to 5 s drawn
			// above.
			if (animacja == 1 || animacja == 2) {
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
				
				// The isPlaying check means a sound still playing from an earlier eating phase is
				// not cut off and restarted.
				if (!dzwiek_mlaskanie.audio.isPlaying) {
					dzwiek_mlaskanie.audio.Play();
				}
				
			}
			
			if (animacja == 3) {
				animation.CrossFade("siedzi",0.25F,UnityEngine.PlayMode.StopAll);				
				ruszaj.Ruszaj(false);

				
			}
			
			if (animacja == 4) {
				animation.CrossFade("tarzasie",0.25F,UnityEngine.PlayMode.StopAll);				
				ruszaj.Ruszaj(false);
				
				if (!dzwiek_kwik.audio.isPlaying) {
					dzwiek_kwik.audio.Play();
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
		
		// Rolling eases the model up to TopHeight 0.55, the highest of the four offsets.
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
