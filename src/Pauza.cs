/*
 * Pauses and resumes the game with the Escape key. Update acts only on the frame a press begins,
 * and picks the action from MENU_Start_Start_Gry.gra_wlaczona: pauza if the game is running,
 * powrot otherwise. pauza silences the tractor, shows the small menu, hides the trailer contents
 * and icons, stops the clock and the route, hides the money text and sets
 * KASA_licznik.dziki_nie_jedza. powrot undoes each of these steps.
 */
using UnityEngine;
[System.Serializable]
public class Pauza : MonoBehaviour
{
    public Transform dzwiek;
    public bool zawartosc_przyczepy;
    public bool pausa;
    public bool wcisniety_Esc;
    public Transform MALE_MENU;
    public Zegar CZAS;
    public Transform KASA;
    public Transform KASA_tlo;
    public int punk_kamery;
    public KameraZmiana Kamera;
    public KameraSledziTraktor KameraZaTraktorem;
    public TablicaPrzyczepy Zawartosc_przyczepy;
    public FlythoughController TRASA;
    public Transform[] obrazki_schowaj;
    public Transform[] obrazki_schowaj_jedzenie;
    public AudioSource traktor_audio1;
    public AudioSource traktor_audio2;
    public Pauza()
    {
        wcisniety_Esc = false;
    }
    /// <summary>
    /// Each lookup is chained on FindWithTag, which returns null when no object has the tag. A
    /// missing tag therefore throws here.
    /// </summary>
    public virtual void  Awake()
    {
        CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
        Kamera = (KameraZmiana)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraZmiana));
        KameraZaTraktorem = (KameraSledziTraktor)GameObject.FindWithTag("MainCamera").GetComponent(typeof(KameraSledziTraktor));
        Zawartosc_przyczepy = (TablicaPrzyczepy)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaPrzyczepy));
        TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
    }

    public virtual void  Update()
    {
        // wcisniety_Esc is set on the first frame of a press, so holding Escape toggles only once.
        // It is cleared only on a frame when the key is up.
        if (Input.GetKey("escape") && !wcisniety_Esc)
        {
            wcisniety_Esc = true;
            // pauza clears gra_wlaczona, so the next press goes to powrot.
            if (MENU_Start_Start_Gry.gra_wlaczona)
            {
                pausa = true;
            }
            else
            {
                pausa = false;
            }
            if (pausa)
            {
                pauza();
            }
            if (!pausa)
            {
                powrot();
            }
        }
        if (!Input.GetKey("escape"))
        {
            wcisniety_Esc = false;
        }
    }

    public virtual void  pauza()
    {
        traktor_audio1.volume = 0;
        traktor_audio2.volume = 0;
        dzwiek.audio.Play();
        MENU_Start_Start_Gry.gra_wlaczona = false;
        // Saves whether the trailer contents were showing before they are hidden, so powrot shows
        // them again only in that case.
        zawartosc_przyczepy = TablicaPrzyczepy.widac_zawartosc_przyczepy;
        MALE_MENU.renderer.enabled = true;
        Zawartosc_przyczepy.Pokaz_zaw_przyczepy(false);
        for (int i = 0; i < obrazki_schowaj.Length; i = checked(i + 1))
        {
            Vector3 pozycja = obrazki_schowaj[i].localPosition;
            // Hidden icons go to local y -50, and powrot sets them back to y 0.
            pozycja.y = -50;
            obrazki_schowaj[i].localPosition = pozycja;
        }
        for (int j = 0; j < obrazki_schowaj_jedzenie.Length; j = checked(j + 1))
        {
            Vector3 pozycja = obrazki_schowaj_jedzenie[j].localPosition;
            // Food icons are parked at x -50 while paused; powrot puts them back at x 0.
            pozycja.x = -50;
            obrazki_schowaj_jedzenie[j].localPosition = pozycja;
        }
        CZAS.StopTimer();
        CZAS.FadeOut();
        TRASA.Zatrzymaj();
        KASA.guiText.enabled = false;
        KASA_tlo.guiText.enabled = false;
        KASA_licznik.dziki_nie_jedza = true;
    }

    public virtual void  powrot()
    {
        traktor_audio1.volume = 1;
        traktor_audio2.volume = 1;
        dzwiek.audio.Play();
        MENU_Start_Start_Gry.gra_wlaczona = true;
        MALE_MENU.renderer.enabled = false;
        if (zawartosc_przyczepy)
        {
            Zawartosc_przyczepy.Pokaz_zaw_przyczepy(true);
        }
        for (int i = 0; i < obrazki_schowaj.Length; i = checked(i + 1))
        {
            Vector3 pozycja = obrazki_schowaj[i].localPosition;
            pozycja.y = 0;
            obrazki_schowaj[i].localPosition = pozycja;
        }
        for (int j = 0; j < obrazki_schowaj_jedzenie.Length; j = checked(j + 1))
        {
            Vector3 pozycja = obrazki_schowaj_jedzenie[j].localPosition;
            pozycja.x = 0;
            obrazki_schowaj_jedzenie[j].localPosition = pozycja;
        }
        CZAS.WznowTimer();
        CZAS.FadeIn();
        TRASA.Wznow();
        KASA.guiText.enabled = true;
        KASA_tlo.guiText.enabled = true;
        KASA_licznik.dziki_nie_jedza = false;
    }
}
