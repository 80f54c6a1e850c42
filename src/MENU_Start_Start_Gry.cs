/*
 * Handles the start-game button of the main menu and, once a profile is chosen, loads that profile
 * and starts play. Awake looks up the shared game components by tag. Update keeps the button's
 * object at y 0.5 while the START_GRY panel is visible and at y -1 otherwise. OnMouseDown checks
 * the PlayerPrefs won flag of the current profile (1 to 6): a won profile gets a three-second
 * end-of-game board and then the main menu, and any other profile runs PobierzDane as its own
 * coroutine. PobierzDane hides the menu panels, loads or initialises the profile's tables, time
 * and money from PlayerPrefs, and places the clock text for known resolutions. It then registers
 * the financial goals and shows the goal panel for a set time before starting the timer, money
 * counter and route and marking the game as running.
 */
using System.Collections;

[System.Serializable]
public class MENU_Start_Start_Gry : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Both tractor sources are set to volume 0.3 at the very end of PobierzDane, once play has
    /// started.
    /// </summary>
    public UnityEngine.AudioSource traktor_audio1;
    public UnityEngine.AudioSource traktor_audio2;

    /// <summary>
    /// Shown for three seconds instead of starting the game when the selected profile's won flag in
    /// PlayerPrefs is 1.
    /// </summary>
    public UnityEngine.Transform TablicaInfoKoniecGry;
    public bool profil_wygrany;

    /// <summary>
    /// Receives one Cel_finansowy call for each shop entry that follows a zero entry, made in
    /// PobierzDane before the goal panel is shown.
    /// </summary>
    public CelGry_i_Etapu cel_etapu;
    /// <summary>
    /// Seconds the goal panel stays visible before the timer, money and route start; play does not
    /// begin until this wait ends.
    /// </summary>
    public int czas_wyswietlania_celu_gry = 0;

    /// <summary>
    /// Its audio source is played on every click made while the start panel is visible, whether or
    /// not a game then starts.
    /// </summary>
    public UnityEngine.Transform dzwiek;

    public UnityEngine.Transform cel_gry_pokaz;

    public Pauza MALE_MENU;

    /// <summary>
    /// The menu panels from MENU to NAZWA_GRACZA are all hidden together at the start of
    /// PobierzDane; MENU is shown again after a won profile's end board.
    /// </summary>
    public UnityEngine.Transform MENU;
    public UnityEngine.Transform OPCJE;
    public UnityEngine.Transform PROFILE;
    public UnityEngine.Transform TWORCY;
    public UnityEngine.Transform START_GRY;
    public UnityEngine.Transform TAK_NIE;
    public UnityEngine.Transform NAZWA_GRACZA;
    /// <summary>
    /// Its GUIText pixelOffset is overwritten in PobierzDane only when the screen matches one of
    /// six exact resolutions.
    /// </summary>
    public UnityEngine.Transform tekst_zegar;

    /// <summary>
    /// Receives czas_profilu and the profile name through StartTimer once the goal panel has been
    /// hidden.
    /// </summary>
    public Zegar CZAS;
    /// <summary>
    /// Filled from the czas_profil_N key; if numer_profilu is outside 1 to 6 it keeps whatever
    /// value it had before.
    /// </summary>
    public int czas_profilu;
    public KASA_licznik KASA;
    /// <summary>
    /// Filled from the kasa_profil_N key and passed to start_kasa; it keeps its earlier value when
    /// numer_profilu is outside 1 to 6.
    /// </summary>
    public int kasa_profilu;

    public FlythoughController TRASA;

    /// <summary>
    /// These four table components all come from the one object tagged KOLEKTORY_DANYCH; their
    /// static values arrays are what PobierzDane fills.
    /// </summary>
    public TablicaHodowli tablica_hodowli;
    public TablicaSklepuCeny tablica_cen_sklepu;
    public TablicaOtwieraniaSklepu tablica_otwierania_sklepu;

    public ZYCIE_poziomy tablica_poziomy_zycia;

    /// <summary>
    /// Static, so any script can read it; set to true at the end of PobierzDane, and nothing in
    /// this class sets it back to false.
    /// </summary>
    public static bool gra_wlaczona;

    /// <summary>
    /// Starts the object at y -1 before the first Update. Each lookup casts the result of
    /// GetComponent; if no object carries the tag, FindWithTag returns null and the following
    /// GetComponent call throws a NullReferenceException.
    /// </summary>
    public void Awake()
    {
        UnityEngine.Vector3 p = transform.localPosition;
        p.y = -1;
        transform.localPosition = p;

        CZAS = (Zegar)UnityEngine.GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
        KASA = (KASA_licznik)UnityEngine.GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");
        TRASA = (FlythoughController)UnityEngine.GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
        // The same tag is searched four times, so all four table components must sit on the first
        // object Unity returns for KOLEKTORY_DANYCH.
        tablica_hodowli = (TablicaHodowli)UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaHodowli");
        tablica_cen_sklepu = (TablicaSklepuCeny)UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaSklepuCeny");
        tablica_otwierania_sklepu = (TablicaOtwieraniaSklepu)UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaOtwieraniaSklepu");
        tablica_poziomy_zycia = (ZYCIE_poziomy)UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("ZYCIE_poziomy");
    }

    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator, so the three-second wait
    /// below does not block the frame. Nothing happens unless the START_GRY renderer is enabled, so
    /// clicks are ignored while the start panel is hidden. If numer_profilu is not 1 to 6, only the
    /// click sound plays.
    /// </summary>
    public IEnumerator OnMouseDown()
    {
        if (START_GRY.renderer.enabled == true)
        {
            dzwiek.audio.Play();

            // profil wygrany
            if (MENU_podaj_nazwe_profilu.numer_profilu == 1)
            {
                // The won flag is read as an int; a missing key gives 0, so a profile with no flag
                // is treated as not won and starts normally.
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_1") == 1)
                {
                    // Hides the start panel, shows the end board, waits three seconds, then
                    // returns to the main menu without loading anything.
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    // Started as a separate coroutine, so this handler ends at once while the
                    // loading and goal display continue on their own.
                    StartCoroutine_Auto(PobierzDane());
                }
            }
            else if (MENU_podaj_nazwe_profilu.numer_profilu == 2)
            {
                // Profile 2 follows the same check as profile 1, using the wygrany_profil_2 key.
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_2") == 1)
                {
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    StartCoroutine_Auto(PobierzDane());
                }
            }
            else if (MENU_podaj_nazwe_profilu.numer_profilu == 3)
            {
                // Profiles 3 to 6 repeat the same pattern, each with its own numbered key.
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_3") == 1)
                {
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    StartCoroutine_Auto(PobierzDane());
                }
            }
            else if (MENU_podaj_nazwe_profilu.numer_profilu == 4)
            {
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_4") == 1)
                {
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    StartCoroutine_Auto(PobierzDane());
                }
            }
            else if (MENU_podaj_nazwe_profilu.numer_profilu == 5)
            {
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_5") == 1)
                {
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    StartCoroutine_Auto(PobierzDane());
                }
            }
            else if (MENU_podaj_nazwe_profilu.numer_profilu == 6)
            {
                if (UnityEngine.PlayerPrefs.GetInt("wygrany_profil_6") == 1)
                {
                    START_GRY.renderer.enabled = false;
                    TablicaInfoKoniecGry.renderer.enabled = true;

                    yield return new UnityEngine.WaitForSeconds(3);

                    TablicaInfoKoniecGry.renderer.enabled = false;
                    MENU.renderer.enabled = true;
                }
                else
                {
                    StartCoroutine_Auto(PobierzDane());
                }
            }
        }
    }

    /// <summary>
    /// Runs every frame and always overwrites y. It is 0.5 only when the start panel is visible and
    /// the left button was not pressed this frame; on the click frame, or whenever the panel is
    /// hidden, the object drops to -1.
    /// </summary>
    public void Update()
    {
        if (START_GRY.renderer.enabled && !UnityEngine.Input.GetMouseButtonDown(0))
        {

            UnityEngine.Vector3 p = transform.localPosition;
            p.y = 0.5f;
            transform.localPosition = p;
 
        }
        else
        {
            UnityEngine.Vector3 p = transform.localPosition;
            p.y = -1;
            transform.localPosition = p;
        }
    }

    /// <summary>
    /// Hiding every menu panel first also disables the START_GRY renderer, so further clicks on the
    /// button do nothing while loading runs. The life-level table is loaded for every profile, and
    /// the trailer and order tables are replaced with nine zeroed entries each time a game starts.
    /// </summary>
    public IEnumerator PobierzDane()
    {
        MENU.renderer.enabled = false;
        OPCJE.renderer.enabled = false;
        PROFILE.renderer.enabled = false;
        TWORCY.renderer.enabled = false;
        START_GRY.renderer.enabled = false;
        TAK_NIE.renderer.enabled = false;
        NAZWA_GRACZA.renderer.enabled = false;

        tablica_poziomy_zycia.Pobierz_dane();

        TablicaPrzyczepy.values = new int[9];
        TablicaZamowien.values = new int[9];

        // Stays null if numer_profilu is outside 1 to 6, and StartTimer then receives null as the
        // name.
        System.String name = null;

        if (MENU_podaj_nazwe_profilu.numer_profilu == 1)
        {
            // GetInt returns 0 for a missing key, so a brand-new profile and a profile whose saved
            // time is 0 both take this branch. The SetInt calls write the time and money keys as
            // 0, and each table loads its own default data through Pobierz_dane.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_1") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_1", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_1", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                // Restores saved tables. Each loop runs over the length of the existing static
                // array, so the array must already be allocated; if it is null, reading Length
                // throws.
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_1_tablica_hodowli|" + i);
                    // Breeding flags are stored as ints: a saved 1 becomes true, and 0, any other
                    // number or a missing key becomes false.
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    // Shop unlock and price entries are copied as stored; a missing index key
                    // reads as 0.
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_1_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_1_tablica_cen_w_sklepie|" + j);
                }
            }

            // Read after the branch, so a fresh profile gets the 0 just written and a saved
            // profile gets its stored time.
            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_1");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_1");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_1");
        }
        else if (MENU_podaj_nazwe_profilu.numer_profilu == 2)
        {
            // Profile 2 mirrors profile 1, reading and writing keys that carry the number 2.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_2") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_2", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_2", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_2_tablica_hodowli|" + i);
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_2_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_2_tablica_cen_w_sklepie|" + j);
                }
            }

            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_2");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_2");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_2");
        }
        else if (MENU_podaj_nazwe_profilu.numer_profilu == 3)
        {
            // Profile 3 mirrors profile 1, reading and writing keys that carry the number 3.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_3") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_3", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_3", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_3_tablica_hodowli|" + i);
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_3_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_3_tablica_cen_w_sklepie|" + j);
                }
            }

            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_3");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_3");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_3");
        }
        else if (MENU_podaj_nazwe_profilu.numer_profilu == 4)
        {
            // Profile 4 mirrors profile 1, reading and writing keys that carry the number 4.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_4") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_4", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_4", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_4_tablica_hodowli|" + i);
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_4_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_4_tablica_cen_w_sklepie|" + j);
                }

            }

            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_4");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_4");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_4");
        }
        else if (MENU_podaj_nazwe_profilu.numer_profilu == 5)
        {
            // Profile 5 mirrors profile 1, reading and writing keys that carry the number 5.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_5") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_5", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_5", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_5_tablica_hodowli|" + i);
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_5_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_5_tablica_cen_w_sklepie|" + j);
                }
            }

            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_5");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_5");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_5");
        }
        else if (MENU_podaj_nazwe_profilu.numer_profilu == 6)
        {
            // Profile 6 mirrors profile 1, reading and writing keys that carry the number 6.
            if (UnityEngine.PlayerPrefs.GetInt("czas_profil_6") == 0)
            {
                UnityEngine.PlayerPrefs.SetInt("czas_profil_6", 0);
                UnityEngine.PlayerPrefs.SetInt("kasa_profil_6", 0);
                tablica_hodowli.Pobierz_dane();
                tablica_cen_sklepu.Pobierz_dane();
                tablica_otwierania_sklepu.Pobierz_dane();
            }
            else
            {
                int x = 0;
                // pobierz wszystkie dane hodowli
                for (int i = 0; i < TablicaHodowli.values.Length; ++i)
                {
                    x = UnityEngine.PlayerPrefs.GetInt("profil_6_tablica_hodowli|" + i);
                    if (x == 1)
                    {
                        TablicaHodowli.values[i] = true;
                    }
                    else
                    {
                        TablicaHodowli.values[i] = false;
                    }
                }

                // pobierz wszystkie dane ze sklepu
                for (int i = 0; i < TablicaOtwieraniaSklepu.values.Length; ++i)
                {
                    TablicaOtwieraniaSklepu.values[i] = UnityEngine.PlayerPrefs.GetInt("profil_6_tablica_otwierania_sklepu|" + i);
                }
                for (int j = 0; j < TablicaSklepuCeny.values.Length; ++j)
                {
                    TablicaSklepuCeny.values[j] = UnityEngine.PlayerPrefs.GetInt("profil_6_tablica_cen_w_sklepie|" + j);
                }
            }

            czas_profilu = UnityEngine.PlayerPrefs.GetInt("czas_profil_6");
            name = UnityEngine.PlayerPrefs.GetString("nazwa_profil_6");
            kasa_profilu = UnityEngine.PlayerPrefs.GetInt("kasa_profil_6");
        }

        // Only exact resolution matches change the clock offset; any other screen size keeps the
        // offset already set. For example, at 1024x768 the offset becomes (-1567, -7).
        if (UnityEngine.Screen.width == 800 && UnityEngine.Screen.height == 600)
        {
            // pixelOffset is a Vector2 struct returned by value, so it is read, changed and
            // assigned back; setting a component directly on the property would not compile.
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -1218;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -4;
            tekst_zegar.guiText.pixelOffset = u;
        }

        if (UnityEngine.Screen.width == 1024 && UnityEngine.Screen.height == 768)
        {
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -1567;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -7;
            tekst_zegar.guiText.pixelOffset = u;
        }

        if (UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 800)
        {
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -2025;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -16;
            tekst_zegar.guiText.pixelOffset = u;
        }

        if (UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 960)
        {
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -1960;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -26;
            tekst_zegar.guiText.pixelOffset = u;
        }

        if (UnityEngine.Screen.width == 1440 && UnityEngine.Screen.height == 900)
        {
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -2280;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -26;
            tekst_zegar.guiText.pixelOffset = u;
        }

        if (UnityEngine.Screen.width == 1680 && UnityEngine.Screen.height == 1050)
        {
            UnityEngine.Vector2 v = tekst_zegar.guiText.pixelOffset;
            v.x = -2655;
            tekst_zegar.guiText.pixelOffset = v;

            UnityEngine.Vector2 u = tekst_zegar.guiText.pixelOffset;
            u.y = -36;
            tekst_zegar.guiText.pixelOffset = u;
        }

        // Starts at 1 so every entry can be compared with the one before it. A goal is registered
        // for each positive entry whose predecessor is 0. For values {0, 500, 0, 800}, i=1 calls
        // Cel_finansowy(500), i=2 is skipped because 500 is not 0, and i=3 calls
        // Cel_finansowy(800). Entry 0 is never passed, and an array of length 0 or 1 registers
        // nothing.
        for (int i = 1; i < TablicaOtwieraniaSklepu.values.Length; ++i)
        {
            if (TablicaOtwieraniaSklepu.values[i - 1] == 0)
            {
                if (TablicaOtwieraniaSklepu.values[i] > 0)
                {
                    cel_etapu.Cel_finansowy(TablicaOtwieraniaSklepu.values[i]);
                }
            }
        }

        // The goal panel stays up for czas_wyswietlania_celu_gry seconds; only after that does the
        // game begin.
        cel_gry_pokaz.renderer.enabled = true;

        yield return new UnityEngine.WaitForSeconds(czas_wyswietlania_celu_gry);

        cel_gry_pokaz.renderer.enabled = false;

        // Timer, fade, money and route start in this order, after the profile values have been
        // loaded above.
        CZAS.StartTimer(czas_profilu, name);
        CZAS.Fade();
        KASA.start_kasa(kasa_profilu);
        TRASA.Ruszaj();

        // These flags are cleared and set only after everything has started, and the pause menu
        // component is enabled only from this point on.
        KASA_licznik.dziki_nie_jedza = false;
        gra_wlaczona = true;
        MALE_MENU.enabled = true;

        traktor_audio1.volume = 0.3f;
        traktor_audio2.volume = 0.3f;
    }
}
