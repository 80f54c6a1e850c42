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
        ((UnityEngine.Component) this).renderer.enabled = false;
        yield return new UnityEngine.WaitForSeconds((float) 2);
        ((UnityEngine.Component) this).rigidbody.isKinematic = true;
        ((UnityEngine.Component) this).collider.isTrigger = true;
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
            var trailerAmount = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
            if (trailerAmount > 0)
            {
                // The sound is not played again until the one-second re-arm at the end of this
                // coroutine.
                this.zbieraj = false;
                if (!((UnityEngine.Component) this).audio.isPlaying) ((UnityEngine.Component) this).audio.Play();
            }
        }
        // This flag sits in TablicaHodowli at 350 plus the goods number. While it is true, nothing
        // is sold, but the penalty countdown below still runs.
        var saleBlocked = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked(350 + this.numer_towaru))];
        if (!saleBlocked)
        {
            var orderAmount = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1))];
            if (orderAmount > 0)
            {
                var penalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
                var roundCount = Triger_ZAMOWIENIA.ilosc_kolek_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.ilosc_kolek_zam, this.numer_towaru - 1)];
                // Selling is only allowed while the penalty counter stays above the round count
                // plus one. With rounds 4 and penalty 9, 9-4-1=4, so sales work for four more
                // uncounted entries. Once the penalty falls to 5, the result is 0 and sales stop
                // until the order lapses.
                if (checked(checked(penalty - roundCount) - 1) > 0)
                {
                    var loaded = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var ordered = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // A partial delivery has a smaller load than the order. The whole load is
                    // subtracted from the order and the trailer is emptied. With order 11 and load
                    // 4, the order becomes 7 and the trailer 0. The countdown keeps running.
                    if (loaded < ordered)
                    {
                        var orderIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1));
                        var currentOrder = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1))];
                        var currentLoad = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, this.numer_towaru - 1)];
                        TablicaZamowien.values[orderIndex] = checked(currentOrder - currentLoad);
                        TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1))] = 0;
                        this.zablokuj_odliczanie_kary = false;
                    }
                    // This is re-read after the partial branch. If that branch ran, the trailer is
                    // 0 and the order is still positive, so this second branch is skipped for that
                    // entry.
                    var loadedAfter = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var orderedAfter = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // On a full delivery only the ordered amount leaves the trailer, so any
                    // surplus stays loaded. With load 12 and order 11, 1 is left. The order entry
                    // is not reset here.
                    if (!(loadedAfter < orderedAfter))
                    {
                        var trailerIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1));
                        var trailerLoad = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                        var orderToSubtract = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, this.numer_towaru - 1)];
                        TablicaPrzyczepy.values[trailerIndex] = checked(trailerLoad - orderToSubtract);
                        // This stops the countdown for this trigger until a later partial delivery
                        // clears the flag. The flag is per instance, while the penalty array is
                        // static and shared.
                        this.zablokuj_odliczanie_kary = true;
                        this.Sprzedaz.Sprzedaj((object) this.numer_towaru);
                    }
                }
            }
        }
        var remainingPenalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // On every entry the remaining penalty drops by one unless countdown is blocked. It never
        // goes below zero here.
        if (remainingPenalty > 0 && !this.zablokuj_odliczanie_kary)
        {
            var penaltyIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1));
            var currentPenalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.kara_kolka_zam, this.numer_towaru - 1)];
            Triger_ZAMOWIENIA.kara_kolka_zam[penaltyIndex] = checked(currentPenalty - 1);
        }
        var penaltyLeft = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // When the penalty reaches zero the order is cancelled. This also runs when the penalty
        // was already zero, which just rewrites 0.
        if (penaltyLeft == 0)
        {
            var clearIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, checked(this.numer_towaru - 1));
            TablicaZamowien.values[clearIndex] = 0;
        }
        ((UnityEngine.Component) this).rigidbody.isKinematic = true;
        ((UnityEngine.Component) this).collider.isTrigger = true;
        // This re-arms the sound gate after one second. Entries during the wait still run the full
        // sale and penalty logic.
        yield return new UnityEngine.WaitForSeconds((float) 1);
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
        ((UnityEngine.Component) this).renderer.enabled = false;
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
            var tempIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) this.ilosc_kolek_zam_temp, i);
            var count = ilosc_kolek_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) ilosc_kolek_zam, i)];
            this.ilosc_kolek_zam_temp[tempIndex] = count;
            var penaltyTempIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) this.kara_kolka_zam_temp, i);
            var penalty = kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) kara_kolka_zam, i)];
            this.kara_kolka_zam_temp[penaltyTempIndex] = penalty;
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
            var active = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked(10 + (40 * farm)))];
            if (active)
            {
                this.aktywne_farmy[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) this.aktywne_farmy, this.ilosc_aktywnych_farm)] = farm;
                this.ilosc_aktywnych_farm = checked(this.ilosc_aktywnych_farm + 1);
            }
            farm = checked(farm + 1);
        }
        int farmIndex = 0;
        while (farmIndex < 8)
        {
            if (this.ilosc_aktywnych_farm > 0)
            {
                var farmActive = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked(10 + (40 * farmIndex)))];
                if (farmActive)
                {
                    var currentOrder = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                    // Only an empty order is refilled, so an open order is never topped up by
                    // re-entering.
                    if (currentOrder == 0)
                    {
                        // Offsets 0 to 9 each add 2 units when set, and offset 33 adds 5. With
                        // offsets 0, 1, 2 and 33 set, the order is 2+2+2+5 = 11.
                        var product0 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked(40 * farmIndex))];
                        if (product0)
                        {
                            var index0 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order0 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index0] = checked(order0 + 2);
                        }
                        var product1 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 1))];
                        if (product1)
                        {
                            var index1 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order1 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index1] = checked(order1 + 2);
                        }
                        var product2 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 2))];
                        if (product2)
                        {
                            var index2 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order2 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index2] = checked(order2 + 2);
                        }
                        var product3 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 3))];
                        if (product3)
                        {
                            var index3 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order3 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index3] = checked(order3 + 2);
                        }
                        var product4 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 4))];
                        if (product4)
                        {
                            var index4 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order4 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index4] = checked(order4 + 2);
                        }
                        var product5 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 5))];
                        if (product5)
                        {
                            var index5 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order5 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index5] = checked(order5 + 2);
                        }
                        var product6 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 6))];
                        if (product6)
                        {
                            var index6 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order6 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index6] = checked(order6 + 2);
                        }
                        var product7 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 7))];
                        if (product7)
                        {
                            var index7 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order7 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index7] = checked(order7 + 2);
                        }
                        var product8 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 8))];
                        if (product8)
                        {
                            var index8 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order8 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index8] = checked(order8 + 2);
                        }
                        var product9 = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 9))];
                        if (product9)
                        {
                            var index9 = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var order9 = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[index9] = checked(order9 + 2);
                        }
                        var bonusProduct = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 33))];
                        if (bonusProduct)
                        {
                            var bonusIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex);
                            var bonusOrder = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                            TablicaZamowien.values[bonusIndex] = checked(bonusOrder + 5);
                        }
                        // A copy of the fresh order is kept in TablicaZamowienTemp before any
                        // delivery reduces it.
                        var tempIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowienTemp.values, farmIndex);
                        var orderValue = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                        TablicaZamowienTemp.values[tempIndex] = orderValue;
                        // Offset 11 doubles the capacity used for the round count from 5 to 10.
                        var biggerStorage = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, checked((40 * farmIndex) + 11))];
                        if (biggerStorage) this.pojemnosc_magazynka = 10; else this.pojemnosc_magazynka = 5;
                        var roundsIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) ilosc_kolek_zam, farmIndex);
                        var orderedAmount = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaZamowien.values, farmIndex)];
                        // Integer division is used. An order of 11 with capacity 5 gives 11/5+2 =
                        // 4 rounds, and an order of 0 still gives 2 rounds.
                        ilosc_kolek_zam[roundsIndex] = checked((orderedAmount / this.pojemnosc_magazynka) + 2);
                        var penaltyIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) kara_kolka_zam, farmIndex);
                        var penaltyPerRound = 2;
                        var rounds = ilosc_kolek_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) ilosc_kolek_zam, farmIndex)];
                        // The penalty is two per round plus one. With 4 rounds it is 9, which
                        // starts the sale check at 9-4-1 = 4.
                        kara_kolka_zam[penaltyIndex] = checked((penaltyPerRound * rounds) + 1);
                        this.dzwonek = true;
                    }
                }
            }
            farmIndex = checked(farmIndex + 1);
        }
        // The bell is played only if it is not already playing and some order has set dzwonek.
        if (!((UnityEngine.Component) this).audio.isPlaying && this.dzwonek) ((UnityEngine.Component) this).audio.Play();
        farmIndex = 0;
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
        ((UnityEngine.Component) this).renderer.enabled = false;
        yield return new UnityEngine.WaitForSeconds((float) 2);
        ((UnityEngine.Component) this).rigidbody.isKinematic = true;
        ((UnityEngine.Component) this).collider.isTrigger = true;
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
            this.Traktor.ZbierzSkrzynki((object) this.numer_pierwszej_skrzynki);
            this.zbieraj = false;
        }
        ((UnityEngine.Component) this).rigidbody.isKinematic = true;
        ((UnityEngine.Component) this).collider.isTrigger = true;
        yield return new UnityEngine.WaitForSeconds((float) 1);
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
        var enabled = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex((System.Array) TablicaHodowli.values, this.numer_w_tablicy)];
        if (enabled) ((UnityEngine.Component) this).audio.volume = (float) 1; else ((UnityEngine.Component) this).audio.volume = (float) 0;
    }
    public void Main()
    {
    }
}
