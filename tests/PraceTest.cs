// One test for each job of shared/JOBS.md, through the example's scene and the host's commands.
using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test here inherits the fresh start from GraTest: a new PlayerPrefs file, the game's static
/// fields reset, and the scene run once, so no test depends on another's state.
/// </summary>
public class PraceTest : GraTest
{
    /// <summary>
    /// Counts output lines that are exactly "[dzwiek] " followed by the source name. Trim removes
    /// any '\r' left when AppendLine's line end is split on '\n'. Tests compare the count before
    /// and after an action rather than an absolute number.
    /// </summary>
    int Dzwieki(string zrodlo) { return Wyjscie.ToString().Split('\n').Count(l => l.Trim() == "[dzwiek] " + zrodlo); }

    /// <summary>
    /// Shorthand for comparing transforms by reference, such as a camera's parent or the tractor's
    /// current target.
    /// </summary>
    static Transform T(string nazwa) { return O(nazwa).transform; }

    [Fact]
    public void Menu_przelacza_panele_a_wyjscie_konczy_program()
    {
        // Panels are checked by whether their Renderer is enabled, and buttons by their local Y.
        // In these assertions a usable button sits at 0.5, and one out of play at -1 or 1000.
        Assert.True(Widac("MENU"));
        Assert.Equal(0.5f, Y("Wyjscie"));
        Assert.Equal(1000, Y("Male_menu_cale"));
        W("click Opcje_przycisk");
        Assert.True(Widac("OPCJE"));
        Assert.False(Widac("MENU"));
        Assert.Equal(0.5f, Y("Opcje_powrot"));
        Assert.Equal(-1, Y("Wyjscie"));
        W("click Opcje_powrot", "click Tworcy");
        Assert.True(Widac("TWORCY"));
        W("click Tworcy_powrot", "click Start");
        Assert.True(Widac("PROFILE"));
        // The third argument is a precision in decimal places. A float such as 0.1f widened to
        // double is not exactly 0.1, so an exact comparison could fail.
        Assert.Equal(0.1f, Y("Profile_powrot"), 3);
        W("click Profile_powrot");
        Assert.True(Widac("MENU"));
        Assert.Equal(-1, Y("Profil_1"));
        Assert.Equal(0, Y("Menu_cale"));
        W("click Wyjscie");
        // Quitting is seen through Engine.Zakonczono being set, not through the test process
        // ending.
        Assert.True(Engine.Zakonczono);
    }

    [Fact]
    public void Lista_szesciu_profili_z_nazw_sceny()
    {
        // Nothing has been written to the prefs file yet, so the default name "Player 4" must come
        // from the startup run in the constructor.
        Assert.Equal("Player 4", PlayerPrefs.GetString("nazwa_profil_4"));
        PlayerPrefs.SetString("nazwa_profil_2", "Bartek");
        // Running the scene again makes it read the name just stored. Leaving the profile screen
        // must then empty the list text.
        Gra.Uruchom();
        W("click Start");
        Assert.Equal("Player 1\nBartek\nPlayer 3\nPlayer 4\nPlayer 5\nPlayer 6", K<GUIText>("Lista_profili").text);
        W("click Profile_powrot");
        Assert.Equal("", K<GUIText>("Lista_profili").text);
    }

    [Fact]
    public void Wybor_profilu_nowy_do_nazwy_nazwany_do_startu()
    {
        W("click Start", "click Profil_1");
        Assert.True(Widac("NAZWA_GRACZA"));
        Assert.False(Widac("START_GRY"));
        // The clicked slot number is kept in a static field, so later screens know which profile
        // to name.
        Assert.Equal(1, MENU_podaj_nazwe_profilu.numer_profilu);
        PlayerPrefs.SetString("nazwa_profil_3", "Celina");
        // A slot whose name is no longer a default "Player n" goes straight to the start screen
        // instead of name entry.
        Gra.Uruchom();
        W("click Start", "click Profil_3");
        Assert.True(Widac("START_GRY"));
        Assert.False(Widac("NAZWA_GRACZA"));
        Assert.Equal(0.5f, Y("Graj"));
    }

    [Fact]
    public void Nazwanie_profilu_zaczyna_nowa_gre()
    {
        NowaGra("Ania");
        Assert.Equal("Ania", PlayerPrefs.GetString("nazwa_profil_1"));
        Assert.Equal(0, PlayerPrefs.GetInt("kasa_profil_1"));
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.True(K<GUIText>("Kasa").enabled);
        Assert.Equal("0$", K<GUIText>("Kasa").text);
        Assert.StartsWith("Ania  0:00", K<GUIText>("Zegar").text);
        Assert.Equal("Cel: 500$", K<TextMesh>("Cel_tekst").text);
        Assert.True(K<FlythoughController>("Trasa").jedzie);
        Assert.True(K<Pauza>("Duze_menu").enabled);
        Assert.Equal(1000, Y("Menu_cale"));
        // The first goal of 500$ matches the second threshold in this table, because the first
        // threshold is 0.
        Assert.Equal(new[] { 0, 500, 1500, 4000, 10000 }, TablicaOtwieraniaSklepu.values);
        // A new game starts with flag 10 of the farm table raised.
        Assert.True(TablicaHodowli.values[10]);
    }

    [Fact]
    public void Kasowanie_profilu_nie_wraca_tak_prowadzi_do_nazwy()
    {
        PlayerPrefs.SetString("nazwa_profil_2", "Bartek");
        PlayerPrefs.SetInt("kasa_profil_2", 700);
        Gra.Uruchom();
        W("click Start", "click Profil_2", "click Usun_profil");
        Assert.True(Widac("TAK_NIE"));
        // The delete prompt's buttons sit at 0.2. "Nie" only returns to the list, and the stored
        // 700 cash stays untouched until "Tak".
        Assert.Equal(0.2f, Y("Nie"), 3);
        W("click Nie");
        Assert.True(Widac("PROFILE"));
        Assert.False(Widac("TAK_NIE"));
        W("click Profil_2", "click Usun_profil", "click Tak");
        Assert.True(Widac("NAZWA_GRACZA"));
        W("type " + Kasuj + "Bogdan", "click Nazwa_profilu");
        Assert.Equal("Bogdan", PlayerPrefs.GetString("nazwa_profil_2"));
        // Naming the slot again after "Tak" resets its cash from 700 to 0.
        Assert.Equal(0, PlayerPrefs.GetInt("kasa_profil_2"));
    }

    [Fact]
    public void Kontynuacja_wczytuje_tabele_czas_i_kase()
    {
        // Saved keys follow "kasa_profil_n", "czas_profil_n" and "profil_n_<table>|index", with
        // one int per table entry. Booleans are stored as 1.
        PlayerPrefs.SetString("nazwa_profil_1", "Ania");
        PlayerPrefs.SetInt("czas_profil_1", 125);
        PlayerPrefs.SetInt("kasa_profil_1", 300);
        PlayerPrefs.SetInt("profil_1_tablica_hodowli|5", 1);
        PlayerPrefs.SetInt("profil_1_tablica_otwierania_sklepu|2", 1500);
        PlayerPrefs.SetInt("profil_1_tablica_cen_w_sklepie|0", 70);
        Gra.Uruchom();
        W("click Start", "click Profil_1", "click Graj", "wait 2.2");
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.Equal(300, KASA_licznik.stan_kasy);
        // The clock resumes from the stored 125 seconds. The range allows for time counted after
        // play starts.
        Assert.InRange(Zegar.playTime, 125, 126);
        Assert.True(TablicaHodowli.values[5]);
        // Entries with no saved key come back false, so index 0 is empty even though a new game
        // would fill it.
        Assert.False(TablicaHodowli.values[0]);
        Assert.Equal(1500, TablicaOtwieraniaSklepu.values[2]);
        Assert.Equal(70, TablicaSklepuCeny.values[0]);
        Assert.Equal("Cel: 1500$", K<TextMesh>("Cel_tekst").text);
    }

    [Fact]
    public void Opcje_rozdzielczosc_jakosc_glosnosc_i_zapis()
    {
        // Each "gui x y" clicks at a GUI position: here a resolution cell, a quality cell and a
        // point on the volume slider. The slider point gives 2.5/9, about 0.278.
        W("click Opcje_przycisk", "gui 250 325", "gui 500 295", "gui 716 260");
        Assert.Equal(2, K<Opcje>("Opcje").selectionGridInt);
        Assert.Equal(2.5f / 9, AudioListener.volume, 3);
        // The selected resolution is shown in square brackets inside the grid's text.
        Assert.Contains(Engine.Kontrolki, k => k.Rodzaj == "SelectionGrid" && k.Tekst.Contains("[1280 x 800 (16:9)]"));
        // Clicking the apply button sets the screen, sets the quality and returns to the main
        // menu.
        W("gui 500 690");
        Assert.Equal(1280, Screen.width);
        Assert.Equal(800, Screen.height);
        Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
        Assert.True(Widac("MENU"));
        Assert.False(Widac("OPCJE"));
        // Below the native height the GUI keeps its size.
        W("click Opcje_przycisk", "gui 250 275", "gui 600 720", "click Opcje_przycisk");
        Assert.Equal(600, Screen.height);
        // After switching to a height of 600, the resolution grid keeps a width of 188.
        Assert.Contains(Engine.Kontrolki, k => k.Rodzaj == "SelectionGrid" && k.Szerokosc == 188);
        // Sizes at two refresh rates take one slot each; an unreported size matches none.
        int[,] tryby = Engine.TrybyEkranu;
        // Each size is listed twice, as at two refresh rates. The grid should show it once.
        Engine.TrybyEkranu = new[,] { { 1024, 768 }, { 1024, 768 }, { 1280, 800 }, { 1280, 800 }, { 1280, 960 }, { 1280, 960 }, { 1440, 900 }, { 1440, 900 } };
        // The mode table is put back in finally, so a failing restart cannot leave the duplicated
        // list in place for the rest of the run.
        try { Gra.Uruchom(); } finally { Engine.TrybyEkranu = tryby; }
        W("click Opcje_przycisk");
        Assert.Contains(Engine.Kontrolki, k => k.Tekst == "[1024 x 768 (4:3)] | 1280 x 800 (16:9) | 1280 x 960 (4:3) | 1440 x 900 (16:9)");
        // The options screen draws three selection grids in all.
        Assert.Equal(3, Engine.Kontrolki.Count(k => k.Rodzaj == "SelectionGrid"));
        W("gui 500 690");
        // Applying with the first entry selected gives 768 rows.
        Assert.Equal(768, Screen.height);
    }

    [Fact]
    public void Zegar_liczy_staje_na_pauzie_i_wznawia()
    {
        NowaGra();
        W("wait 10");
        Assert.InRange(Zegar.playTime, 10, 10.5f);
        // The clock text is the profile name, two spaces, then minutes and zero-padded seconds: 10
        // seconds reads "0:10".
        Assert.Equal("Ania  0:10", K<GUIText>("Zegar").text);
        W("key escape");
        float stop = Zegar.playTime;
        W("wait 5");
        // While paused, playTime must not move at all, so exact equality is used.
        Assert.Equal(stop, Zegar.playTime);
        Assert.False(K<GUIText>("Zegar").enabled);
        W("key escape", "wait 2");
        // 1.9 rather than 2 leaves room for the frame step of the wait.
        Assert.True(Zegar.playTime > stop + 1.9f);
        Assert.True(K<GUIText>("Zegar").enabled);
    }

    [Fact]
    public void Kasa_dodaje_odejmuje_i_otwiera_sklep()
    {
        NowaGra();
        W("send Kasa dodaj_kase 500");
        Assert.Equal(500, KASA_licznik.stan_kasy);
        // Reaching the 500$ goal pauses play and shows the stage panel with the next threshold,
        // 1500$.
        Assert.False(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.True(Widac("Etap_zaliczony"));
        Assert.Equal("Nowy cel: 1500$", K<TextMesh>("Etap_tekst").text);
        W("wait 2.1");
        Assert.False(Widac("Etap_zaliczony"));
        Assert.Equal(0, Y("Sklep"));
        // The shop opening counter is still 0 after the first goal.
        Assert.Equal(0, KASA_licznik.numer_otwarcia_sklepu);
        W("key escape");
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        // Escape closes the shop, moving it from 0 back to 1000, and resumes play.
        Assert.Equal(1000, Y("Sklep"));
        W("send Kasa odejmin_kase 200");
        // 500 minus 200 leaves 300. The background text shows it with a trailing "$".
        Assert.Equal("300$", K<GUIText>("Kasa_tlo").text);
    }

    [Fact]
    public void Kupno_zwierzecia_w_sklepie_farmy()
    {
        NowaGra();
        W("send Kasa dodaj_kase 120");
        // Slot 3 is the first free cow slot, so its bought marker waits at Y 1000 until a
        // purchase.
        Assert.Equal(1000, Y("Krowa_zakupiona_3"));
        W("click Farma_0", "wait 1");
        Assert.InRange(Y("Panel_kupna"), -0.1f, 0.1f);
        Assert.Equal("50$", K<TextMesh>("Cena_krowy").text);
        // With 120 cash and a price of 50, the purchase leaves 70.
        W("click Kup_krowe");
        Assert.True(TablicaHodowli.values[3]);
        Assert.Equal(70, KASA_licznik.stan_kasy);
        Assert.Equal(0, Y("Krowa_zakupiona_3"));
        Assert.False(Widac("Brak_kasy_krowa"));
        // After the purchase, the farm's no-money marker is shown and the cow's is not.
        Assert.True(Widac("Brak_kasy_farma"));
        Assert.True(Widac("Obora"));
        Assert.True(Widac("Magazynek_maly"));
        Assert.True(K<ParticleEmitter>("Dym").emit);
        // The purchase also shows the barn and the small store, starts the smoke emitter and sets
        // the background mooing to full volume.
        Assert.Equal(1, K<AudioSource>("Muczenie_tla").volume);
    }

    [Fact]
    public void Zbior_gotowego_zwierzecia()
    {
        NowaGra();
        // The boar is marked ready by hand, so the click below pays without any waiting.
        GeneratorDzikow.dzik_wlaczony_1 = true;
        W("click Dzik_1");
        Assert.Equal(100, KASA_licznik.stan_kasy);
        Assert.False(TablicaHodowli.values[2]);
        // Harvesting pays 100, clears flag 2 and raises flag 12. The crate test later sees flag 12
        // go down when its crate reaches the trailer.
        Assert.True(TablicaHodowli.values[12]);
        Assert.False(GeneratorDzikow.dzik_wlaczony_1);
        W("click Dzik_1");
        // The click cleared the ready flag, so a second click pays nothing more.
        Assert.Equal(100, KASA_licznik.stan_kasy);
    }

    [Fact]
    public void Karma_ubywa_z_czasem_a_klik_ja_kupuje()
    {
        NowaGra();
        W("wait 26");
        // After 26 seconds the first food level has fallen from 10 to between 7 and 8.
        Assert.InRange(ZYCIE_poziomy.values[0], 7, 8);
        W("send Kasa dodaj_kase 50", "click Karmnik_0");
        Assert.Equal(10, ZYCIE_poziomy.values[0]);
        // A feeder click refills the level to 10 and costs 10 of the 50.
        Assert.Equal(40, KASA_licznik.stan_kasy);
    }

    [Fact]
    public void Traktor_jedzie_za_trasa_przez_punkty()
    {
        Transform traktor = O("Traktor").transform;
        // The tractor is moved far away first, so its position after NowaGra shows that the new
        // game placed it.
        traktor.position = new Vector3(0, -200, 0);
        NowaGra();
        Assert.InRange(Vector3.Distance(traktor.position, new Vector3(10, 0, 10)), 0, 0.5f);
        W("wait 16");
        Assert.InRange(Vector3.Distance(traktor.position, O("Trasa").transform.position), 0, 0.3f);
        // After 16 seconds the tractor is at the route point's position, with cel_numer 2 and the
        // transform named "1" as its target.
        Assert.Equal(2, K<AutoJedzie>("Traktor").cel_numer);
        Assert.Equal(T("1"), K<AutoJedzie>("Traktor").target);
        Assert.Equal(0, Vector3.Distance(O("Przyczepa").transform.position, O("Dyszel").transform.position), 3);
        // The trailer's axle turns opposite to the trailer, so the two local Y rotations cancel.
        Assert.Equal(-O("Przyczepa").transform.localRotation.y, O("Przyczepa_os").transform.localRotation.y, 3);
        Assert.Equal(10, K<WheelCollider>("Kolo").motorTorque);
        Assert.True(K<predkosc_animacji>("Przyczepa_kola").go);
        W("key escape");
        Vector3 postoj = traktor.position;
        W("wait 2");
        // While paused, the tractor must not move during the 2-second wait.
        Assert.Equal(0, Vector3.Distance(postoj, traktor.position), 3);
    }

    [Fact]
    public void Skrzynki_na_przyczepe_lista_i_oproznianie()
    {
        NowaGra();
        W("click Dzik_1", "wait 11");
        Assert.Equal(1, TablicaPrzyczepy.values[0]);
        // Index 8 holds the trailer's total, so one crate gives 1 in slot 0 and 1 in the total.
        Assert.Equal(1, TablicaPrzyczepy.values[8]);
        Assert.False(TablicaHodowli.values[12]);
        W("click Przyczepa");
        // The list text starts "x 1\nx 0\n", one line per slot. A second click on the trailer
        // hides the list again.
        Assert.StartsWith("x 1\nx 0\n", K<GUIText>("Lista_przyczepy").text);
        Assert.Equal(0, Y("Podklad_przyczepy"));
        W("click Przyczepa");
        Assert.Equal("", K<GUIText>("Lista_przyczepy").text);
        W("click Oproznij", "wait 0.1");
        // Emptying zeroes every entry, the total included.
        Assert.All(TablicaPrzyczepy.values, v => Assert.Equal(0, v));
    }

    [Fact]
    public void Zamowienie_sprzedaz_i_moneta()
    {
        NowaGra();
        W("wait 21");
        Assert.Equal(6, TablicaZamowien.values[0]);
        // After 21 seconds an order of 6 appears for slot 0. It is stored in both order tables and
        // shown as text.
        Assert.Equal(6, TablicaZamowienTemp.values[0]);
        Assert.Equal("6", K<TextMesh>("Zamowienie_1").text);
        TablicaPrzyczepy.values[0] = 6;
        W("wait 10");
        // With exactly 6 on the trailer, delivery takes all 6, raises the coin flag 351 and clears
        // the order text.
        Assert.Equal(0, TablicaPrzyczepy.values[0]);
        Assert.True(TablicaHodowli.values[351]);
        Assert.Equal("", K<TextMesh>("Zamowienie_1").text);
        W("click Moneta_1");
        // The coin pays 60 for the 6 units, then the order and the coin flag are cleared.
        Assert.Equal(60, KASA_licznik.stan_kasy);
        Assert.Equal(0, TablicaZamowien.values[0]);
        Assert.False(TablicaHodowli.values[351]);
    }

    [Fact]
    public void Pauza_komunikat_dzwieki_i_zapis_na_koniec()
    {
        NowaGra();
        W("key escape");
        Assert.False(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.True(Widac("Male_menu"));
        Assert.Equal(0, Y("Male_menu_cale"));
        Assert.False(K<GUIText>("Kasa").enabled);
        // While paused, the icons are moved down to Y -50.
        Assert.Equal(-50, Y("Ikona_1"));
        W("click Powrot");
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.False(Widac("Male_menu"));
        W("send Komunikat pokaz");
        Assert.True(Widac("Komunikat"));
        // A message pauses play on its own, and play resumes when the message hides after about 3
        // seconds.
        Assert.False(MENU_Start_Start_Gry.gra_wlaczona);
        W("wait 3.1");
        Assert.False(Widac("Komunikat"));
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        int przed = Dzwieki("Dzwiek_klik");
        W("click Dzwonek");
        Assert.Equal(przed + 1, Dzwieki("Dzwiek_klik"));
        W("key escape", "click Zakoncz");
        Assert.True(Widac("MENU"));
        Assert.False(K<Pauza>("Duze_menu").enabled);
        // Ending the game saves the elapsed time, here 0 or 1 seconds, and flag 0 of the farm
        // table.
        Assert.InRange(PlayerPrefs.GetInt("czas_profil_1"), 0, 1);
        Assert.Equal(1, PlayerPrefs.GetInt("profil_1_tablica_hodowli|0"));
        W("click Dzwonek_menu");
        // By this point two more click sounds have been counted since the bell, which makes przed
        // + 3.
        Assert.Equal(przed + 3, Dzwieki("Dzwiek_klik"));
    }

    [Fact]
    public void Kamery_widoki_traktor_strzalki_i_dotyk()
    {
        Transform kamera = O("Kamera_glowna").transform;
        Assert.Equal(T("Srodek_farmy"), kamera.parent);
        // A GUI click at the middle of the 1024 x 768 screen switches to the tutorial camera.
        W("gui 512 384");
        Assert.True(K<Camera>("Kamera_tutorial").enabled);
        Assert.False(K<Camera>("Kamera_glowna").enabled);
        W("click Tutorial_wylacz", "click Widok_farmy", "wait 1.1");
        Assert.True(K<Camera>("Kamera_glowna").enabled);
        // The farm view takes about a second to reach (10, 12, -10) and moves the icons to Y -500.
        Assert.Equal(0, Vector3.Distance(kamera.position, new Vector3(10, 12, -10)), 2);
        Assert.Equal(-500, Y("Ikona_1"));
        W("key up 1");
        // "key up 1" moves the camera from z -10 to about -7.
        Assert.Equal(-7, kamera.position.z, 1);
        W("click Kabina");
        Assert.True(K<Camera>("Kamera_traktora").enabled);
        Assert.True(K<AudioListener>("Kamera_traktora").enabled);
        W("click Farma_0", "wait 1");
        // In the cabin view, buying through the farm panel still works.
        Assert.InRange(Y("Panel_kupna"), -0.1f, 0.1f);
        W("send Kamera_glowna NaTraktor true", "wait 3");
        Vector3 traktor = O("Traktor").transform.position;
        Assert.Equal(traktor.y + 5, kamera.position.y, 1);
        // Following the tractor, the camera stays 5 above it and 10 away horizontally, to one
        // decimal place.
        Assert.Equal(10, Vector2.Distance(new Vector2(kamera.position.x, kamera.position.z), new Vector2(traktor.x, traktor.z)), 1);
        W("send Kamera_glowna NaTraktor false");
        Assert.False(K<SmoothFollowZaTraktorem>("Kamera_glowna").enabled);
        // Turning the follow off disables the follow script and leaves the camera pitched at 58
        // degrees.
        Assert.Equal(58, kamera.eulerAngles.x, 1);
    }

    [Fact]
    public void Zwierzeta_chodza_zmieniaja_stany_i_sie_odbijaja()
    {
        W("wait 0.5");
        // Half a second in, each animal kind is in animation state 1.
        Assert.Equal(1, K<AnimacjeKrow>("Krowa_1_model").animacja);
        Assert.Equal(1, K<AnimacjeKur>("Kura_1_model").animacja);
        Assert.Equal(1, K<AnimacjeRyb>("Ryba_1_model").animacja);
        Assert.Equal(1, K<AnimacjeSwin>("Swinia_1_model").animacja);
        Assert.True(K<ruszajSwinia>("Swinia_2").go);
        // Touching animals back off and turn: the starting speed of 3 is gone.
        Assert.NotEqual(3f, K<ruszajKrowa>("Krowa_1").curSpeed);
        // The speed of 3 that these animals start with has already changed after half a second.
        Assert.NotEqual(3f, K<ruszajSwinia>("Swinia_2").curSpeed);
        Vector3 start = O("Kura_1").transform.position;
        W("wait 20");
        Assert.True(Vector3.Distance(start, O("Kura_1").transform.position) > 1);
        // The cow's animation timer has moved away from 0.
        Assert.NotEqual(0, K<AnimacjeKrow>("Krowa_1_model").czas);
    }

    [Fact]
    public void Czesci_obracaja_sie_patrza_i_barwia()
    {
        float wiatrak = O("Wiatrak").transform.eulerAngles.y;
        W("wait 1");
        // One second of waiting turns the windmill by 90 degrees. The modulo keeps the expected
        // value in 0-360 like eulerAngles.
        Assert.Equal((wiatrak + 90) % 360, O("Wiatrak").transform.eulerAngles.y, 0);
        Quaternion kolo = O("Kolo_mlyna").transform.localRotation;
        NowaGra();
        // The mill wheel's rotation is read before NowaGra and must differ after it.
        Assert.NotEqual(kolo.x, O("Kolo_mlyna").transform.localRotation.x);
        W("wait 3");
        Transform strach = O("Strach_na_wroble").transform;
        // The scarecrow faces the tractor: its forward vector matches the unit vector toward it to
        // two places.
        Assert.Equal(0, Vector3.Distance(strach.forward, Kierunek(strach.position, O("Traktor").transform.position)), 2);
        // The dog shares the tractor's yaw.
        Assert.Equal(O("Traktor").transform.eulerAngles.y, O("Pies").transform.eulerAngles.y, 0);
        Assert.Equal(0, K<Renderer>("Tlo_celu").material.color.a);
        Assert.Equal(Color.gray.r, K<Renderer>("Lampa").material.color.r);
        Assert.Equal("Cel: 500$", K<TextMesh>("Cel_cien").text);
        // The goal's shadow text copies "Cel: 500$", while its background stays fully transparent
        // and the label stays hidden.
        Assert.False(Widac("Cel_etykieta"));
    }

    static Vector3 Kierunek(Vector3 z, Vector3 na)
    {
        // Builds the unit vector from z toward na by dividing the difference by the distance.
        // Equal points give a distance of 0, and float division then gives NaN components.
        Vector3 d = new Vector3(na.x - z.x, na.y - z.y, na.z - z.z);
        float l = Vector3.Distance(z, na);
        return new Vector3(d.x / l, d.y / l, d.z / l);
    }

    [Fact]
    public void Glosnosc_maleje_z_odlegloscia_od_sluchacza()
    {
        AudioSource glosnik = K<AudioSource>("Glosnik_farmy");
        // Volume is the reciprocal of the distance to the listener. From (0, 4, -5) to (0, 0, 10)
        // the distance is sqrt(241), about 15.52, giving about 0.064.
        Assert.Equal(1 / Vector3.Distance(new Vector3(0, 4, -5), new Vector3(0, 0, 10)), glosnik.volume, 3);
        W("click Widok_farmy", "wait 1.1");
        // From the farm view at (10, 12, -10) the distance is sqrt(644), about 25.38, giving about
        // 0.039.
        Assert.Equal(1 / Vector3.Distance(new Vector3(10, 12, -10), new Vector3(0, 0, 10)), glosnik.volume, 3);
        W("send Kamera_glowna Volume 0.5");
        // Sending 0.5 to the camera's Volume sets the listener volume to about 0.316.
        Assert.Equal(0.316f, AudioListener.volume, 2);
        Audio staly = new GameObject("Glosnik_staly").AddComponent<Audio>();
        staly.ignoreDistance = true;
        W("wait 0.04");
        // With ignoreDistance set, a new source keeps full volume after one frame.
        Assert.Equal(1, staly.audio.volume);
    }

    [Fact]
    public void Nakladki_deweloperskie()
    {
        string plik = System.IO.Path.GetTempFileName();
        // All four overlays read the same temporary file. Each result below is 12, the value on
        // the file's second line.
        System.IO.File.WriteAllLines(plik, new[] { "3", "12" });
        K<LoadFile>("Nakladka_pliku").file = plik;
        K<ustaw_X>("Nakladka_X").file = plik;
        K<ustaw_Y>("Nakladka_Y").file = plik;
        K<ustaw_interlinie>("Nakladka_interlinii").file = plik;
        W("send Nakladka_pliku Start", "key return");
        // The file is deleted before the asserts, so the values must already have been read by
        // then.
        System.IO.File.Delete(plik);
        Assert.Equal("12", K<GUIText>("Nakladka_pliku").text);
        Assert.Equal(12, K<GUIText>("Nakladka_X").pixelOffset.x);
        Assert.Equal(12, K<GUIText>("Nakladka_Y").pixelOffset.y);
        Assert.Equal(12, K<GUIText>("Nakladka_interlinii").lineSpacing);
        Assert.Contains("QS: Good", K<GUIText>("Nakladka_FPS").text);
        // The FPS overlay includes "QS: Good", and the resolution overlay shows the 1024 x 768
        // screen.
        Assert.Equal("1024 x 768", K<GUIText>("Nakladka_rozdzielczosci").text);
    }

    [Fact]
    public void Poziom_zero_wczytuje_farme_po_czasie()
    {
        Assert.Equal(1, Application.loadedLevel);
        Assert.Null(O("Ladowanie"));
        Assert.NotNull(O("Traktor"));
        // Carriage returns are stripped so the two "[poziom]" lines match whatever line end
        // AppendLine used.
        Assert.Contains("[poziom] 0\n[poziom] 1", Wyjscie.ToString().Replace("\r", ""));
        // The loading level's delay already ran in the constructor, so the clock starts each test
        // between 2 and 3 seconds.
        Assert.InRange(Time.time, 2, 3);
    }
}
