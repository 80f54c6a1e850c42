using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using Boo.Lang.Runtime; using UnityScript.Lang;
[System.Serializable]
public class OproznijPrzyczepe : MonoBehaviour
{
    /// <summary>
    /// Clicking zeroes trailer slots 0 to 8; the count of 9 is fixed here.
    /// </summary>
    public virtual void  OnMouseDown()
    {
        for (int i = 0; i < 9; i = checked(i + 1))
        {
            TablicaPrzyczepy.values[i] = 0;
        }
    }
}
