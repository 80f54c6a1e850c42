/// <summary>
/// Invisible trigger that creates orders for the open farms. Each entry lists the farms whose
/// TablicaHodowli flag 10 + 40 × farm is set in aktywne_farmy, then gives each open farm with no
/// pending order a new one: 2 per set animal flag 0-9 of its block plus 5 for flag 33. From that
/// order it sets the static round count ilosc_kolek_zam and the penalty kara_kolka_zam, which
/// Triger_Sprzedaz_Towaru reads and counts down, and it rings the bell if any order was made.
/// Update mirrors both static arrays into per-instance copies.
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
    public static int[] ilosc_kolek_zam = new int[8];
    public static int[] kara_kolka_zam = new int[8];
    public void Start()
    {
        renderer.enabled = false;
    }
    public void Awake()
    {
    }
    public void Update()
    {
        // The copies are overwritten every frame and never written back, so editing them does not
        // change the statics.
        for (int i = 0; i < 8; i++)
        {
            this.ilosc_kolek_zam_temp[i] = ilosc_kolek_zam[i];
            this.kara_kolka_zam_temp[i] = kara_kolka_zam[i];
        }
    }
    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        this.ilosc_aktywnych_farm = 0;
        // The bell rings only for an order created on this entry.
        this.dzwonek = false;
        int farm = 0;
        while (farm < 8)
        {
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
                    // Only a zero order is replaced; an open farm with no animals and no flag 33
                    // gets order 0 again, so its rounds and penalty reset and the bell rings on
                    // every entry.
                    if (TablicaZamowien.values[farmIndex] == 0)
                    {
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
                        // TablicaZamowienTemp keeps the order as first set, while TablicaZamowien
                        // is lowered by deliveries.
                        TablicaZamowienTemp.values[farmIndex] = TablicaZamowien.values[farmIndex];
                        // Shared by all farms in the loop, so afterwards it holds the value of the
                        // last farm given an order.
                        if (TablicaHodowli.values[checked((40 * farmIndex) + 11)]) this.pojemnosc_magazynka = 10; else this.pojemnosc_magazynka = 5;
                        // Integer division: 3 animals plus flag 33 give order 11, so storage 5
                        // gives 11/5 + 2 = 4 rounds and penalty 9, and storage 10 gives 3 rounds
                        // and penalty 7.
                        ilosc_kolek_zam[farmIndex] = checked((TablicaZamowien.values[farmIndex] / this.pojemnosc_magazynka) + 2);
                        // A penalty of 2 × rounds + 1 leaves exactly as many entries as rounds
                        // with the penalty above rounds + 1, the span in which
                        // Triger_Sprzedaz_Towaru accepts a delivery.
                        kara_kolka_zam[farmIndex] = checked((2 * ilosc_kolek_zam[farmIndex]) + 1);
                        this.dzwonek = true;
                    }
                }
            }
            farmIndex = checked(farmIndex + 1);
        }
        // At most one bell per entry, and none while the clip is still playing.
        if (!audio.isPlaying && this.dzwonek) audio.Play();
    }
    public void Main()
    {
    }
}
