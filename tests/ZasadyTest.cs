// The rules the jobs rest on: refused names, saving and loading a slot, orders and sales, shop
// stages and the win, buying, feeding, and the trailer's total.
using UnityEngine;
using Xunit;

/// <summary>
/// These tests set table entries and static fields directly, to drive the game's rules into edge
/// cases that play would take long to reach.
/// </summary>
public class ZasadyTest : GraTest
{
    [Fact]
    public void Nazwy_puste_zastepcze_i_domyslne_sa_odrzucane_a_dluzsze_przyciete()
    {
        W("click Start", "click Profil_1");
        foreach (string zla in new[] { "", "........", "Player 1", "Player 6" })
        {
            // Kasuj is eight backspaces, which clear the field. Each refused name is tried by
            // clicking the button, pressing return and waiting, and the stored name must stay
            // "Player 1".
            W("type " + Kasuj + zla, "click Nazwa_profilu", "key return", "wait 0.1");
            Assert.True(Widac("NAZWA_GRACZA"));
            Assert.Equal("Player 1", PlayerPrefs.GetString("nazwa_profil_1"));
        }
        W("type " + Kasuj + "Kazimierz1", "key return", "wait 2.2");
        // "Kazimierz1" has 10 characters and is stored cut to the first 8, "Kazimier".
        Assert.Equal("Kazimier", PlayerPrefs.GetString("nazwa_profil_1"));
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
    }

    [Fact]
    public void Koniec_zapisuje_slot_kontynuacja_go_wczytuje_a_wygrany_pokazuje_koniec()
    {
        NowaGra();
        W("click Dzik_1", "wait 3", "key escape", "click Zakoncz");
        Assert.Equal(100, PlayerPrefs.GetInt("kasa_profil_1"));
        Assert.Equal(3, PlayerPrefs.GetInt("czas_profil_1"));
        Assert.Equal(1, PlayerPrefs.GetInt("profil_1_tablica_hodowli|12"));
        Assert.Equal(0, PlayerPrefs.GetInt("profil_1_tablica_hodowli|2"));
        // The passed 500 threshold is saved at index 1, since the table's second entry is 500.
        Assert.Equal(500, PlayerPrefs.GetInt("profil_1_tablica_otwierania_sklepu|1"));
        TablicaHodowli.values = new bool[400];
        KASA_licznik.stan_kasy = 0;
        W("key escape");
        // Pressing escape in the main menu must not save over the slot.
        Assert.Equal(3, PlayerPrefs.GetInt("czas_profil_1"));
        // The values in memory were wiped above, so the loaded 100 cash and flag 12 must come from
        // the saved slot.
        W("click Start", "click Profil_1", "click Graj", "wait 2.2");
        Assert.Equal(100, KASA_licznik.stan_kasy);
        Assert.True(TablicaHodowli.values[12]);
        Assert.False(TablicaHodowli.values[2]);
        Assert.InRange(Zegar.playTime, 3, 3.5f);
        PlayerPrefs.SetInt("wygrany_profil_1", 1);
        W("key escape", "click Zakoncz", "click Start", "click Profil_1", "click Graj");
        Assert.True(Widac("Koniec_gry_info"));
        W("wait 2.9");
        // With the won flag set, continuing shows the end notice for about 3 seconds. The menu is
        // not back at 2.9 seconds but is at 3.1.
        Assert.False(Widac("MENU"));
        W("wait 0.2");
        Assert.False(Widac("Koniec_gry_info"));
        Assert.True(Widac("MENU"));
        Assert.False(MENU_Start_Start_Gry.gra_wlaczona);
    }

    [Fact]
    public void Zamowienie_rundy_kara_i_dostawy_czesciowa_pelna_spozniona()
    {
        NowaGra();
        TablicaHodowli.values[33] = true;
        TablicaHodowli.values[50] = true;
        TablicaHodowli.values[40] = true;
        TablicaHodowli.values[51] = true;
        Przejazd("Zamowienia");
        // With flags 33, 50, 40 and 51 raised, one pass gives farm 0 an order of 11 over 4 rounds
        // with penalty 9. Farm 1 gets an order of 2 over 2 rounds with penalty 5.
        Assert.Equal(11, TablicaZamowien.values[0]);
        Assert.Equal(4, Triger_ZAMOWIENIA.ilosc_kolek_zam[0]);
        Assert.Equal(9, Triger_ZAMOWIENIA.kara_kolka_zam[0]);
        Assert.Equal(2, TablicaZamowien.values[1]);
        Assert.Equal(2, Triger_ZAMOWIENIA.ilosc_kolek_zam[1]);
        Assert.Equal(5, Triger_ZAMOWIENIA.kara_kolka_zam[1]);
        TablicaHodowli.values[0] = false;
        Przejazd("Zamowienia");
        // A second pass leaves the existing order of 11 unchanged.
        Assert.Equal(11, TablicaZamowien.values[0]);

        TablicaPrzyczepy.values[0] = 4;
        Przejazd("Sprzedaz_1");
        Assert.Equal(7, TablicaZamowien.values[0]);
        Assert.Equal(0, TablicaPrzyczepy.values[0]);
        // Delivering 4 of 11 leaves 7, empties the trailer slot and lowers the penalty by one to
        // 8. No coin flag is raised.
        Assert.Equal(8, Triger_ZAMOWIENIA.kara_kolka_zam[0]);
        Assert.False(TablicaHodowli.values[351]);

        TablicaPrzyczepy.values[0] = 12;
        Przejazd("Sprzedaz_1");
        Assert.Equal(5, TablicaPrzyczepy.values[0]);
        // Delivering 12 against the 7 still owed takes 7 and leaves 5, raises the coin flag and
        // keeps the penalty at 8.
        Assert.True(TablicaHodowli.values[351]);
        Assert.Equal(8, Triger_ZAMOWIENIA.kara_kolka_zam[0]);
        Przejazd("Sprzedaz_1");
        // While the coin waits, a further pass takes nothing.
        Assert.Equal(5, TablicaPrzyczepy.values[0]);

        TablicaHodowli.values[351] = false;
        K<Triger_Sprzedaz_Towaru>("Sprzedaz_1").zablokuj_odliczanie_kary = false;
        Triger_ZAMOWIENIA.kara_kolka_zam[0] = 5;
        Przejazd("Sprzedaz_1");
        Assert.Equal(5, TablicaPrzyczepy.values[0]);
        // With the countdown unblocked and no coin waiting, a pass lowers the penalty from 5 to 4.
        Assert.Equal(4, Triger_ZAMOWIENIA.kara_kolka_zam[0]);
        Triger_ZAMOWIENIA.kara_kolka_zam[0] = 1;
        Przejazd("Sprzedaz_1");
        Assert.Equal(0, Triger_ZAMOWIENIA.kara_kolka_zam[0]);
        // When the penalty goes from 1 to 0, the order is cancelled to 0.
        Assert.Equal(0, TablicaZamowien.values[0]);

        // Eight farms: the flag at 330 belongs to no farm.
        TablicaHodowli.values[330] = true;
        Przejazd("Zamowienia");
        Assert.Equal(0, TablicaZamowien.values[8]);
    }

    [Fact]
    public void Progi_sklepu_po_jednym_a_10000_wygrywa()
    {
        NowaGra();
        W("send Kasa dodaj_kase 1600", "wait 2.1");
        // 1600 cash passes only the 500 threshold on this payment, so 1500 remains even though it
        // is also reached.
        Assert.Equal(new[] { 0, 0, 1500, 4000, 10000 }, TablicaOtwieraniaSklepu.values);
        W("key escape", "send Kasa dodaj_kase 10", "wait 2.1");
        Assert.Equal(0, TablicaOtwieraniaSklepu.values[2]);
        // 10 more cash after resuming passes 1500, so the opening counter becomes 1 and the next
        // goal is 4000.
        Assert.Equal(1, KASA_licznik.numer_otwarcia_sklepu);
        Assert.Equal("Nowy cel: 4000$", K<TextMesh>("Etap_tekst").text);
        W("key escape", "send Kasa dodaj_kase 400");
        // 2010 cash in all is still below 4000, so play continues.
        Assert.True(MENU_Start_Start_Gry.gra_wlaczona);
        W("send Kasa dodaj_kase 8000");
        Assert.Equal(4000, TablicaOtwieraniaSklepu.values[3]);
        Assert.True(Widac("Koniec_gry_info"));
        Assert.False(MENU_Start_Start_Gry.gra_wlaczona);
        Assert.Equal(0, PlayerPrefs.GetInt("wygrany_profil_1"));
        W("wait 5.1");
        Assert.Equal(1, PlayerPrefs.GetInt("wygrany_profil_1"));
        // Reaching 10010 shows the end notice and stops play. The win and the cash are saved only
        // once the notice has run for about 5 seconds.
        Assert.Equal(10010, PlayerPrefs.GetInt("kasa_profil_1"));
        Assert.True(Widac("MENU"));

        // The last threshold of a table opens the shop too.
        Gra.Uruchom();
        // A custom two-entry table is set before NowaGra, so that reaching the last threshold can
        // be tested.
        K<TablicaOtwieraniaSklepu>("Dane").values_reczne = new[] { 0, 500 };
        NowaGra("Ola", 2);
        W("send Kasa dodaj_kase 500", "wait 2.1");
        Assert.Equal(0, Y("Sklep"));
    }

    [Fact]
    public void Kupno_bez_pieniedzy_i_na_pelnej_farmie_nic_nie_bierze()
    {
        NowaGra();
        W("send Kasa dodaj_kase 40", "click Kup_krowe");
        Assert.False(TablicaHodowli.values[3]);
        // With 40 cash, below the cow's price of 50, nothing is bought or charged.
        Assert.Equal(40, KASA_licznik.stan_kasy);
        W("send Kasa dodaj_kase 400");
        for (int i = 3; i < 10; i++) W("click Kup_krowe");
        Assert.True(TablicaHodowli.values[9]);
        // With 440 cash, seven cows fill slots 3 to 9 for 350, leaving 90.
        Assert.Equal(90, KASA_licznik.stan_kasy);
        W("click Kup_krowe");
        // With slot 9 filled, the farm is full and a further click charges nothing.
        Assert.Equal(90, KASA_licznik.stan_kasy);
    }

    [Fact]
    public void Karma_na_zwierze_i_pusta_farma_traci_zwierzeta_poza_pierwszym()
    {
        NowaGra();
        ZYCIE_poziomy zycie = K<ZYCIE_poziomy>("Dane");
        TablicaHodowli.values[1] = TablicaHodowli.values[2] = false;
        W("wait 5.5");
        // With only slot 0 stocked, the countdown reads 30. With four animals, in slots 0, 1, 2
        // and 5, it reads 7.5, which is 30 divided by 4.
        Assert.Equal(30, zycie.czas_odliczania_temp_1);
        TablicaHodowli.values[1] = TablicaHodowli.values[2] = TablicaHodowli.values[5] = true;
        W("wait 5.5");
        Assert.Equal(7.5f, zycie.czas_odliczania_temp_1);
        ZYCIE_poziomy.values[0] = 0;
        W("wait 5.5");
        // An empty food level sets the countdown to 10.
        Assert.Equal(10, zycie.czas_odliczania_temp_1);
        W("wait 40");
        Assert.False(TablicaHodowli.values[5]);
        Assert.False(TablicaHodowli.values[2]);
        Assert.False(TablicaHodowli.values[1]);
        // After 40 seconds of hunger, every animal except the first slot is lost, and the food
        // level stays at 0.
        Assert.True(TablicaHodowli.values[0]);
        Assert.Equal(0, ZYCIE_poziomy.values[0]);
    }

    [Fact]
    public void Suma_przyczepy_flagi_co_piec_i_zbieranie_pola()
    {
        NowaGra();
        TablicaPrzyczepy.values[0] = 7;
        TablicaPrzyczepy.values[3] = 5;
        TablicaPrzyczepy.values[7] = -2;
        W("wait 0.04");
        // The total counts 7 + 5 = 12, and the -2 in slot 7 is not counted.
        Assert.Equal(12, TablicaPrzyczepy.values[8]);
        Assert.True(TablicaHodowli.values[341] && TablicaHodowli.values[342] && TablicaHodowli.values[343]);
        // A total of 12 raises the flags at 341, 342 and 343 and leaves 344 down.
        Assert.False(TablicaHodowli.values[344]);
        TablicaHodowli.values[52] = TablicaHodowli.values[55] = TablicaHodowli.values[61] = TablicaHodowli.values[372] = true;
        W("send Traktor ZbierzSkrzynki 52");
        Assert.Equal(3, TablicaPrzyczepy.values[1]);
        // Collecting from 52 puts three crates into slot 1 and clears flags 55 and 372.
        Assert.False(TablicaHodowli.values[55] || TablicaHodowli.values[372]);
        W("click Oproznij", "wait 0.04");
        Assert.Equal(0, TablicaPrzyczepy.values[8]);
        // Emptying the trailer clears the total and flag 341.
        Assert.False(TablicaHodowli.values[341]);
        // A nearly full trailer takes only what fits; the rest stay on the field.
        TablicaPrzyczepy.values[0] = 24;
        TablicaHodowli.values[92] = TablicaHodowli.values[93] = TablicaHodowli.values[94] = true;
        W("wait 0.04", "send Traktor ZbierzSkrzynki 92");
        Assert.Equal(1, TablicaPrzyczepy.values[2]);
        // With 24 already on board, only one crate is taken, into slot 2, and flags 92 and 93 stay
        // raised.
        Assert.True(TablicaHodowli.values[92] && TablicaHodowli.values[93]);
    }
}
