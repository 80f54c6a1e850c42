/*
 * Clicking this object's collider sets the first nine entries of TablicaPrzyczepy.values to zero.
 */
using UnityEngine;
[System.Serializable]
public class OproznijPrzyczepe : MonoBehaviour
{
    public virtual void  OnMouseDown()
    {
        for (int i = 0; i < 9; i = checked(i + 1))
        {
            TablicaPrzyczepy.values[i] = 0;
        }
    }
}
