/// <summary>
/// Each frame sets the attached sound to full volume while TablicaHodowli flag numer_w_tablicy is
/// set, and to 0 otherwise.
/// </summary>
[System.Serializable]
public class WlaczDzwiek : UnityEngine.MonoBehaviour
{
    public int numer_w_tablicy;
    public WlaczDzwiek()
    {
    }
    public void Update()
    {
        if (TablicaHodowli.values[Boo.Lang.Runtime.RuntimeServices.NormalizeArrayIndex(TablicaHodowli.values, this.numer_w_tablicy)]) audio.volume = 1; else audio.volume = 0;
    }
    public void Main()
    {
    }
}
