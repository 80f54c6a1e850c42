/// <summary>
/// Invisible trigger that, on entry, calls ZbierzSkrzynki with numer_pierwszej_skrzynki on the
/// Traktor_Zbieranie_Skrzynek of the object tagged Traktor, found in Awake.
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
        this.Traktor = (Traktor_Zbieranie_Skrzynek) UnityEngine.GameObject.FindWithTag("Traktor").GetComponent(typeof(Traktor_Zbieranie_Skrzynek));
    }
    public System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
    {
        // Entries within the second after a collection do nothing; each entry's coroutine sets
        // zbieraj back after one second.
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
