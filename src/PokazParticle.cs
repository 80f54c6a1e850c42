/*
 * Every frame, turns this object's particle emission on or off to match its TablicaHodowli flag.
 */
using UnityEngine;
[System.Serializable]
public class PokazParticle : MonoBehaviour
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
            myTransform.particleEmitter.emit = true;
        }
        else
        {
            myTransform.particleEmitter.emit = false;
        }
    }
}
