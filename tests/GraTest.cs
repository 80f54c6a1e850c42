// Shared start for the tests: the example host's own scene, PlayerPrefs in a temporary file, the
// game's static fields back at their initial values, and no script error left at the end.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Stubs;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GraTest : IDisposable
{
    protected readonly StringBuilder Wyjscie = new StringBuilder();
    protected readonly Gospodarz Gra;
    readonly string plik = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    // The game's static fields as the program starts, put back before every test.
    static readonly Dictionary<FieldInfo, object> Poczatkowe = typeof(KASA_licznik).Assembly.GetTypes()
        .Where(t => !t.ContainsGenericParameters)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .ToDictionary(f => f, f => f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null));

    protected GraTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", plik);
        foreach (var f in Poczatkowe) f.Key.SetValue(null, f.Value is Array a ? a.Clone() : f.Value);
        Gra = new Gospodarz(l => Wyjscie.AppendLine(l));
        Gra.Uruchom();
    }

    public void Dispose()
    {
        File.Delete(plik);
        Assert.True(Engine.Bledy.Count == 0, string.Join("\n", Engine.Bledy.Distinct()));
    }

    protected void W(params string[] polecenia) { foreach (string p in polecenia) Gra.Wykonaj(p); }

    protected static readonly string Kasuj = new string('\b', 8);

    protected static GameObject O(string nazwa) { return Engine.Znajdz(nazwa); }
    protected static T K<T>(string nazwa) where T : Component { return O(nazwa).GetComponent<T>(); }
    protected static bool Widac(string nazwa) { return K<Renderer>(nazwa).enabled; }
    protected static float Y(string nazwa) { return O(nazwa).transform.localPosition.y; }

    /// <summary>Name entry for a new profile, then the goal screen until play runs.</summary>
    protected void NowaGra(string nazwa = "Ania", int profil = 1)
    {
        W("click Start", "click Profil_" + profil, "type " + Kasuj + nazwa, "click Nazwa_profilu", "wait 2.2");
    }

    /// <summary>Puts the tractor into a trigger for a frame, and out again.</summary>
    protected void Przejazd(string wyzwalacz)
    {
        O("Traktor").transform.position = O(wyzwalacz).transform.position;
        W("wait 0.04");
        O("Traktor").transform.position = new Vector3(0, -200, 0);
        W("wait 0.04");
    }
}
