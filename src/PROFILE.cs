/*
 * In Start, writes the six default profile names from the inspector into PlayerPrefs. Each key is
 * written only if it is missing or empty, so a name saved earlier stays.
 */
using UnityEngine;
[System.Serializable]
public class PROFILE : MonoBehaviour
{
    public string nazwa_profil_1;
    public string nazwa_profil_2;
    public string nazwa_profil_3;
    public string nazwa_profil_4;
    public string nazwa_profil_5;
    public string nazwa_profil_6;
    public virtual void  Start()
    {
        // PlayerPrefs.GetString gives an empty string for a key that was never set, so this check
        // covers both missing and empty names.
        if (PlayerPrefs.GetString("nazwa_profil_1") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_1", nazwa_profil_1);
        }
        if (PlayerPrefs.GetString("nazwa_profil_2") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_2", nazwa_profil_2);
        }
        if (PlayerPrefs.GetString("nazwa_profil_3") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_3", nazwa_profil_3);
        }
        if (PlayerPrefs.GetString("nazwa_profil_4") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_4", nazwa_profil_4);
        }
        if (PlayerPrefs.GetString("nazwa_profil_5") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_5", nazwa_profil_5);
        }
        if (PlayerPrefs.GetString("nazwa_profil_6") == string.Empty)
        {
            PlayerPrefs.SetString("nazwa_profil_6", nazwa_profil_6);
        }
    }

    /// <summary>
    /// Does nothing each frame.
    /// </summary>
    public virtual void  Update()
    {
    }
}
