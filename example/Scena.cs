// The example's scene: what the Unity editor's scene file would hold, built in code. Level 0 loads
// the next level; level 1 is the farm with its menus, HUD, data tables, tractor route and animals.
// Fields that point at other scene objects are wired by the name of that object.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds each level's objects in code and wires their fields by object name. Zbuduj is the
/// engine's level builder, and every build starts from an empty name table. Objects must be created
/// before anything looks them up by name, so the order of Farma's steps matters.
/// </summary>
public static class Scena
{
    /// <summary>
    /// Maps each name to its object for the level being built. A reused name replaces the earlier
    /// entry. T, K and D(string) throw KeyNotFoundException for a name not yet created.
    /// </summary>
    static readonly Dictionary<string, GameObject> poNazwie = new Dictionary<string, GameObject>();

    public static void Zbuduj(int poziom)
    {
        poNazwie.Clear();
        // Level 0 holds only Ladowanie, with a LevelLoader whose czas is 2. Gospodarz.Uruchom runs
        // frames until the level changes.
        if (poziom == 0) D<LevelLoader>(O("Ladowanie")).czas = 2;
        else Farma();
    }

    /// <summary>
    /// The parent is looked up by name and must already exist. The position is local to that
    /// parent, and the new object is registered under its name.
    /// </summary>
    static GameObject O(string nazwa, string rodzic = null, float x = 0, float y = 0, float z = 0, string tag = null)
    {
        GameObject go = new GameObject(nazwa, tag);
        if (rodzic != null) go.transform.parent = T(rodzic);
        go.transform.localPosition = new Vector3(x, y, z);
        poNazwie[nazwa] = go;
        return go;
    }

    /// <summary>
    /// D adds a component to a given object or to one looked up by name. T and K fetch a transform
    /// or an existing component by name.
    /// </summary>
    static T D<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }
    static T D<T>(string nazwa) where T : Component { return poNazwie[nazwa].AddComponent<T>(); }
    static Transform T(string nazwa) { return poNazwie[nazwa].transform; }
    static T K<T>(string nazwa) where T : Component { return poNazwie[nazwa].GetComponent<T>(); }
    /// <summary>
    /// The transforms keep the order of the names, so array indices follow the argument list.
    /// </summary>
    static Transform[] Ts(params string[] nazwy) { return Array.ConvertAll(nazwy, T); }

    /// <summary>An object that is seen: a renderer, and a collider so a tap can reach it.</summary>
    static GameObject Widoczny(string nazwa, string rodzic = null, float x = 0, float y = 0, float z = 0, bool wlaczony = true, string tag = null)
    {
        GameObject go = O(nazwa, rodzic, x, y, z, tag);
        // wlaczony only switches the renderer; a collider is added in every case.
        D<Renderer>(go).enabled = wlaczony;
        D<Collider>(go);
        return go;
    }

    /// <summary>
    /// Each sound sits at y -20 with only an AudioSource and no renderer, so Pokaz never lists it
    /// as shown.
    /// </summary>
    static void Dzwiek(string nazwa) { D<AudioSource>(O(nazwa, null, 0, -20, 0)); }

    /// <summary>
    /// wlaczony switches the GUIText, and Pokaz prints only enabled GUIText.
    /// </summary>
    static GameObject Napis(string nazwa, string rodzic, float x, float y, bool wlaczony = true)
    {
        GameObject go = O(nazwa, rodzic, x, y, 0);
        D<GUIText>(go).enabled = wlaczony;
        return go;
    }

    /// <summary>
    /// A renderer and a TextMesh together, both of which Pokaz checks before printing 3D text.
    /// </summary>
    static GameObject Tekst3D(string nazwa, string rodzic = null, float x = 0, float y = 0, float z = 0)
    {
        GameObject go = O(nazwa, rodzic, x, y, z);
        D<Renderer>(go);
        D<TextMesh>(go);
        return go;
    }

    static void Farma()
    {
        // Sounds come first because later wiring looks up Dzwiek_klik and the others by name.
        foreach (string d in new[] { "Dzwiek_klik", "Dzwiek_kasa", "Dzwiek_pauza", "Dzwiek_dzik", "Dzwiek_muczenie", "Dzwiek_kwik", "Dzwiek_mlaskanie", "Dzwiek_silnika" })
            Dzwiek(d);

        // ---- cameras ----
        GameObject kamera = O("Kamera_glowna", null, 0, 4, -5, "MainCamera");
        D<Camera>(kamera);
        D<Listener>(kamera);
        D<KameraZmiana>(kamera).tempo_przesuwania_kamery = 1;
        D<KameraSledziTraktor>(kamera);
        D<SmoothFollowZaTraktorem>(kamera).enabled = false;
        D<KameraPrzesuwanieStrzalkami>(kamera).podzielnik_predkosci = 10;
        D<KLIKANIE_OBIEKTOW_iPhone>(kamera);
        // Ten camera points at x 10, 20 … 100, height 12, z -10, pitched 40 degrees. Other scripts
        // pick them by number: the farm uses 2, its view button 1, the end menu 10.
        for (int i = 1; i <= 10; i++) O("Punkt_kamery_" + i, null, 10 * i, 12, -10).transform.eulerAngles = new Vector3(40, 0, 0);
        // The cab camera is tagged KameraTraktor and starts with both camera and listener off.
        // Kabina points at it further down.
        GameObject kameraTraktora = O("Kamera_traktora", null, 10, 2, 9, "KameraTraktor");
        D<Camera>(kameraTraktora).enabled = false;
        D<AudioListener>(kameraTraktora).enabled = false;
        // The tutorial camera sits 30 up and starts off. Both tutorial switches further down refer
        // to it.
        D<Camera>(O("Kamera_tutorial", null, 0, 30, 0)).enabled = false;
        D<CameraFollower>(O("Srodek_farmy"));

        // ---- data tables (all on one object) ----
        GameObject dane = O("Dane", null, 0, -30, 0, "KOLEKTORY_DANYCH");
        TablicaHodowli hodowla = D<TablicaHodowli>(dane);
        // Flags 0, 1, 2 and 10 start true. The same numbers appear as numer_w_tablicy on Dym and
        // Muczenie_tla (0), Dzik_1 (2) and Obora (10).
        foreach (int i in new[] { 0, 1, 2, 10 }) hodowla.values_reczne[i] = true;
        TablicaSklepuCeny ceny = D<TablicaSklepuCeny>(dane);
        // Price 0 is 50, the same value given to Cena_krowy below.
        ceny.values_reczne[0] = 50;
        ceny.values_reczne[1] = 400;
        // Five thresholds rising from 0 to 10000. The win text states the same 10000.
        D<TablicaOtwieraniaSklepu>(dane).values_reczne = new[] { 0, 500, 1500, 4000, 10000 };
        // Eight indicators in a row at x 5 to 12, made before ZYCIE_poziomy needs them.
        for (int i = 0; i < 8; i++) D<Renderer>(O("Wskaznik_" + i, null, 5 + i, 3, -2));
        ZYCIE_poziomy zycie = D<ZYCIE_poziomy>(dane);
        // Eight values, eight indicators in Ts order and eight countdown fields, paired by index.
        // Each countdown is 30 and the check countdown is 5.
        zycie.values_reczne = new float[] { 10, 10, 10, 10, 10, 10, 10, 10 };
        zycie.wskazniki = Ts("Wskaznik_0", "Wskaznik_1", "Wskaznik_2", "Wskaznik_3", "Wskaznik_4", "Wskaznik_5", "Wskaznik_6", "Wskaznik_7");
        zycie.czas_odliczania_sprawdzania = 5;
        zycie.czas_odliczania_1 = zycie.czas_odliczania_2 = zycie.czas_odliczania_3 = zycie.czas_odliczania_4 = 30;
        zycie.czas_odliczania_5 = zycie.czas_odliczania_6 = zycie.czas_odliczania_7 = zycie.czas_odliczania_8 = 30;
        // The trailer list text and its two images, the images at z -50.
        Napis("Lista_przyczepy", null, 0, 0);
        D<Renderer>(O("Podklad_przyczepy", null, 0, 0, -50));
        D<Renderer>(O("Obrazki_przyczepy", null, 0, 0, -50));
        TablicaPrzyczepy przyczepa = D<TablicaPrzyczepy>(dane);
        przyczepa.info = T("Lista_przyczepy");
        przyczepa.podklad = T("Podklad_przyczepy");
        przyczepa.lista_obrazkow = T("Obrazki_przyczepy");
        // These tables need no settings; like the others they share the Dane object.
        D<TablicaSprzedawanych>(dane);
        D<TablicaZamowien>(dane);
        D<TablicaZamowienTemp>(dane);
        D<GeneratorDzikow>(dane);

        // ---- HUD ----
        GameObject zegar = Napis("Zegar", null, 0, 0, false);
        // The tag is set after creation because Napis takes no tag argument.
        zegar.tag = "ZEGAR";
        D<Zegar>(zegar);
        D<Zegar_polozenie>(zegar);
        Napis("Kasa", null, 0, 0, false).tag = "KASA";
        GameObject kasaTlo = Napis("Kasa_tlo", null, 0, 0, false);
        kasaTlo.tag = "KASA_tlo";
        // The background counter refers to the Kasa text object.
        D<KASA_licznik_tlo>(kasaTlo).Kasa_licznik = T("Kasa");
        // The shop is parked at y 1000, which Odlozony in Gospodarz treats as hidden, and it keeps
        // the SKLEP tag.
        Widoczny("Sklep", null, 0, 1000, -60, true, "SKLEP");
        D<SKLEP_SCHOWAJ>("Sklep");
        // Two HUD icons and the feeder backdrop. The pause menu, end menu, money counter and
        // message list them in obrazki_schowaj and obrazki_schowaj_jedzenie.
        Widoczny("Ikona_1", null, -3, 0, -60);
        Widoczny("Ikona_2", null, -2, 0, -60);
        Widoczny("Karmnik_tlo", null, -6, 0, -60);

        // ---- goal, stage and end boards ----
        Widoczny("Cel_gry", null, 0, 0, -70, false);
        // The goal text gets the prefix "Cel: ", and its board Cel_gry starts with its renderer
        // off.
        D<CelGry_i_Etapu>(Tekst3D("Cel_tekst", null, 0, 0, -70)).tresc = "Cel: ";
        K<CelGry_i_Etapu>("Cel_tekst").Tablica_komunikatu = T("Cel_gry");
        // The label one unit up and the copy one unit down both take Cel_tekst as their text
        // source.
        TextBoardLabel etykieta = D<TextBoardLabel>(Tekst3D("Cel_etykieta", null, 0, 1, -70));
        etykieta.tekst = T("Cel_tekst");
        etykieta.Tablica_komunikatu = T("Cel_gry");
        D<TextCopier>(Tekst3D("Cel_cien", null, 0, -1, -70)).tekst = T("Cel_tekst");
        // The tinted backing sits one unit deeper, at z -71.
        D<ColorTinter>(Widoczny("Tlo_celu", null, 0, 0, -71));
        Widoczny("Etap_zaliczony", null, 0, 0, -72, false);
        // The stage board uses the prefix "Nowy cel: ", and the money counter gets it as nowy_cel
        // further down.
        CelGry_i_Etapu nowyCel = D<CelGry_i_Etapu>(Tekst3D("Etap_tekst", null, 0, 0, -72));
        nowyCel.tresc = "Nowy cel: ";
        nowyCel.Tablica_komunikatu = T("Etap_zaliczony");
        Widoczny("Koniec_gry_info", null, 0, 0, -74, false);
        // Only the end text is set here directly. Its board starts with its renderer off.
        D<CelOstatniegoEtapu>(Tekst3D("Koniec_tekst", null, 0, 0, -74)).Tablica_komunikatu = T("Koniec_gry_info");
        K<TextMesh>("Koniec_tekst").text = "Wygrana! Farma zarobila 10000$";

        // ---- main menu ----
        O("Menu_cale", null, 0, 0, -100);
        // The whole main menu hangs under Menu_cale at z -100, so Pokaz lists its children with
        // colliders as buttons.
        D<MENU_SCHOWAJ_CALE>("Menu_cale");
        // Seven panels at local z 1. Only MENU's renderer is switched off next.
        foreach (string p in new[] { "MENU", "PROFILE", "OPCJE", "TWORCY", "START_GRY", "TAK_NIE", "NAZWA_GRACZA" })
            D<Renderer>(O(p, "Menu_cale", 0, 0, 1));
        K<Renderer>("MENU").enabled = false;
        D<MENU_WLACZ>("MENU");
        PROFILE profile = D<PROFILE>("PROFILE");
        // The same six names are given again to Lista_profili.
        profile.nazwa_profil_1 = "Player 1"; profile.nazwa_profil_2 = "Player 2"; profile.nazwa_profil_3 = "Player 3";
        profile.nazwa_profil_4 = "Player 4"; profile.nazwa_profil_5 = "Player 5"; profile.nazwa_profil_6 = "Player 6";
        // The panel transforms are fetched once and handed to every menu button below.
        Transform menu = T("MENU"), opcje = T("OPCJE"), profil = T("PROFILE"), tworcy = T("TWORCY"), start = T("START_GRY"), takNie = T("TAK_NIE"), nazwa = T("NAZWA_GRACZA");
        Transform klik = T("Dzwiek_klik");

        // The top row sits at local y 0.5 from x 0 to 3, and each back button sits at y -1 under
        // its page.
        MENU_Start mStart = D<MENU_Start>(Widoczny("Start", "Menu_cale", 0, 0.5f));
        mStart.dzwiek = klik; mStart.MENU = menu; mStart.OPCJE = opcje; mStart.PROFILE = profil; mStart.TWORCY = tworcy; mStart.START_GRY = start; mStart.TAK_NIE = takNie; mStart.NAZWA_GRACZA = nazwa;
        MENU_Opcje mOpcje = D<MENU_Opcje>(Widoczny("Opcje_przycisk", "Menu_cale", 1, 0.5f));
        mOpcje.dzwiek = klik; mOpcje.MENU = menu; mOpcje.TWORCY = tworcy; mOpcje.PROFILE = profil; mOpcje.OPCJE = opcje;
        MENU_Opcje_powrot mOpcjePowrot = D<MENU_Opcje_powrot>(Widoczny("Opcje_powrot", "Menu_cale", 1, -1));
        mOpcjePowrot.MENU = menu; mOpcjePowrot.TWORCY = tworcy; mOpcjePowrot.PROFILE = profil; mOpcjePowrot.OPCJE = opcje;
        MENU_Tworcy mTworcy = D<MENU_Tworcy>(Widoczny("Tworcy", "Menu_cale", 2, 0.5f));
        mTworcy.dzwiek = klik; mTworcy.MENU = menu; mTworcy.OPCJE = opcje; mTworcy.TWORCY = tworcy; mTworcy.PROFILE = profil;
        MENU_Tworcy_powrot mTworcyPowrot = D<MENU_Tworcy_powrot>(Widoczny("Tworcy_powrot", "Menu_cale", 2, -1));
        mTworcyPowrot.dzwiek = klik; mTworcyPowrot.MENU = menu; mTworcyPowrot.TWORCY = tworcy; mTworcyPowrot.PROFILE = profil; mTworcyPowrot.OPCJE = opcje;
        KoniecGryMenu wyjscie = D<KoniecGryMenu>(Widoczny("Wyjscie", "Menu_cale", 3, 0.5f));
        wyjscie.dzwiek = klik; wyjscie.MENU = menu;
        for (int i = 1; i <= 6; i++)
        {
            // Profile buttons step down by 0.1, from Profil_1 at y 0.7 to Profil_6 at 0.2, with
            // numer_profilu 1 to 6.
            MENU_Profil_Start p = D<MENU_Profil_Start>(Widoczny("Profil_" + i, "Menu_cale", -2, 0.8f - 0.1f * i));
            p.dzwiek = klik; p.MENU = menu; p.OPCJE = opcje; p.PROFILE = profil; p.TWORCY = tworcy; p.START_GRY = start; p.TAK_NIE = takNie; p.NAZWA_GRACZA = nazwa;
            p.numer_profilu = i;
        }
        // The profile back button sits just below the last profile, at 0.1.
        MENU_Profile_powrot pPowrot = D<MENU_Profile_powrot>(Widoczny("Profile_powrot", "Menu_cale", -2, 0.1f));
        pPowrot.dzwiek = klik; pPowrot.MENU = menu; pPowrot.OPCJE = opcje; pPowrot.PROFILE = profil; pPowrot.TWORCY = tworcy; pPowrot.START_GRY = start; pPowrot.TAK_NIE = takNie;
        MENU_Profile_Text lista = D<MENU_Profile_Text>(Napis("Lista_profili", "Menu_cale", -3, 0));
        lista.PROFILE = profil; lista.START_GRY = start;
        lista.nazwa_profil_1 = "Player 1"; lista.nazwa_profil_2 = "Player 2"; lista.nazwa_profil_3 = "Player 3";
        lista.nazwa_profil_4 = "Player 4"; lista.nazwa_profil_5 = "Player 5"; lista.nazwa_profil_6 = "Player 6";
        // Delete, yes and no share the bottom row at y -1, at x 4, 5 and 6.
        MENU_Start_Usun_Profil usun = D<MENU_Start_Usun_Profil>(Widoczny("Usun_profil", "Menu_cale", 4, -1));
        usun.dzwiek = klik; usun.MENU = menu; usun.OPCJE = opcje; usun.PROFILE = profil; usun.TWORCY = tworcy; usun.START_GRY = start; usun.TAK_NIE = takNie; usun.NAZWA_GRACZA = nazwa;
        MENU_Skasowac_TAK tak = D<MENU_Skasowac_TAK>(Widoczny("Tak", "Menu_cale", 5, -1));
        tak.dzwiek = klik; tak.MENU = menu; tak.PROFILE = profil; tak.TWORCY = tworcy; tak.START_GRY = start; tak.TAK_NIE = takNie; tak.NAZWA_GRACZA = nazwa; tak.OPCJE = opcje;
        MENU_Skasowac_NIE nie = D<MENU_Skasowac_NIE>(Widoczny("Nie", "Menu_cale", 6, -1));
        nie.dzwiek = klik; nie.MENU = menu; nie.OPCJE = opcje; nie.PROFILE = profil; nie.TWORCY = tworcy; nie.START_GRY = start; nie.TAK_NIE = takNie; nie.NAZWA_GRACZA = nazwa;

        // ---- pause menus ----
        Widoczny("Male_menu", null, 0, 0, -80, false);
        // Duze_menu carries both the end-game component and the pause component.
        O("Duze_menu", null, 0, 0, -80);
        KoniecGry koniec = D<KoniecGry>("Duze_menu");
        koniec.MENU = menu; koniec.OPCJE = opcje; koniec.PROFILE = profil; koniec.TWORCY = tworcy; koniec.START_GRY = start; koniec.TAK_NIE = takNie; koniec.NAZWA_GRACZA = nazwa;
        // Camera point 10 exists, since ten points were made. Food images get an empty array
        // rather than none.
        koniec.KASA = T("Kasa"); koniec.KASA_tlo = T("Kasa_tlo"); koniec.punk_kamery = 10; koniec.obrazki_schowaj = Ts("Ikona_1", "Ikona_2"); koniec.obrazki_schowaj_jedzenie = new Transform[0];
        Pauza pauza = D<Pauza>("Duze_menu");
        // The pause component starts disabled.
        pauza.enabled = false;
        pauza.dzwiek = T("Dzwiek_pauza"); pauza.MALE_MENU = T("Male_menu"); pauza.KASA = T("Kasa"); pauza.KASA_tlo = T("Kasa_tlo");
        pauza.obrazki_schowaj = Ts("Ikona_1", "Ikona_2"); pauza.obrazki_schowaj_jedzenie = Ts("Karmnik_tlo");
        // The small menu root is parked at y 1000, which Odlozony counts as hidden.
        O("Male_menu_cale", null, 0, 1000, -80);
        D<MALE_MENU_SCHOWAJ_CALE>("Male_menu_cale").MALE_MENU = T("Male_menu");
        // ReturnButton takes the Pauza component itself, not a transform.
        D<ReturnButton>(Widoczny("Powrot", "Male_menu_cale", 0, 0, 1)).MALE_MENU = pauza;
        EndGameButton koniecGry = D<EndGameButton>(Widoczny("Zakoncz", "Male_menu_cale", 1, 0, 1));
        // The end button gets both components on Duze_menu and the small menu board.
        koniecGry.dzwiek = klik; koniecGry.DUZE_MENU = koniec; koniecGry.DUZE_MENU_pauza = pauza; koniecGry.MALE_MENU = T("Male_menu");

        // ---- tractor, trailer and route ----
        GameObject traktor = Widoczny("Traktor", null, 10, 0, 10, true, "Traktor");
        // The tractor is twice as long along z.
        traktor.transform.localScale = new Vector3(1, 1, 2);
        D<Rigidbody>(traktor);
        D<AudioSource>(traktor);
        D<AutoJedzie>(traktor);
        D<ruszajTraktor>(traktor);
        D<Traktor_Zbieranie_Skrzynek>(traktor);
        // The drawbar sits 0.8 behind the tractor's centre in its local space. The trailer follows
        // it and the wheel animation reads it.
        O("Dyszel", "Traktor", 0, 0, -0.8f);
        // The route controller starts on the tractor's spot, which is also the first route point.
        O("Trasa", null, 10, 0, 10, "Trasa Controller");
        D<Animation>("Trasa");
        // A square of side 20 on x and z at y 0, corners in order (10,10), (30,10), (30,30),
        // (10,30).
        float[,] punkty = { { 10, 10 }, { 30, 10 }, { 30, 30 }, { 10, 30 } };
        for (int i = 0; i < 4; i++) O("Punkt_trasy_" + i, null, punkty[i, 0], 0, punkty[i, 1]);
        FlythoughController trasa = D<FlythoughController>("Trasa");
        trasa.punkty = Ts("Punkt_trasy_0", "Punkt_trasy_1", "Punkt_trasy_2", "Punkt_trasy_3");
        trasa.pojazdy = Ts("Traktor");
        // A 40 s loop over 4 points gives 10 s per side. In FlythoughController.Update at 15 s,
        // (15 % 40) / 40 * 4 = 1.5, so i = 1 and f = 0.5: the target is at (30,20), facing
        // (30,30).
        trasa.czas_petli = 40;
        // The tractor gets the route transform and a speed of 2.
        K<ruszajTraktor>("Traktor").trasa = T("Trasa");
        K<ruszajTraktor>("Traktor").curSpeed = 2;
        float[,] punktyAuta = { { 20, 10 }, { 30, 20 }, { 20, 30 }, { 10, 20 } };
        // Waypoint triggers named "0" to "3" sit at the midpoints of the sides, e.g. (20,10)
        // between the first two corners. ostatni_punkt 3 is the last index.
        for (int i = 0; i < 4; i++) D<TrigerAUTOPunkty>(Wyzwalacz(i.ToString(), punktyAuta[i, 0], punktyAuta[i, 1]));
        AutoJedzie auto = K<AutoJedzie>("Traktor");
        auto.cel = Ts("0", "1", "2", "3");
        auto.ostatni_punkt = 3;
        // Crate pickup at corner (30,10), first crate number 12.
        D<Triger_Zbieranie_Skrzynek>(Wyzwalacz("Skrzynki_farmy_0", 30, 10)).numer_pierwszej_skrzynki = 12;
        // Orders at (30,30) and selling at (10,30) take the other corners, each with its own
        // AudioSource.
        GameObject zamowienia = Wyzwalacz("Zamowienia", 30, 30);
        D<AudioSource>(zamowienia);
        D<Triger_ZAMOWIENIA>(zamowienia);
        GameObject sprzedaz = Wyzwalacz("Sprzedaz_1", 10, 30);
        D<AudioSource>(sprzedaz);
        D<Triger_Sprzedaz_Towaru>(sprzedaz).numer_towaru = 1;
        // The trailer starts at z 8.5, behind the tractor at z 10.
        GameObject wozek = O("Przyczepa", null, 10, 0, 8.5f);
        D<Renderer>(wozek);
        D<TrailerFollower>(wozek).Drawbar = T("Dyszel");
        K<TrailerFollower>("Przyczepa").rotationDamping = 3;
        D<ZawartoscTraktora>(wozek);
        // The axle is a child of the trailer and takes the trailer as its target.
        D<odwroc_kat_przyczepy>(O("Przyczepa_os", "Przyczepa")).target = T("Przyczepa");
        D<Animation>(O("Przyczepa_kola", "Przyczepa"));
        predkosc_animacji kola = D<predkosc_animacji>("Przyczepa_kola");
        // The wheel animation reads the drawbar, with speed 1, factor 1.5 and czekaj 1.
        kola.dyszel = T("Dyszel"); kola.speed_anim = 1; kola.wspolczynnik_ucieczki = 1.5f; kola.czekaj = 1;
        // The wheel collider is parked at y -50, which Odlozony treats as hidden.
        GameObject kolo = O("Kolo", null, 0, -50, 0);
        D<WheelCollider>(kolo);
        D<MotorTorqueDriver>(kolo).predkosc_obrotu = 10;
        D<OproznijPrzyczepe>(Widoczny("Oproznij", null, -4, 0, -60));

        // ---- starting and continuing a game ----
        AudioSource silnik1 = K<AudioSource>("Traktor"), silnik2 = K<AudioSource>("Dzwiek_silnika");
        // Graj and Nazwa_profilu receive much the same wiring: engine sounds, pause, goal text and
        // board, display time 2, click and clock.
        MENU_Start_Start_Gry graj = D<MENU_Start_Start_Gry>(Widoczny("Graj", "Menu_cale", 4, -1));
        graj.traktor_audio1 = silnik1; graj.traktor_audio2 = silnik2; graj.TablicaInfoKoniecGry = T("Koniec_gry_info");
        graj.cel_etapu = K<CelGry_i_Etapu>("Cel_tekst"); graj.czas_wyswietlania_celu_gry = 2; graj.dzwiek = klik; graj.cel_gry_pokaz = T("Cel_gry");
        graj.MALE_MENU = pauza; graj.MENU = menu; graj.OPCJE = opcje; graj.PROFILE = profil; graj.TWORCY = tworcy; graj.START_GRY = start; graj.TAK_NIE = takNie; graj.NAZWA_GRACZA = nazwa;
        graj.tekst_zegar = T("Zegar");
        MENU_podaj_nazwe_profilu podaj = D<MENU_podaj_nazwe_profilu>(Widoczny("Nazwa_profilu", "Menu_cale", 5, -1));
        podaj.traktor_audio1 = silnik1; podaj.traktor_audio2 = silnik2; podaj.MALE_MENU = pauza; podaj.cel_etapu = K<CelGry_i_Etapu>("Cel_tekst");
        podaj.czas_wyswietlania_celu_gry = 2; podaj.dzwiek = klik; podaj.cel_gry_pokaz = T("Cel_gry"); podaj.NAZWA_GRACZA = nazwa; podaj.tekst_zegar = T("Zegar");
        // The pause gets both engine sounds only here, once both sources have been fetched.
        pauza.traktor_audio1 = silnik1; pauza.traktor_audio2 = silnik2;

        // The money counter lives on Kasa. Pokaz prints its stan_kasy.
        KASA_licznik kasa = D<KASA_licznik>("Kasa");
        kasa.MALE_MENU = pauza; kasa.TablicaInfoKoniecGry = T("Koniec_gry_info"); kasa.DUZE_MENU = koniec; kasa.nowy_cel = nowyCel;
        kasa.dzwiek = T("Dzwiek_pauza"); kasa.KASA = T("Kasa"); kasa.KASA_tlo = T("Kasa_tlo");
        kasa.obrazki_schowaj = Ts("Ikona_1", "Ikona_2"); kasa.obrazki_schowaj_jedzenie = Ts("Karmnik_tlo");
        // The completed-stage board shows for 2.
        kasa.zaliczony_etap_pokaz = T("Etap_zaliczony"); kasa.czas_wyswietlania_zaliczonego_etapu = 2;

        // The message shows for 3 and uses the same HUD objects as the pause.
        WyswietlKomunikat komunikat = D<WyswietlKomunikat>(Widoczny("Komunikat", null, 0, 0, -75));
        komunikat.czas = 3; komunikat.dzwiek = klik; komunikat.KASA = T("Kasa"); komunikat.KASA_tlo = T("Kasa_tlo");
        komunikat.obrazki_schowaj = Ts("Ikona_1", "Ikona_2"); komunikat.obrazki_schowaj_jedzenie = Ts("Karmnik_tlo");

        // Options hang under Menu_cale with blank 188 by 40 textures, two screen-mode labels and
        // five antialiasing labels.
        Opcje o = D<Opcje>(O("Opcje", "Menu_cale"));
        o.SoundSource = klik; o.MENU = menu; o.TWORCY = tworcy; o.PROFILE = profil; o.OPCJE = opcje;
        o.nativeVerticalResolution = 768; o.wysokosc_przycisku = 30; o.x_rozdzielczosc = 0; o.y_rozdzielczosc = 250; o.odstep_okienkowy = 10;
        o.rozdzielczosc_grafika = new Texture2D(188, 40); o.antialiasing_grafika = new Texture2D(188, 40); o.volume_grafika = new Texture2D(188, 40);
        o.fullscreen_teksty = new[] { "Pelny ekran", "Okno" };
        o.AA = new[] { "Najszybsza", "Szybka", "Prosta", "Dobra", "Piekna" };
        o.SaveButtonStyle = new GUIStyle();

        // ---- farm 0: shop, harvest, feed, orders ----
        Widoczny("Farma_0", null, 0, 0, 15);
        // The shop panel sits under the farm at y -5.
        Widoczny("Panel_kupna", null, 0, -5, 5);
        Widoczny("Kup_krowe", "Panel_kupna", 0, 0, 0);
        D<Kup_Zwierze>("Kup_krowe").numer_farmy = 0;
        // The price label shows 50 and is tied to the cow button.
        PokazCene cena = D<PokazCene>(Tekst3D("Cena_krowy", "Panel_kupna", 0, 0.5f, 0));
        cena.cena = 50; cena.guzik_kupna = K<Kup_Zwierze>("Kup_krowe");
        // The farm uses camera point 2, shows the shop panel and hides Ikona_2.
        KliknijObiektGUI farma = D<KliknijObiektGUI>("Farma_0");
        farma.punk_kamery = 2; farma.kup_zwierze_rosliny = T("Panel_kupna"); farma.obrazki_schowaj = Ts("Ikona_2"); farma.smoothTime = 0.2f;
        // The farm view button uses point 1 and hides Ikona_1.
        CameraSwitchButton widok = D<CameraSwitchButton>(Widoczny("Widok_farmy", null, -5, 0, -60));
        widok.punk_kamery = 1; widok.obrazki_schowaj = Ts("Ikona_1");
        // Two no-money signs: the cow one reads entry 0 for farm 0, the farm one reads entry 1.
        PokazNIE_sklep brak = D<PokazNIE_sklep>(Widoczny("Brak_kasy_krowa", "Panel_kupna", 1, 0, 0));
        brak.numer_w_tablicy = 0; brak.numer_farmy = 0; brak.parametr_numeru_wejscia_do_sklepu = 0;
        PokazNIE_sklep_FARMA brakFarmy = D<PokazNIE_sklep_FARMA>(Widoczny("Brak_kasy_farma", "Panel_kupna", 2, 0, 0));
        brakFarmy.numer_w_tablicy = 1; brakFarmy.parametr_numeru_wejscia_do_sklepu = 1;
        // Objects driven by entries 3 and 10 and by breeding number 0.
        D<AnimalHeightToggle>(Widoczny("Krowa_zakupiona_3", null, 3, 0, 16)).numer_w_tablicy = 3;
        D<PokazObiekt>(Widoczny("Obora", null, -3, 0, 16)).numer_w_tablicy = 10;
        D<PokazObiektMagazynekMaly>(Widoczny("Magazynek_maly", null, -5, 0, 16)).numer_hodowli = 0;
        GameObject dym = O("Dym", null, -3, 3, 16);
        D<ParticleEmitter>(dym);
        D<PokazParticle>(dym).numer_w_tablicy = 0;
        GameObject tlo = O("Muczenie_tla", null, 0, 0, 16);
        D<AudioSource>(tlo);
        D<WlaczDzwiek>(tlo).numer_w_tablicy = 0;
        // The boar uses entry 2, farm 1 and price 100.
        Dzik_klikaj dzik = D<Dzik_klikaj>(Widoczny("Dzik_1", null, 2, 0, 15));
        dzik.dzwiek = T("Dzwiek_dzik"); dzik.numer_w_tablicy = 2; dzik.numer_farmy = 1; dzik.cena_dzika = 100;
        // Feeder and Wskaznik_0 point at each other, so both must exist first.
        ZYCIE_kup_jedzenie karmnik = D<ZYCIE_kup_jedzenie>(Widoczny("Karmnik_0", null, 5, 1, -2));
        karmnik.numer_farmy = 0; karmnik.wskaznik = T("Wskaznik_0");
        D<ZYCIE_wskaznik>("Wskaznik_0").guzik_farmy = T("Karmnik_0");
        // A sign at the orders corner (30,30), with order label 1 as its child.
        O("Tabliczka_1", null, 30, 2, 30);
        D<OrderLabel>(Tekst3D("Zamowienie_1", "Tabliczka_1")).numer_zamowienia = 1;
        GameObject iskry = O("Moneta_iskry", null, 10, 5, 30);
        D<ParticleEmitter>(iskry);
        // The coin holds particles, a sound and entry 351. Its sparks object sits on the same
        // spot.
        GameObject moneta = Widoczny("Moneta_1", null, 10, 5, 30);
        D<ParticleEmitter>(moneta);
        D<AudioSource>(moneta);
        zbierz_kase zbierz = D<zbierz_kase>(moneta);
        zbierz.numer_w_tablicy = 351; zbierz.moneta_particle = T("Moneta_iskry");

        // ---- sounds, decorations and tutorial ----
        D<Audio>(O("Glosnik_farmy", null, 0, 0, 10));
        // The start bell and the menu bell both use the click sound; the menu bell is tied to
        // MENU.
        D<GameStartSound>(Widoczny("Dzwonek", null, -7, 0, -60)).dzwiek = klik;
        VisibleObjectSound widoczny = D<VisibleObjectSound>(Widoczny("Dzwonek_menu", "Menu_cale", 7, 0));
        widoczny.dzwiek = klik; widoczny.WIDOCZNY = menu;
        // Two spinners, at speeds 90 and 45.
        D<UpwardSpinner>(Widoczny("Wiatrak", null, -10, 5, 20)).predkosc_obrotu = 90;
        D<rotate>(Widoczny("Kolo_mlyna", null, -12, 2, 20)).predkosc_obrotu = 45;
        // Scarecrow and dog both target the tractor.
        D<PatrzNa>(Widoczny("Strach_na_wroble", null, 0, 1, 25)).cel = T("Traktor");
        D<Auto>(Widoczny("Pies", null, 3, 0, 12)).target = T("Traktor");
        D<ZmianaKoloru>(Widoczny("Lampa", null, -8, 3, 20));
        D<ChowanieZbiorow>(Widoczny("Zboze", null, -14, 0, 20));
        // Both tutorial switches get the tutorial camera and the main camera.
        tutorial_wlacz tutorial = D<tutorial_wlacz>(Widoczny("Tutorial_wlacz", null, 0, 1.25f, 0));
        tutorial.kamera_tutorial = K<Camera>("Kamera_tutorial"); tutorial.kamera_gra = K<Camera>("Kamera_glowna");
        tutorial_wylacz tutorialKoniec = D<tutorial_wylacz>(Widoczny("Tutorial_wylacz", null, 0, 0, -60));
        tutorialKoniec.kamera_tutorial = K<Camera>("Kamera_tutorial"); tutorialKoniec.kamera_gra = K<Camera>("Kamera_glowna");
        // The cab opens the tractor camera.
        D<KameraWTraktorze>(Widoczny("Kabina", null, 10, 5, 0)).kamera_traktor = T("Kamera_traktora");

        // ---- camera wiring ----
        KameraZmiana zmiana = K<KameraZmiana>("Kamera_glowna");
        // The ten fields get the ten points in order.
        zmiana.punkt_kamery_1 = T("Punkt_kamery_1"); zmiana.punkt_kamery_2 = T("Punkt_kamery_2"); zmiana.punkt_kamery_3 = T("Punkt_kamery_3");
        zmiana.punkt_kamery_4 = T("Punkt_kamery_4"); zmiana.punkt_kamery_5 = T("Punkt_kamery_5"); zmiana.punkt_kamery_6 = T("Punkt_kamery_6");
        zmiana.punkt_kamery_7 = T("Punkt_kamery_7"); zmiana.punkt_kamery_8 = T("Punkt_kamery_8"); zmiana.punkt_kamery_9 = T("Punkt_kamery_9");
        zmiana.punkt_kamery_10 = T("Punkt_kamery_10");
        // Both follow scripts on the main camera target the tractor.
        K<SmoothFollowZaTraktorem>("Kamera_glowna").cel = T("Traktor");
        K<KameraPrzesuwanieStrzalkami>("Kamera_glowna").player_obiekt = T("Traktor");

        // ---- animals: a body with its walker and a model with its states, two of each kind ----
        Zwierze<ruszajKrowa, AnimacjeKrow>("Krowa", 100);
        // Kinds are spaced 20 apart on x, from 100 to 160.
        Zwierze<ruszajKura, AnimacjeKur>("Kura", 120);
        Zwierze<ruszajRyba, AnimacjeRyb>("Ryba", 140);
        Zwierze<ruszajSwinia, AnimacjeSwin>("Swinia", 160);
        // These run after the animals exist. Wszystkie finds the two models of each kind.
        foreach (AnimacjeKrow a in Wszystkie<AnimacjeKrow>()) a.dzwiek_muczenie = T("Dzwiek_muczenie");
        foreach (AnimacjeSwin a in Wszystkie<AnimacjeSwin>()) { a.dzwiek_kwik = T("Dzwiek_kwik"); a.dzwiek_mlaskanie = T("Dzwiek_mlaskanie"); }

        // ---- developer overlays ----
        D<FPS>(Napis("Nakladka_FPS", null, 0, 0));
        // Each overlay gets its own GUIText at the origin.
        D<LoadFile>(Napis("Nakladka_pliku", null, 0, 0));
        D<ustaw_X>(Napis("Nakladka_X", null, 0, 0));
        D<ustaw_Y>(Napis("Nakladka_Y", null, 0, 0));
        D<ustaw_interlinie>(Napis("Nakladka_interlinii", null, 0, 0));
        D<pokaz_rozdzielczosc>(Napis("Nakladka_rozdzielczosci", null, 0, 0));
    }

    /// <summary>
    /// A visible 3 by 3 by 3 trigger on the ground with a kinematic rigidbody. K finds the collider
    /// Widoczny just added under this name.
    /// </summary>
    static GameObject Wyzwalacz(string nazwa, float x, float z)
    {
        GameObject go = Widoczny(nazwa, null, x, 0, z);
        go.transform.localScale = new Vector3(3, 3, 3);
        D<Rigidbody>(go).isKinematic = true;
        K<Collider>(nazwa).isTrigger = true;
        return go;
    }

    /// <summary>
    /// Two of each kind. The body has a renderer, collider, rigidbody and walker. Its model child
    /// has a renderer, Animation and the state component. For Krowa the bodies stand at x 100.8 and
    /// 101.6, z 50, the second turned 180 degrees.
    /// </summary>
    static void Zwierze<TRuch, TAnimacja>(string rodzaj, float x) where TRuch : Component where TAnimacja : Component
    {
        for (int i = 1; i <= 2; i++)
        {
            string nazwa = rodzaj + "_" + i;
            GameObject cialo = Widoczny(nazwa, null, x + 0.8f * i, 0, 50);
            cialo.transform.eulerAngles = new Vector3(0, 180 * (i - 1), 0);
            D<Rigidbody>(cialo);
            D<TRuch>(cialo);
            GameObject model = O(nazwa + "_model", nazwa);
            D<Renderer>(model);
            D<Animation>(model);
            D<TAnimacja>(model);
        }
    }

    /// <summary>
    /// Finds only objects registered in the current build, fetching each component by type.
    /// </summary>
    static IEnumerable<T> Wszystkie<T>() where T : Component
    {
        foreach (GameObject go in poNazwie.Values)
            if (go.GetComponent(typeof(T)) is T t) yield return t;
    }
}
