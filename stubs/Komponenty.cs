// Stand-in for the Unity engine's components and services (shared/unity-api.md): renderers, sound,
// GUI text, animation, bodies, colliders, cameras, input, screen, time and PlayerPrefs, with the
// behaviour the game's scripts rely on. Nothing is drawn or heard: the host is told instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Material : Object
    {
        internal readonly Dictionary<string, Vector2> przesuniecia = new Dictionary<string, Vector2>();
        public Color color { get; set; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { przesuniecia[propertyName] = offset; }
    }

    public class Renderer : Component
    {
        readonly Material mat = new Material();
        public bool enabled { get; set; } = true;
        public Material material { get { return mat; } }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// isPlaying stays true for exactly one second after each Play, whatever the clip, and
        /// nothing is heard; in Unity it follows the clip's length.
        /// </summary>
        internal const float DlugoscKlipu = 1f;
        float grajDo = -1;
        public void Play()
        {
            grajDo = Time.time + DlugoscKlipu;
            Stubs.Engine.Dzwiek(this);
        }
        public bool isPlaying { get { return Time.time < grajDo; } }
        public float volume { get; set; } = 1;
        public float minVolume { get; set; }
        public float maxVolume { get; set; } = 1;
        public float rolloffFactor { get; set; } = 1;
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1;
    }

    public class GUIElement : Behaviour { }

    public class GUIText : GUIElement
    {
        readonly Material mat = new Material();
        public string text { get; set; } = "";
        public Vector2 pixelOffset { get; set; }
        public float lineSpacing { get; set; } = 1;
        public Material material { get { return mat; } }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public class ParticleEmitter : Component
    {
        public bool emit { get; set; }
    }

    public class AnimationState
    {
        public float speed { get; set; } = 1;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> stany = new Dictionary<string, AnimationState>();
        internal string klip;
        public AnimationState this[string name]
        {
            get
            {
                if (!stany.TryGetValue(name, out AnimationState s)) stany[name] = s = new AnimationState();
                return s;
            }
        }
        /// <summary>
        /// CrossFade switches the clip at once, ignoring fade length and mode, and Rewind does
        /// nothing.
        /// </summary>
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { klip = animation; }
        public bool Play(string animation) { klip = animation; return true; }
        public void Stop(string name) { if (klip == name) klip = null; }
        public void Rewind(string name) { }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public float mass { get; set; } = 1;
        public bool isKinematic { get; set; }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }

    public class WheelCollider : Collider
    {
        public float motorTorque { get; set; }
    }

    public class Collision
    {
        internal Collision(Rigidbody r) { rigidbody = r; }
        public Rigidbody rigidbody { get; private set; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public struct Ray
    {
        internal Vector3 poczatek, kierunek;
        internal Ray(Vector3 origin, Vector3 direction) { poczatek = origin; kierunek = direction.Normalized; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            float najblizej = distance;
            foreach (Collider c in Stubs.Engine.Zderzacze())
            {
                float? t = Stubs.Engine.PrzeciecieZPudelkiem(ray.poczatek, ray.kierunek, c);
                if (t.HasValue && t.Value <= najblizej)
                {
                    najblizej = t.Value;
                    hitInfo.collider = c;
                }
            }
            return hitInfo.collider;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The vertical field of view is fixed at 60 degrees, Unity's default, with no fieldOfView
        /// to change it.
        /// </summary>
        const float PolowaPolaWidzenia = 30f;

        public static Camera main
        {
            get
            {
                return Stubs.Engine.Obiekty.Where(o => o.tag == "MainCamera")
                    .Select(o => (Camera)o.GetComponent(typeof(Camera))).FirstOrDefault(c => c && c.enabled);
            }
        }

        static float Tg { get { return (float)Math.Tan(PolowaPolaWidzenia * Math.PI / 180); } }
        static float Proporcja { get { return (float)Screen.width / Screen.height; } }

        /// <summary>The screen point of a world point in front of the camera.</summary>
        internal bool NaEkranie(Vector3 punkt, out Vector3 ekran)
        {
            Vector3 l = Quaternion.Rotate(transform.rotation.Inverse, Vector3.Sub(punkt, transform.position));
            ekran = new Vector3((l.x / l.z / (Tg * Proporcja) + 1) / 2 * Screen.width, (l.y / l.z / Tg + 1) / 2 * Screen.height, 0);
            return l.z > 0.01f;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 kierunek = new Vector3((2 * position.x / Screen.width - 1) * Tg * Proporcja, (2 * position.y / Screen.height - 1) * Tg, 1);
            return new Ray(transform.position, transform.TransformDirection(kierunek));
        }
    }

    public class Texture : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; name = "tekstura"; }
    }

    public class GUISkin : Object { }
    public class GUIStyle { }

    public enum QualityLevel { Fastest = 0, Fast, Simple, Good, Beautiful }
    public enum PlayMode { StopAll = 4 }
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel { get; set; } = QualityLevel.Good;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type typ;
        public RequireComponent(Type requiredComponent) { typ = requiredComponent; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float sekundy;
        public WaitForSeconds(float seconds) { sekundy = seconds; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1024;
        public static int height { get; private set; } = 768;
        public static Resolution[] resolutions
        {
            get
            {
                int[,] tryby = Stubs.Engine.TrybyEkranu;
                Resolution[] r = new Resolution[tryby.GetLength(0)];
                for (int i = 0; i < r.Length; i++) { r[i].width = tryby[i, 0]; r[i].height = tryby[i, 1]; }
                return r;
            }
        }
        /// <summary>
        /// The fullscreen argument is ignored and the size changes at once; Unity also switches
        /// fullscreen mode and applies the change when the frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float smoothDeltaTime { get; internal set; }
        public static float timeScale { get; internal set; } = 1;
    }

    public static class Input
    {
        internal static readonly HashSet<string> klawisze = new HashSet<string>();
        internal static bool wcisniecie;
        internal static string wpisane = "";

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>
        /// Only Pion and Poziom exist, jumping straight to -1, 0 or 1 from the keys up, down, left
        /// and right with no smoothing; any other name gives 0, where Unity throws.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            if (axisName == "Pion") return (klawisze.Contains("up") ? 1 : 0) - (klawisze.Contains("down") ? 1 : 0);
            if (axisName == "Poziom") return (klawisze.Contains("right") ? 1 : 0) - (klawisze.Contains("left") ? 1 : 0);
            return 0;
        }
        /// <summary>
        /// Only Fire1 and mouse button 0 respond; Unity throws for a button name that is not set
        /// up.
        /// </summary>
        public static bool GetButtonDown(string buttonName) { return buttonName == "Fire1" && wcisniecie; }
        public static bool GetKey(string name) { return klawisze.Contains(name); }
        public static bool GetMouseButtonDown(int button) { return button == 0 && wcisniecie; }
    }

    public static class Application
    {
        /// <summary>
        /// Fixed values here, as in a built player; in the Unity editor they can differ.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static int loadedLevel { get; internal set; }
        public static int targetFrameRate { get; set; } = -1;
        public static void LoadLevel(int index) { Stubs.Engine.ZaladujPozniej(index); }
        public static void Quit() { Stubs.Engine.Wyjdz(); }
    }

    /// <summary>Kept in a text file (PLAYERPREFS_FILE, by default playerprefs.txt in the working folder).</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> wartosci;
        static string plik;

        internal static void Zapomnij() { wartosci = null; }

        static Dictionary<string, object> Wartosci()
        {
            if (wartosci != null) return wartosci;
            plik = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
            if (string.IsNullOrEmpty(plik)) plik = "playerprefs.txt";
            wartosci = new Dictionary<string, object>();
            if (File.Exists(plik))
                foreach (string linia in File.ReadAllLines(plik))
                {
                    string[] p = linia.Split('\t');
                    if (p.Length != 3) continue;
                    string klucz = Odkoduj(p[0]);
                    if (p[1] == "i") wartosci[klucz] = int.Parse(p[2]);
                    else wartosci[klucz] = Odkoduj(p[2]);
                }
            return wartosci;
        }

        static string Zakoduj(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
        static string Odkoduj(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

        /// <summary>
        /// Every set rewrites the whole file at once, whereas Unity writes PlayerPrefs to disk on
        /// Save or on quit.
        /// </summary>
        static void Ustaw(string key, object value)
        {
            Wartosci()[key] = value;
            File.WriteAllLines(plik, wartosci.Select(kv => Zakoduj(kv.Key) + "\t" + (kv.Value is int ? "i\t" + kv.Value : "s\t" + Zakoduj((string)kv.Value))));
        }

        public static int GetInt(string key) { return Wartosci().TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static void SetInt(string key, int value) { Ustaw(key, value); }
        public static string GetString(string key) { return Wartosci().TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetString(string key, string value) { Ustaw(key, value ?? ""); }
    }

    public static class Random
    {
        /// <summary>
        /// Fixed seed 1, so every run draws the same numbers, unlike Unity's generator.
        /// </summary>
        internal static System.Random los = new System.Random(1);
        public static float Range(float min, float max) { return min + (float)los.NextDouble() * (max - min); }
        public static int Range(int min, int max) { return max <= min ? min : los.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Stubs.Engine.Wypisz(message == null ? "Null" : message.ToString()); }
    }
}
