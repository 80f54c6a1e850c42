/*
 * Start sends the price to the buy button. Update then shows it, for example "250$", while the
 * game is running and the object is above y -0.1. Otherwise the text is cleared.
 */
using UnityEngine;
[System.Serializable]
public class PokazCene : MonoBehaviour
{
    public int cena;
    public Kup_Zwierze guzik_kupna;
    public Transform myTransform;
    public virtual void  Awake()
    {
        myTransform = transform;
    }

    public virtual void  Start()
    {
        guzik_kupna.pobierz_cene(cena);
    }

    public virtual void  Update()
    {
        if (MENU_Start_Start_Gry.gra_wlaczona && transform.position.y > 0.1f * -1)
        {
            ((TextMesh)myTransform.GetComponent(typeof(TextMesh))).text = cena.ToString() + "$";
        }
        else
        {
            ((TextMesh)myTransform.GetComponent(typeof(TextMesh))).text = string.Empty;
        }
    }
}
