/*
 * Every frame, sets this object's renderer to match its TablicaHodowli flag.
 */
using UnityEngine;
[System.Serializable]
public class PokazObiekt : MonoBehaviour
{
    public int numer_w_tablicy;
    public Transform myTransform;
    public virtual void  Awake()
    {
        myTransform = transform;
    }

    public virtual void  Update()
    {
        if (TablicaHodowli.values[numer_w_tablicy])
        {
            myTransform.renderer.enabled = true;
        }
        else
        {
            myTransform.renderer.enabled = false;
        }
    }
}
