/*
 * Each frame writes the screen size to this GUIText, for example "1280 x 720".
 */
using System;
using UnityEngine;

[Serializable]
public class pokaz_rozdzielczosc : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = Screen.width + " x " + Screen.height;
	}

	public virtual void Main()
	{
	}
}
