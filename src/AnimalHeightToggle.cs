/*
 * Hides or shows this object by height, once per frame. Awake stores its starting local y. Update
 * puts it back at that y while its TablicaHodowli flag is set, and otherwise raises it to local y
 * 1000. The x and z positions are left as they are.
 */
using UnityEngine;
[System.Serializable]
public class AnimalHeightToggle : MonoBehaviour
{
    public int numer_w_tablicy;
    public Transform myTransform;
    public float pozycja_y;
    public virtual void  Awake()
    {
        myTransform = transform;
        pozycja_y = transform.localPosition.y;
    }

    public virtual void  Update()
    {
        if (TablicaHodowli.values[numer_w_tablicy])
        {
            Vector3 pozycja = myTransform.localPosition;
            pozycja.y = pozycja_y;
            myTransform.localPosition = pozycja;
        }
        else
        {
            Vector3 pozycja = myTransform.localPosition;
            pozycja.y = 1000;
            myTransform.localPosition = pozycja;
        }
    }
}
