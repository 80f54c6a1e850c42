/*
 * Shows this object only while the farm flag at numer_hodowli*40+10 is set and the flag at +11 is
 * clear. For farm 1 these are indexes 50 and 51.
 */
using UnityEngine;
[System.Serializable]
public class PokazObiektMagazynekMaly : MonoBehaviour
{
    public int numer_hodowli;
    public Transform myTransform;
    public virtual void  Awake()
    {
        myTransform = transform;
    }

    public virtual void  Update()
    {
        if (TablicaHodowli.values[checked(numer_hodowli * 40 + 10)])
        {
            if (!TablicaHodowli.values[checked(numer_hodowli * 40 + 11)])
            {
                myTransform.renderer.enabled = true;
                return;
            }
        }
        myTransform.renderer.enabled = false;
    }
}
