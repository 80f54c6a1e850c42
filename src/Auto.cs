using System;

//Script wrzucony na typowy fancy style'owy samochód - Mustang

[Serializable]
public class Auto : UnityEngine.MonoBehaviour
{
	public float smooth = 0.3F;
	public UnityEngine.Transform target;
	
	private float yVelocity = 0.0F;
	
	public void Update () {
		
		// Calculate angle to camera target
        float yawTarget = UnityEngine.Mathf.SmoothDampAngle(transform.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);
        
        UnityEngine.Vector3 eulerAngles = transform.eulerAngles;
		
		eulerAngles.y = yawTarget;
		
		transform.eulerAngles = eulerAngles;

	
	}
	
	public void Main ()
	{
	}

}
