// Stand-in for the AniMate tween library: Ani.Mate.To records a move of a named property (here the
// camera's position) to a Vector3 over the given seconds; the engine loop advances it each frame.
using System.Collections;
using UnityEngine;

public class Ani
{
    public static Ani Mate { get; } = new Ani();

    public void To(Object target, float duration, Hashtable props)
    {
        foreach (DictionaryEntry e in props)
        {
            var wlasnosc = target.GetType().GetProperty((string)e.Key);
            Stubs.Engine.DodajRuch(new Ruch
            {
                Cel = target, Wlasnosc = wlasnosc, Od = (Vector3)wlasnosc.GetValue(target), Do = (Vector3)e.Value,
                Start = Time.time, Czas = duration
            });
        }
    }

    internal sealed class Ruch
    {
        internal Object Cel;
        internal System.Reflection.PropertyInfo Wlasnosc;
        internal Vector3 Od, Do;
        internal float Start, Czas;

        /// <summary>Moves the property on; true once it has arrived.</summary>
        internal bool Krok(float teraz)
        {
            float t = Czas <= 0 ? 1 : Mathf.Clamp01((teraz - Start) / Czas);
            Wlasnosc.SetValue(Cel, Vector3.Add(Od, Vector3.Sub(Do, Od) * t));
            return t >= 1;
        }
    }
}
