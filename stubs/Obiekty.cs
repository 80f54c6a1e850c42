// Stand-in for the Unity engine's objects and components (shared/unity-api.md): game objects with
// tags, components found by type or class name, a transform hierarchy, and the shortcut getters.
// Not Unity's code; the engine loop that calls the scripts is in Silnik.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; internal set; }

        /// <summary>
        /// True for any non-null reference; Unity's operator also gives false for destroyed
        /// objects.
        /// </summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Stubs.Engine.Obiekty)
                foreach (Component c in go.komponenty)
                    if (type.IsInstanceOfType(c)) return c;
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> komponenty = new List<Component>();
        public string tag { get; set; }
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, null) { }

        /// <summary>
        /// The second argument sets the tag; Unity's two-argument constructor takes component types
        /// instead.
        /// </summary>
        public GameObject(string name, string tag)
        {
            this.name = name;
            this.tag = tag;
            transform = (Transform)AddComponent(typeof(Transform));
            Stubs.Engine.Dodaj(this);
        }

        /// <summary>
        /// An undefined tag gives null here, unlike Unity, which throws; the first match in
        /// creation order is returned.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Stubs.Engine.Obiekty.FirstOrDefault(o => o.tag == tag);
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent wymog in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(wymog.typ) == null) AddComponent(wymog.typ);
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            komponenty.Add(c);
            Stubs.Engine.NowyKomponent(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type) { return komponenty.FirstOrDefault(type.IsInstanceOfType); }

        public Component GetComponent(string type) { return komponenty.FirstOrDefault(c => c.GetType().Name == type); }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        internal Component[] GetComponents(Type type) { return komponenty.Where(type.IsInstanceOfType).ToArray(); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public override string name { get { return gameObject.name; } }
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
        public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
        public GUIText guiText { get { return (GUIText)GetComponent(typeof(GUIText)); } }
        public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }
        public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }
        public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
        public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }
        public ParticleEmitter particleEmitter { get { return (ParticleEmitter)GetComponent(typeof(ParticleEmitter)); } }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component[] GetComponents(Type type) { return gameObject.GetComponents(type); }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            Stubs.Engine.Wyslij(gameObject, methodName, null, false, options == SendMessageOptions.RequireReceiver);
        }
    }

    public class Behaviour : Component
    {
        bool wlaczony = true;
        /// <summary>
        /// Setting this only flips the flag; Unity also calls OnEnable or OnDisable when it
        /// changes.
        /// </summary>
        public bool enabled
        {
            get { return wlaczony; }
            set { wlaczony = value; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public MonoBehaviour() { }

        public void StartCoroutine(IEnumerator routine) { Stubs.Engine.StartKorutyny(this, routine); }

        public void StartCoroutine(string methodName)
        {
            // GetMethod without binding flags finds only public methods, so a private coroutine
            // fails here, while Unity's string form also starts non-public ones.
            object wynik = GetType().GetMethod(methodName, Type.EmptyTypes).Invoke(this, null);
            StartCoroutine((IEnumerator)wynik);
        }

        public void StartCoroutine_Auto(IEnumerator routine) { StartCoroutine(routine); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component
    {
        Vector3 lokalnaPozycja;
        Quaternion lokalnyObrot = Quaternion.identity;
        Transform rodzic;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 localPosition { get { return lokalnaPozycja; } set { lokalnaPozycja = value; } }

        public Quaternion localRotation { get { return lokalnyObrot; } set { lokalnyObrot = value.Normalized; } }

        internal Quaternion rotation
        {
            get { return rodzic ? Quaternion.Mul(rodzic.rotation, lokalnyObrot) : lokalnyObrot; }
            set { lokalnyObrot = (rodzic ? Quaternion.Mul(rodzic.rotation.Inverse, value) : value).Normalized; }
        }

        internal Vector3 lossyScale { get { return rodzic ? Vector3.Scale(rodzic.lossyScale, localScale) : localScale; } }

        public Vector3 position
        {
            get { return rodzic ? rodzic.TransformPoint(lokalnaPozycja) : lokalnaPozycja; }
            set { lokalnaPozycja = rodzic ? rodzic.InverseTransformPoint(value) : value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.Euler(); }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward { get { return Quaternion.Rotate(rotation, Vector3.forward); } }

        public Transform parent
        {
            get { return rodzic; }
            set
            {
                // World position and rotation are kept, but localScale is left as it is, so the
                // world scale can change; Unity also keeps the world scale where it can.
                Vector3 p = position;
                Quaternion r = rotation;
                rodzic = value;
                position = p;
                rotation = r;
            }
        }

        internal Vector3 TransformPoint(Vector3 p) { return Vector3.Add(position, Quaternion.Rotate(rotation, Vector3.Scale(lossyScale, p))); }

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 v = Quaternion.Rotate(rotation.Inverse, Vector3.Sub(p, position));
            return new Vector3(v.x / s.x, v.y / s.y, v.z / s.z);
        }

        public void Rotate(Vector3 eulers) { localRotation = Quaternion.Mul(lokalnyObrot, Quaternion.Euler(eulers)); }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }

        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }

        internal void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 kierunek = Vector3.Sub(worldPosition, position);
            if (kierunek.Length > 1e-6f) rotation = Quaternion.LookRotation(kierunek, worldUp);
        }

        public Vector3 TransformDirection(Vector3 direction) { return Quaternion.Rotate(rotation, direction); }
        public Vector3 TransformDirection(float x, float y, float z) { return TransformDirection(new Vector3(x, y, z)); }
    }
}
