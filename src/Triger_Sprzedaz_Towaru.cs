/// <summary>
/// Invisible sale point for one kind of goods, numer_towaru, counted from 1; goods n uses slot n-1
/// of the shared trailer, order and round arrays, the slot Triger_ZAMOWIENIA fills for farm n-1.
/// Each entry into the trigger plays a sound if the trailer holds that goods. Unless sale flag 350
/// + n in TablicaHodowli is set, it then delivers the trailer load against the open order, in part
/// or in full. A full delivery calls Sprzedaj on the TablicaSprzedawanych found in Awake and
/// freezes the penalty countdown, which otherwise drops by one per entry and cancels the order at
/// zero.
/// </summary>
[System.Serializable]
public class Triger_Sprzedaz_Towaru : UnityEngine.MonoBehaviour
{
    public TablicaSprzedawanych Sprzedaz;
    public bool zbieraj = true;
    public int numer_towaru;
    /// <summary>
    /// Set by a full delivery and cleared by a partial one; while set, entries stop lowering
    /// kara_kolka_zam for this goods, and it stays set into later orders until a partial delivery
    /// clears it.
    /// </summary>
    public bool zablokuj_odliczanie_kary;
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
        this.Sprzedaz = (TablicaSprzedawanych) UnityEngine.GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent(typeof(TablicaSprzedawanych));
    }
    public System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
    {
        // zbieraj gates only the sound; the sale and the countdown below run on every entry, and
        // each entry re-arms it one second later.
        if (this.zbieraj)
        {
            var trailerAmount = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
            if (trailerAmount > 0)
            {
                this.zbieraj = false;
                if (!audio.isPlaying) audio.Play();
            }
        }
        var saleBlocked = TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, checked(350 + this.numer_towaru))];
        if (!saleBlocked)
        {
            var orderAmount = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
            if (orderAmount > 0)
            {
                var penalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
                var roundCount = Triger_ZAMOWIENIA.ilosc_kolek_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.ilosc_kolek_zam, this.numer_towaru - 1)];
                // A delivery is accepted only while the penalty is above rounds + 1; with order 6
                // and storage 5 (3 rounds, penalty 7) entries at penalty 7, 6 and 5 may deliver,
                // and from 4 on none can.
                if (checked(penalty - roundCount - 1) > 0)
                {
                    var loaded = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var ordered = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // Partial delivery: with 6 ordered and 4 loaded the order drops to 2 and the
                    // trailer empties, so the check below fails and nothing is sold yet.
                    if (loaded < ordered)
                    {
                        var orderIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1));
                        TablicaZamowien.values[orderIndex] = checked(TablicaZamowien.values[orderIndex] - TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, this.numer_towaru - 1)]);
                        TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))] = 0;
                        this.zablokuj_odliczanie_kary = false;
                    }
                    var loadedAfter = TablicaPrzyczepy.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1))];
                    var orderedAfter = TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))];
                    // Reached only when the load already covered the order, since a partial
                    // delivery leaves 0 loaded against a positive order; 8 loaded on 6 ordered
                    // leaves 2 in the trailer.
                    if (!(loadedAfter < orderedAfter))
                    {
                        var trailerIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaPrzyczepy.values, checked(this.numer_towaru - 1));
                        TablicaPrzyczepy.values[trailerIndex] = checked(TablicaPrzyczepy.values[trailerIndex] - TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, this.numer_towaru - 1)]);
                        this.zablokuj_odliczanie_kary = true;
                        this.Sprzedaz.Sprzedaj(this.numer_towaru);
                    }
                }
            }
        }
        var remainingPenalty = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // Every entry not frozen by a full delivery lowers the penalty by one, even with no order
        // or with the sale flag set.
        if (remainingPenalty > 0 && !this.zablokuj_odliczanie_kary)
        {
            var penaltyIndex = Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1));
            Triger_ZAMOWIENIA.kara_kolka_zam[penaltyIndex] = checked(Triger_ZAMOWIENIA.kara_kolka_zam[penaltyIndex] - 1);
        }
        var penaltyLeft = Triger_ZAMOWIENIA.kara_kolka_zam[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(Triger_ZAMOWIENIA.kara_kolka_zam, checked(this.numer_towaru - 1))];
        // Cancels the order once the penalty reaches 0, and runs again on every later entry while
        // it stays 0.
        if (penaltyLeft == 0)
        {
            TablicaZamowien.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaZamowien.values, checked(this.numer_towaru - 1))] = 0;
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
