/*
 * Shows this object's text only while the Tablica_komunikatu renderer is shown, copying that
 * renderer's enabled flag onto its own every frame.
 */
using System;

[Serializable]
public class CelOstatniegoEtapu : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Tablica_komunikatu;
	public UnityEngine.Transform transform_tekstu;
	public string tresc;

	public void Start () {
		transform_tekstu = transform;
	}
	
	public void Update () {
		if (Tablica_komunikatu.renderer.enabled) {
			transform_tekstu.renderer.enabled = true;
		}else {
			transform_tekstu.renderer.enabled = false;
		}
	}
	
	public void Main ()
	{
	}

}
