/*
 * Shows this marker when money is short, when the farm flag at numer_farmy*40+10 is clear (90 for
 * farm 2), or when the shop has been opened fewer times than the parameter. A price of zero or
 * less never counts as too expensive.
 */
using UnityEngine;
[System.Serializable]
public class PokazNIE_sklep : MonoBehaviour
{
    public int parametr_numeru_wejscia_do_sklepu;
    public int numer_w_tablicy;
    public int numer_farmy;
    public Transform myTransform;
    public virtual void  Awake()
    {
        myTransform = transform;
    }

    public virtual void  Update()
    {
        bool zaMaloKasy = TablicaSklepuCeny.values[numer_w_tablicy] > 0 && KASA_licznik.stan_kasy < TablicaSklepuCeny.values[numer_w_tablicy];
        if (!zaMaloKasy && TablicaHodowli.values[checked(numer_farmy * 40 + 10)] && !(KASA_licznik.numer_otwarcia_sklepu < parametr_numeru_wejscia_do_sklepu))
        {
            myTransform.renderer.enabled = false;
        }
        else
        {
            myTransform.renderer.enabled = true;
        }
    }
}
