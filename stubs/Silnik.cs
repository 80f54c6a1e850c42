// Stand-in for the Unity engine's player loop and immediate-mode GUI. It loads a scene that the host
// builds in code, then runs frames: time, input, physics (velocity, box overlaps, triggers and
// collisions), Update, coroutines, AniMate tweens, LateUpdate, visibility and OnGUI. Nothing is
// rendered; the host reads the scene's state and the GUI controls of the last OnGUI pass instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Stubs
{
    /// <summary>A GUI control drawn in the last OnGUI pass, in screen pixels.</summary>
    public sealed class KontrolkaGUI
    {
        public string Rodzaj, Tekst;
        public float X, Y, Szerokosc, Wysokosc;
        public override string ToString() { return $"{Rodzaj} [{X:0},{Y:0} {Szerokosc:0}x{Wysokosc:0}] {Tekst}"; }
    }

    public static class Engine
    {
        public const float KrokCzasu = 1f / 30f;

        /// <summary>Where Debug.Log, print, sounds and level loads are reported.</summary>
        public static Action<string> Wyjscie = Console.WriteLine;
        /// <summary>Builds level n of the game (the host's scene code).</summary>
        public static Action<int> BudujPoziom;
        public static bool Zakonczono { get; private set; }
        public static int Klatka { get; private set; }
        public static readonly List<string> Bledy = new List<string>();
        public static readonly List<KontrolkaGUI> Kontrolki = new List<KontrolkaGUI>();
        /// <summary>The sizes the display reports in Screen.resolutions, one a row.</summary>
        public static int[,] TrybyEkranu = { { 800, 600 }, { 1024, 768 }, { 1280, 800 }, { 1280, 960 }, { 1440, 900 }, { 1680, 1050 } };

        static List<GameObject> obiekty = new List<GameObject>();
        static readonly List<MonoBehaviour> nowe = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> wystartowane = new HashSet<MonoBehaviour>();
        static readonly List<Korutyna> korutyny = new List<Korutyna>();
        static readonly List<Ani.Ruch> ruchy = new List<Ani.Ruch>();
        static readonly HashSet<(Collider, Collider)> styki = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<Renderer, bool> widoczne = new Dictionary<Renderer, bool>();
        static readonly Dictionary<(Type, string, int), MethodInfo> metody = new Dictionary<(Type, string, int), MethodInfo>();
        static bool wczytywanie;
        static int? poziomDoWczytania;
        static GameObject wcisniety, puszczony;
        static Vector2? klikGUI;
        static readonly Dictionary<string, float> trzymaneDo = new Dictionary<string, float>();

        public static IReadOnlyList<GameObject> Obiekty { get { return obiekty; } }

        /// <summary>Starts afresh: empty scene, time 0, default screen, PlayerPrefs read again.</summary>
        public static void Reset(int ziarno = 1)
        {
            PustaScena();
            Bledy.Clear(); Kontrolki.Clear(); trzymaneDo.Clear();
            Input.klawisze.Clear(); Input.wcisniecie = false; Input.wpisane = ""; Input.mousePosition = new Vector3(0, 0, 0);
            wcisniety = puszczony = null; klikGUI = null; poziomDoWczytania = null; Zakonczono = false; Klatka = 0;
            Time.time = 0; Time.deltaTime = 0; Time.smoothDeltaTime = 0;
            Screen.SetResolution(1024, 768, true);
            QualitySettings.currentLevel = QualityLevel.Good;
            AudioListener.volume = 1;
            UnityEngine.Random.los = new System.Random(ziarno);
            PlayerPrefs.Zapomnij();
        }

        /// <summary>Builds level n with BudujPoziom, then wakes every script of the scene.</summary>
        public static void Wczytaj(int poziom)
        {
            PustaScena();
            Application.loadedLevel = poziom;
            Wypisz("[poziom] " + poziom);
            wczytywanie = true;
            try { BudujPoziom(poziom); }
            finally { wczytywanie = false; }
            foreach (MonoBehaviour m in nowe.ToList()) Wywolaj(m, "Awake", null);
        }

        static void PustaScena()
        {
            obiekty = new List<GameObject>();
            nowe.Clear(); wystartowane.Clear(); korutyny.Clear(); ruchy.Clear(); styki.Clear(); widoczne.Clear();
        }

        public static GameObject Znajdz(string nazwa) { return obiekty.FirstOrDefault(o => o.name == nazwa); }

        // ---- host input ----
        public static void Wcisnij(GameObject go) { wcisniety = go; }
        public static void Pusc(GameObject go) { puszczony = go; }
        public static void KliknijGUI(float x, float y) { klikGUI = new Vector2(x, y); }
        public static void Wpisz(string tekst) { Input.wpisane += tekst; }
        public static void Trzymaj(string klawisz, float sekundy) { trzymaneDo[klawisz] = Time.time + sekundy; }

        /// <summary>Runs one frame.</summary>
        public static void Klatka1()
        {
            if (Zakonczono) return;
            Klatka++;
            // Each frame advances a fixed 1/30 s and timeScale is forced back to 1, unlike Unity,
            // where frame time varies and timeScale stays as set.
            Time.deltaTime = Time.smoothDeltaTime = KrokCzasu;
            Time.time += KrokCzasu;
            Time.timeScale = 1;

            foreach (MonoBehaviour m in Skrypty().Where(m => m.enabled && !wystartowane.Contains(m)).ToList())
            {
                wystartowane.Add(m);
                Wywolaj(m, "Start", null);
                Wywolaj(m, "Main", null);
            }

            // input
            Input.klawisze.Clear();
            foreach (var k in trzymaneDo.Where(k => k.Value > Time.time - KrokCzasu / 2).ToList()) Input.klawisze.Add(k.Key);
            Input.wcisniecie = wcisniety != null || klikGUI.HasValue;
            if (klikGUI.HasValue) Input.mousePosition = new Vector3(klikGUI.Value.x, Screen.height - klikGUI.Value.y, 0);
            if (wcisniety != null)
            {
                // The pointer stands over the pressed object where the camera sees it, else off the screen.
                Camera kamera = Camera.main;
                Input.mousePosition = kamera && kamera.NaEkranie(wcisniety.transform.position, out Vector3 ekran) ? ekran : new Vector3(-10000, -10000, 0);
                Wyslij(wcisniety, "OnMouseDown", null, false, false);
            }
            if (puszczony != null) Wyslij(puszczony, "OnMouseUp", null, false, false);
            wcisniety = puszczony = null;

            Fizyka();
            foreach (MonoBehaviour m in Skrypty().ToList()) if (m.enabled && wystartowane.Contains(m)) Wywolaj(m, "Update", null);
            Korutyny();
            foreach (Ani.Ruch r in ruchy.ToList()) if (r.Krok(Time.time)) ruchy.Remove(r);
            foreach (MonoBehaviour m in Skrypty().ToList()) if (m.enabled && wystartowane.Contains(m)) Wywolaj(m, "LateUpdate", null);
            Widocznosc();

            Kontrolki.Clear();
            // OnGUI runs once per frame for each script; Unity calls it several times a frame,
            // once per GUI event.
            foreach (MonoBehaviour m in Skrypty().ToList())
                if (m.enabled && wystartowane.Contains(m))
                {
                    GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));
                    Wywolaj(m, "OnGUI", null);
                }
            klikGUI = null;
            Input.wpisane = "";

            if (poziomDoWczytania.HasValue)
            {
                int n = poziomDoWczytania.Value;
                poziomDoWczytania = null;
                Wczytaj(n);
            }
        }

        static IEnumerable<MonoBehaviour> Skrypty() { return obiekty.SelectMany(o => o.komponenty).OfType<MonoBehaviour>(); }

        // ---- messages ----
        internal static void Wypisz(string tekst) { Wyjscie?.Invoke(tekst); }

        internal static void Dzwiek(AudioSource zrodlo) { Wypisz("[dzwiek] " + zrodlo.name); }

        internal static void ZaladujPozniej(int poziom) { poziomDoWczytania = poziom; }

        internal static void Wyjdz() { Zakonczono = true; Wypisz("[koniec] Application.Quit"); }

        internal static void Dodaj(GameObject go) { obiekty.Add(go); }

        internal static void NowyKomponent(Component c)
        {
            if (!(c is MonoBehaviour m)) return;
            if (wczytywanie) nowe.Add(m);
            else Wywolaj(m, "Awake", null);
        }

        static MethodInfo Metoda(Type typ, string nazwa, int argumenty)
        {
            var klucz = (typ, nazwa, argumenty);
            if (!metody.TryGetValue(klucz, out MethodInfo mi))
            {
                mi = typ.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(x => x.Name == nazwa && x.GetParameters().Length == argumenty)
                    .OrderBy(x => x.DeclaringType == typ ? 0 : 1).FirstOrDefault();
                metody[klucz] = mi;
            }
            return mi;
        }

        /// <summary>Calls the method on one script; an IEnumerator result runs as a coroutine.</summary>
        static bool Wywolaj(MonoBehaviour m, string nazwa, object[] argumenty)
        {
            MethodInfo mi = Metoda(m.GetType(), nazwa, argumenty == null ? 0 : argumenty.Length);
            if (mi == null && argumenty != null) mi = Metoda(m.GetType(), nazwa, 0);
            if (mi == null) return false;
            try
            {
                object wynik = mi.Invoke(m, mi.GetParameters().Length == 0 ? null : argumenty);
                if (wynik is IEnumerator e) StartKorutyny(m, e);
            }
            catch (TargetInvocationException ex) { Blad(m, nazwa, ex.InnerException); }
            return true;
        }

        static void Blad(MonoBehaviour m, string nazwa, Exception ex)
        {
            string opis = $"{m.GetType().Name}.{nazwa} on {m.name}: {ex.GetType().Name}: {ex.Message}";
            Bledy.Add(opis);
            Wypisz("[blad] " + opis);
        }

        internal static void Wyslij(GameObject go, string metoda, object argument, bool zArgumentem, bool wymagaj)
        {
            bool ktos = false;
            foreach (MonoBehaviour m in go.komponenty.OfType<MonoBehaviour>().ToList())
                ktos |= Wywolaj(m, metoda, zArgumentem ? new[] { argument } : null);
            if (!ktos && wymagaj) Wypisz($"[blad] SendMessage {metoda} has no receiver on {go.name}");
        }

        /// <summary>SendMessage for the host: with an argument where one is given.</summary>
        public static void Wyslij(GameObject go, string metoda, object argument)
        {
            Wyslij(go, metoda, argument, argument != null, true);
        }

        // ---- coroutines ----
        sealed class Korutyna
        {
            public MonoBehaviour Wlasciciel;
            public IEnumerator Cialo;
            public float Do;
            public int OstatniaKlatka;
        }

        internal static void StartKorutyny(MonoBehaviour m, IEnumerator e)
        {
            Korutyna k = new Korutyna { Wlasciciel = m, Cialo = e };
            if (Krok(k)) korutyny.Add(k);
        }

        static bool Krok(Korutyna k)
        {
            bool dalej;
            try { dalej = k.Cialo.MoveNext(); }
            catch (Exception ex) { Blad(k.Wlasciciel, "coroutine", ex); return false; }
            if (!dalej) return false;
            k.OstatniaKlatka = Klatka;
            // Only WaitForSeconds delays a coroutine; any other yielded value, a nested coroutine
            // included, resumes it in the next frame after Update.
            k.Do = k.Cialo.Current is WaitForSeconds w ? Time.time + w.sekundy : 0;
            return true;
        }

        static void Korutyny()
        {
            foreach (Korutyna k in korutyny.ToList())
                if (k.OstatniaKlatka < Klatka && Time.time >= k.Do - 1e-4f && !Krok(k)) korutyny.Remove(k);
        }

        internal static void DodajRuch(Ani.Ruch r) { ruchy.RemoveAll(x => x.Cel == r.Cel && x.Wlasnosc == r.Wlasnosc); ruchy.Add(r); }

        // ---- physics ----
        internal static IEnumerable<Collider> Zderzacze() { return obiekty.SelectMany(o => o.komponenty).OfType<Collider>(); }

        static void Pudelko(Collider c, out Vector3 min, out Vector3 max)
        {
            Vector3 p = c.transform.position, s = c.transform.lossyScale;
            // Every collider is treated as an axis-aligned box the size of its world scale,
            // centred on the object, whatever its shape, size, centre or rotation, unlike Unity's
            // collider geometry.
            Vector3 h = new Vector3(Math.Abs(s.x) / 2, Math.Abs(s.y) / 2, Math.Abs(s.z) / 2);
            min = Vector3.Sub(p, h);
            max = Vector3.Add(p, h);
        }

        internal static float? PrzeciecieZPudelkiem(Vector3 o, Vector3 d, Collider c)
        {
            Pudelko(c, out Vector3 min, out Vector3 max);
            float t0 = 0, t1 = float.MaxValue;
            float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z }, mn = { min.x, min.y, min.z }, mx = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(dd[i]) < 1e-9f)
                {
                    if (oo[i] < mn[i] || oo[i] > mx[i]) return null;
                    continue;
                }
                float a = (mn[i] - oo[i]) / dd[i], b = (mx[i] - oo[i]) / dd[i];
                if (a > b) (a, b) = (b, a);
                t0 = Math.Max(t0, a);
                t1 = Math.Min(t1, b);
                if (t0 > t1) return null;
            }
            return t0;
        }

        static bool Nachodza(Collider a, Collider b)
        {
            Pudelko(a, out Vector3 amin, out Vector3 amax);
            Pudelko(b, out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && amax.x >= bmin.x && amin.y <= bmax.y && amax.y >= bmin.y && amin.z <= bmax.z && amax.z >= bmin.z;
        }

        static void Fizyka()
        {
            // Bodies move only by velocity times the frame time, once per frame before Update,
            // with no gravity, drag or push-apart, unlike Unity's physics, which steps at its
            // fixed rate.
            foreach (Rigidbody r in obiekty.SelectMany(o => o.komponenty).OfType<Rigidbody>().ToList())
                if (!r.isKinematic) r.transform.position = Vector3.Add(r.transform.position, r.velocity * Time.deltaTime);

            List<Collider> wszystkie = Zderzacze().ToList();
            List<Collider> ciala = wszystkie.Where(c => c.rigidbody).ToList();
            var teraz = new HashSet<(Collider, Collider)>();
            foreach (Collider a in ciala)
                foreach (Collider b in wszystkie)
                {
                    if (a == b || a.gameObject == b.gameObject || (b.rigidbody && ciala.IndexOf(b) < ciala.IndexOf(a))) continue;
                    if (!Nachodza(a, b)) continue;
                    var para = (a, b);
                    teraz.Add(para);
                    bool nowa = !styki.Contains(para);
                    // Triggers get only OnTriggerEnter, and solid contacts get OnCollisionStay on
                    // every overlapping frame and then OnCollisionExit, never OnCollisionEnter;
                    // Unity also sends OnTriggerStay, OnTriggerExit and OnCollisionEnter.
                    if (a.isTrigger || b.isTrigger)
                    {
                        if (nowa)
                        {
                            Wyslij(a.gameObject, "OnTriggerEnter", b, true, false);
                            Wyslij(b.gameObject, "OnTriggerEnter", a, true, false);
                        }
                    }
                    else
                    {
                        Wyslij(a.gameObject, "OnCollisionStay", new Collision(b.rigidbody), true, false);
                        Wyslij(b.gameObject, "OnCollisionStay", new Collision(a.rigidbody), true, false);
                    }
                }
            foreach (var para in styki)
                if (!teraz.Contains(para) && !para.Item1.isTrigger && !para.Item2.isTrigger && obiekty.Contains(para.Item1.gameObject))
                {
                    Wyslij(para.Item1.gameObject, "OnCollisionExit", new Collision(para.Item2.rigidbody), true, false);
                    Wyslij(para.Item2.gameObject, "OnCollisionExit", new Collision(para.Item1.rigidbody), true, false);
                }
            styki.Clear();
            styki.UnionWith(teraz);
        }

        static void Widocznosc()
        {
            foreach (Renderer r in obiekty.SelectMany(o => o.komponenty).OfType<Renderer>().ToList())
            {
                bool bylo;
                bool znane = widoczne.TryGetValue(r, out bylo);
                if (znane && bylo == r.enabled) continue;
                widoczne[r] = r.enabled;
                // Visibility follows renderer.enabled only, not any camera's view as in Unity; a
                // renderer that is disabled when first seen sends nothing.
                if (r.enabled) Wyslij(r.gameObject, "OnBecameVisible", null, false, false);
                else if (znane) Wyslij(r.gameObject, "OnBecameInvisible", null, false, false);
            }
        }

        // ---- GUI ----
        internal static bool Trafiony(Rect r, out Vector2 punkt)
        {
            punkt = default(Vector2);
            if (!klikGUI.HasValue) return false;
            Vector3 s = GUI.macierz.skala, t = GUI.macierz.przesuniecie;
            float x = (klikGUI.Value.x - t.x) / s.x, y = (klikGUI.Value.y - t.y) / s.y;
            punkt = new Vector2(x, y);
            return x >= r.x && x <= r.x + r.width && y >= r.y && y <= r.y + r.height;
        }

        internal static void Narysowano(string rodzaj, Rect r, string tekst)
        {
            Vector3 s = GUI.macierz.skala, t = GUI.macierz.przesuniecie;
            Kontrolki.Add(new KontrolkaGUI { Rodzaj = rodzaj, Tekst = tekst, X = r.x * s.x + t.x, Y = r.y * s.y + t.y, Szerokosc = r.width * s.x, Wysokosc = r.height * s.y });
        }
    }
}

namespace UnityEngine
{
    public static class GUI
    {
        internal static Matrix4x4 macierz = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));
        /// <summary>
        /// The skin is ignored and cannot be read back, unlike Unity's GUI.skin.
        /// </summary>
        public static GUISkin skin { set { } }
        /// <summary>
        /// Write-only here; Unity's GUI.matrix can also be read.
        /// </summary>
        public static Matrix4x4 matrix { set { macierz = value; } }

        public static string TextField(Rect position, string text, int maxLength)
        {
            // Every TextField takes all text typed this frame, whatever has keyboard focus; Unity
            // edits only the focused field.
            foreach (char c in Input.wpisane)
            {
                if (c == '\b') { if (text.Length > 0) text = text.Substring(0, text.Length - 1); }
                else if (text.Length < maxLength) text += c;
            }
            Stubs.Engine.Narysowano("TextField", position, text);
            return text;
        }

        public static void Label(Rect position, Texture image) { Stubs.Engine.Narysowano("Label", position, image ? image.name : ""); }

        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount)
        {
            int wiersze = Math.Max(1, (texts.Length + xCount - 1) / xCount);
            if (Stubs.Engine.Trafiony(position, out Vector2 p) && texts.Length > 0)
            {
                int kolumna = Math.Min(xCount - 1, (int)((p.x - position.x) / position.width * xCount));
                int wiersz = Math.Min(wiersze - 1, (int)((p.y - position.y) / position.height * wiersze));
                int i = wiersz * xCount + kolumna;
                if (i < texts.Length) selected = i;
            }
            Stubs.Engine.Narysowano("SelectionGrid", position, string.Join(" | ", texts.Select((t, i) => i == selected ? "[" + t + "]" : t)));
            return selected;
        }

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            if (Stubs.Engine.Trafiony(position, out Vector2 p))
                value = Mathf.Clamp(leftValue + (p.x - position.x) / position.width * (rightValue - leftValue), leftValue, rightValue - size);
            Stubs.Engine.Narysowano("HorizontalScrollbar", position, value.ToString("0.##"));
            return value;
        }

        /// <summary>
        /// The style is ignored, and the result is true in the frame of a click inside the
        /// rectangle; Unity's button reports a press that is released over it.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Stubs.Engine.Narysowano("Button", position, text);
            return Stubs.Engine.Trafiony(position, out Vector2 p);
        }
    }
}
