/*
 * After czas seconds, Main loads the scene whose build index comes after the current one.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelLoader : MonoBehaviour
{
	public int czas = 0;
	public virtual IEnumerator Main()
	{
		yield return new WaitForSeconds(czas);
		Application.LoadLevel(checked(Application.loadedLevel + 1));
	}
	
}
