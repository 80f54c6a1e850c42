/*
 * Switches this object's renderer on once, when Start runs.
 */
using UnityEngine;

[System.Serializable]
public class MENU_WLACZ : MonoBehaviour {



public void Start ()
{

	renderer.enabled = true;


}
}
