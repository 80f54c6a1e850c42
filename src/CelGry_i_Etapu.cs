/*
 * Shows this text mesh only while the Tablica_komunikatu renderer is shown, copying that flag
 * every frame. Cel_finansowy writes tresc, then the amount, then a dollar sign into it.
 */
using System;

[Serializable]
public class CelGry_i_Etapu : UnityEngine.MonoBehaviour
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
	public void Cel_finansowy (object kwota) {
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = tresc+kwota+"$";
		
	}
	
	public void Main ()
	{
	}

}
