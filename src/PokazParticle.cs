using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using Boo.Lang.Runtime; using UnityScript.Lang;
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
        // Emission follows the flag every frame. Turning it off stops new particles, while
        // existing ones live out.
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
