[System.Serializable]
public class Triger_Sprzedaz_Towaru : UnityEngine.MonoBehaviour
{
    public TablicaSprzedawanych Sprzedaz;
    public bool zbieraj = true;
    public int numer_towaru;
    public bool zablokuj_odliczanie_kary;
    /// <summary>
    /// The renderer is hidden at once. Kinematic and trigger settings are applied only after a
    /// two-second wait.
    /// </summary>
    public System.Collections.IEnumerator Start()
    {
        renderer.enabled = false;
        yield return new UnityEngine.WaitForSeconds(2);
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
        yield break;
    }
    public void Awake()
    {
        // This needs an object tagged "KOLEKTORY_DANYCH" that carries TablicaSprzedawanych,
        // otherwise Awake fails.
        this.Sprzedaz = (TablicaSprzedawanych) UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaSprzedawanych));
    }
    public System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
    {
        // zbieraj only gates the sound. The sale and penalty logic below runs on every entry of
        // any collider.
        if (this.zbieraj)
        {
            // Negative indices are taken from the end by NormalizeArrayIndex, so numer_towaru of 0
            // reads the last trailer slot rather than failing. Goods number n always maps to slot
            // n-1 in every shared array here.
            var trailerAmount = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
            if (trailerAmount > 0)
            {
                // The sound is not played again until the one-second re-arm at the end of this
                // coroutine.
                this.zbieraj = false;
                if (!audio.isPlaying) audio.Play();
            }
        }
        // This flag sits in TablicaHodowli at 350 plus the goods number. While it is true, nothing
        // is sold, but the penalty countdown below still runs.
        var saleBlocked = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, checked(350 + this.numer_towaru))];
        if (!saleBlocked)
        {
            var orderAmount = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
            if (orderAmount > 0)
            {
                var penalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
                var roundCount = Triger_ZAMOWIENIA.ilosc_kolek_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.ilosc_kolek_zam, this.numer_towaru - 1)];
                // Selling is only allowed while the penalty counter stays above the round count
                // plus one. With rounds 4 and penalty 9, 9-4-1=4, so sales work for four more
                // uncounted entries. Once the penalty falls to 5, the result is 0 and sales stop
                // until the order lapses.
                if (checked(penalty - roundCount - 1) > 0)
                {
                    var loaded = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var ordered = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // A partial delivery has a smaller load than the order. The whole load is
                    // subtracted from the order and the trailer is emptied. With order 11 and load
                    // 4, the order becomes 7 and the trailer 0. The countdown keeps running.
                    if (loaded < ordered)
                    {
                        var orderIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1));
                        TablicaZamowien.values[orderIndex] = checked(TablicaZamowien.values[orderIndex] - TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, this.numer_towaru - 1)]);
                        TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))] = 0;
                        this.zablokuj_odliczanie_kary = false;
                    }
                    // This is re-read after the partial branch. If that branch ran, the trailer is
                    // 0 and the order is still positive, so this second branch is skipped for that
                    // entry.
                    var loadedAfter = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var orderedAfter = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // On a full delivery only the ordered amount leaves the trailer, so any
                    // surplus stays loaded. With load 12 and order 11, 1 is left. The order entry
                    // is not reset here.
                    if (!(loadedAfter < orderedAfter))
                    {
                        var trailerIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1));
                        TablicaPrzyczepy.values[trailerIndex] = checked(TablicaPrzyczepy.values[trailerIndex] - TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, this.numer_towaru - 1)]);
                        // This stops the countdown for this trigger until a later partial delivery
                        // clears the flag. The flag is per instance, while the penalty array is
                        // static and shared.
                        this.zablokuj_odliczanie_kary = true;
                        this.Sprzedaz.Sprzedaj(this.numer_towaru);
                    }
                }
            }
        }
        var remainingPenalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // On every entry the remaining penalty drops by one unless countdown is blocked. It never
        // goes below zero here.
        if (remainingPenalty > 0 && !this.zablokuj_odliczanie_kary)
        {
            var penaltyIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1));
            Triger_ZAMOWIENIA.kara_kolka_zam[penaltyIndex] = checked(Triger_ZAMOWIENIA.kara_kolka_zam[penaltyIndex] - 1);
        }
        var penaltyLeft = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // When the penalty reaches zero the order is cancelled. This also runs when the penalty
        // was already zero, which just rewrites 0.
        if (penaltyLeft == 0)
        {
            TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))] = 0;
        }
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
        // This re-arms the sound gate after one second. Entries during the wait still run the full
        // sale and penalty logic.
        yield return new UnityEngine.WaitForSeconds(1);
        this.zbieraj = true;
        yield break;
    }
    public void Main()
    {
    }
}
/// <summary>
/// Issues a new order for every active farm whose order is empty. It also sets a round count and a
/// penalty counter that Triger_Sprzedaz_Towaru counts down.
/// </summary>
[System.Serializable]
public class Triger_ZAMOWIENIA : UnityEngine.MonoBehaviour
{
    public bool zbieraj = true;
    public int numer_towaru;
    public bool dzwonek;
    public int ilosc_aktywnych_farm;
    public int[] aktywne_farmy = new int[8];
    public int[] ilosc_kolek_zam_temp = new int[8];
    public int[] kara_kolka_zam_temp = new int[8];
    public int pojemnosc_magazynka;
    /// <summary>
    /// These arrays are static, so every trigger instance shares them and the sale triggers read
    /// them by goods number minus one.
    /// </summary>
    public static int[] ilosc_kolek_zam = new int[8];
    public static int[] kara_kolka_zam = new int[8];
    public void Start()
    {
        renderer.enabled = false;
    }
    public void Awake()
    {
    }
    /// <summary>
    /// Copies the shared static arrays into instance arrays every frame, so their current values
    /// show up as serialized fields.
    /// </summary>
    public void Update()
    {
        for (int i = 0; i < 8; i++)
        {
            this.ilosc_kolek_zam_temp[i] = ilosc_kolek_zam[i];
            this.kara_kolka_zam_temp[i] = kara_kolka_zam[i];
        }
    }
    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        // The active-farm list is rebuilt from zero on each entry, so it reflects the flags at
        // that moment.
        this.ilosc_aktywnych_farm = 0;
        // The bell rings only for an order created on this entry.
        this.dzwonek = false;
        int farm = 0;
        while (farm < 8)
        {
            // Each farm owns a block of 40 entries in TablicaHodowli. Offset 10 marks the farm as
            // active.
            if (TablicaHodowli.values[checked(10 + (40 * farm))])
            {
                this.aktywne_farmy[this.ilosc_aktywnych_farm] = farm;
                this.ilosc_aktywnych_farm = checked(this.ilosc_aktywnych_farm + 1);
            }
            farm = checked(farm + 1);
        }
        int farmIndex = 0;
        while (farmIndex < 8)
        {
            if (this.ilosc_aktywnych_farm > 0)
            {
                if (TablicaHodowli.values[checked(10 + (40 * farmIndex))])
                {
                    // Only an empty order is refilled, so an open order is never topped up by
                    // re-entering.
                    if (TablicaZamowien.values[farmIndex] == 0)
                    {
                        // Offsets 0 to 9 each add 2 units when set, and offset 33 adds 5. With
                        // offsets 0, 1, 2 and 33 set, the order is 2+2+2+5 = 11.
                        if (TablicaHodowli.values[checked(40 * farmIndex)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 1)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 2)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 3)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 4)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 5)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 6)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 7)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 8)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 9)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 2);
                        }
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 33)])
                        {
                            TablicaZamowien.values[farmIndex] = checked(TablicaZamowien.values[farmIndex] + 5);
                        }
                        // A copy of the fresh order is kept in TablicaZamowienTemp before any
                        // delivery reduces it.
                        TablicaZamowienTemp.values[farmIndex] = TablicaZamowien.values[farmIndex];
                        // Offset 11 doubles the capacity used for the round count from 5 to 10.
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 11)]) this.pojemnosc_magazynka = 10; else this.pojemnosc_magazynka = 5;
                        // Integer division is used. An order of 11 with capacity 5 gives 11/5+2 =
                        // 4 rounds, and an order of 0 still gives 2 rounds.
                        ilosc_kolek_zam[farmIndex] = checked((TablicaZamowien.values[farmIndex] / this.pojemnosc_magazynka) + 2);
                        // The penalty is two per round plus one. With 4 rounds it is 9, which
                        // starts the sale check at 9-4-1 = 4.
                        kara_kolka_zam[farmIndex] = checked((2 * ilosc_kolek_zam[farmIndex]) + 1);
                        this.dzwonek = true;
                    }
                }
            }
            farmIndex = checked(farmIndex + 1);
        }
        // The bell is played only if it is not already playing and some order has set dzwonek.
        if (!audio.isPlaying && this.dzwonek) audio.Play();
    }
    public void Main()
    {
    }
}
/// <summary>
/// Asks the tractor to collect crates starting at numer_pierwszej_skrzynki when something enters.
/// </summary>
[System.Serializable]
public class Triger_Zbieranie_Skrzynek : UnityEngine.MonoBehaviour
{
    public Traktor_Zbieranie_Skrzynek Traktor;
    public int numer_pierwszej_skrzynki;
    public bool zbieraj = true;
    public System.Collections.IEnumerator Start()
    {
        renderer.enabled = false;
        yield return new UnityEngine.WaitForSeconds(2);
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
        yield break;
    }
    public void Awake()
    {
        // This needs an object tagged "Traktor" that carries Traktor_Zbieranie_Skrzynek, otherwise
        // Awake fails.
        this.Traktor = (Traktor_Zbieranie_Skrzynek) UnityEngine.GameObject.FindWithTag("Traktor").GetComponent(typeof(Traktor_Zbieranie_Skrzynek));
    }
    public System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
    {
        // zbieraj stops repeated calls from quick re-entries. It is restored one second after each
        // entry.
        if (this.zbieraj)
        {
            this.Traktor.ZbierzSkrzynki(this.numer_pierwszej_skrzynki);
            this.zbieraj = false;
        }
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
        yield return new UnityEngine.WaitForSeconds(1);
        this.zbieraj = true;
        yield break;
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class WlaczDzwiek : UnityEngine.MonoBehaviour
{
    public int numer_w_tablicy;
    public WlaczDzwiek()
    {
    }
    /// <summary>
    /// The flag is checked every frame, so the volume follows it immediately. The clip keeps
    /// playing at volume 0 instead of stopping.
    /// </summary>
    public void Update()
    {
        if (TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, this.numer_w_tablicy)]) audio.volume = 1; else audio.volume = 0;
    }
    public void Main()
    {
    }
}
