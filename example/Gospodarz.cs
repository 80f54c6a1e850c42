// The example host: Unity's part around the game's scripts. It loads the scene (Scena), runs frames
// on the engine loop in stubs/, and turns typed commands into clicks, keys and text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Stubs;
using UnityEngine;

/// <summary>
/// Runs the engine one frame at a time for typed commands, and filters its output: every engine
/// line passes through Zapisz, which holds back a line already written in the frame just before.
/// </summary>
public sealed class Gospodarz
{
    /// <summary>
    /// Usage text. Program prints it at startup, and Wykonaj prints it for an unknown command, a
    /// missing argument or a number that will not parse.
    /// </summary>
    public const string Polecenia = "click NAME | gui X Y | type TEXT | key NAME [SECONDS] | wait SECONDS | send NAME METHOD [ARG] | show | quit";

    readonly Action<string> pisz;
    /// <summary>
    /// Lines from the last finished frame and from the running one. Klatka swaps the two sets and
    /// clears one, so they are reused rather than rebuilt.
    /// </summary>
    HashSet<string> poprzednie = new HashSet<string>(), biezace = new HashSet<string>();
    int pominiete;

    public Gospodarz(Action<string> pisz)
    {
        this.pisz = pisz;
        // Every engine line goes through the repeat filter, and the engine gets Scena.Zbuduj as
        // its level builder.
        Engine.Wyjscie = Zapisz;
        Engine.BudujPoziom = Scena.Zbuduj;
    }

    /// <summary>Level 0, whose LevelLoader loads the farm; returns once the menu stands.</summary>
    public void Uruchom()
    {
        // Starts from fresh engine state. Frames run until the level index leaves 0 or the engine
        // ends, then half a second more passes before the first summary.
        Engine.Reset();
        Engine.Wczytaj(0);
        while (Application.loadedLevel == 0 && !Engine.Zakonczono) Klatka();
        Czekaj(0.5f);
        Podsumuj();
    }

    /// <summary>Carries out one command; false once the program should end.</summary>
    public bool Wykonaj(string linia)
    {
        // Empty entries are dropped, so a run of spaces separates words just as one space does.
        string[] s = linia.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # run no frame and print no summary, and the program
        // keeps going.
        if (s.Length == 0 || s[0].StartsWith("#")) return true;
        // This is the text after the command word with its inner spaces kept, so names and typed
        // text may contain spaces: "type  a b" gives "a b".
        string reszta = linia.Trim().Substring(s[0].Length).Trim();
        try
        {
            switch (s[0])
            {
                case "click":
                    GameObject go = Obiekt(reszta);
                    if (go == null) break;
                    // Press and release fall in separate frames.
                    Engine.Wcisnij(go);
                    Klatka();
                    Engine.Pusc(go);
                    Klatka();
                    break;
                case "gui":
                    Engine.KliknijGUI(Liczba(s[1]), Liczba(s[2]));
                    Klatka();
                    Klatka();
                    break;
                case "type":
                    // A literal backslash followed by b in the input becomes a backspace
                    // character.
                    Engine.Wpisz(reszta.Replace("\\b", "\b"));
                    Klatka();
                    break;
                case "key":
                    // Without SECONDS the key is held for one time step. The host then waits that
                    // long and runs one more frame.
                    float ile = s.Length > 2 ? Liczba(s[2]) : Engine.KrokCzasu;
                    Engine.Trzymaj(s[1], ile);
                    Czekaj(ile);
                    Klatka();
                    break;
                case "wait":
                    Czekaj(Liczba(s[1]));
                    break;
                case "send":
                    GameObject cel = Obiekt(s[1]);
                    if (cel == null) break;
                    Engine.Wyslij(cel, s[2], s.Length > 3 ? Argument(s[3]) : null);
                    Klatka();
                    break;
                case "show":
                    Pokaz();
                    break;
                case "quit":
                    return false;
                default:
                    pisz("unknown command; commands: " + Polecenia);
                    break;
            }
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
        {
            pisz("unknown command; commands: " + Polecenia);
        }
        Podsumuj();
        // Returns false whenever the engine has ended, not only after quit.
        return !Engine.Zakonczono;
    }

    GameObject Obiekt(string nazwa)
    {
        GameObject go = Engine.Znajdz(nazwa);
        // A missing name is reported, and click or send then runs no frame.
        if (go == null) pisz("no object named " + nazwa);
        return go;
    }

    /// <summary>
    /// Invariant culture, so "0.5" is a half on any locale.
    /// </summary>
    static float Liczba(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static object Argument(string s)
    {
        // Tried in the order int, bool, string: "3" gives 3, "true" gives true, and "3.5" stays
        // the string "3.5".
        if (int.TryParse(s, out int i)) return i;
        if (bool.TryParse(s, out bool b)) return b;
        return s;
    }

    void Czekaj(float sekundy)
    {
        // Half a step comes off the end time so float drift cannot add a frame. With a step of
        // 0.02, wait 0.1 stops once time reaches 0.10, which is at least 0.09: 5 frames. The
        // do-loop runs one frame even for 0 seconds.
        float koniec = Time.time + sekundy - Engine.KrokCzasu / 2;
        do Klatka(); while (Time.time < koniec && !Engine.Zakonczono);
    }

    /// <summary>
    /// After each frame, its lines become the previous frame's. The older set is cleared and
    /// collects the next frame.
    /// </summary>
    void Klatka()
    {
        Engine.Klatka1();
        (poprzednie, biezace) = (biezace, poprzednie);
        biezace.Clear();
    }

    // A line printed again in the very next frame (an overlay printing every frame) is counted, not shown.
    void Zapisz(string linia)
    {
        // Only the frame just before counts. A line written twice within one frame is printed
        // twice unless that previous frame had it.
        biezace.Add(linia);
        if (poprzednie.Contains(linia)) pominiete++;
        else pisz(linia);
    }

    void Podsumuj()
    {
        if (pominiete > 0) pisz($"({pominiete} log lines repeated frame after frame not shown)");
        pominiete = 0;
    }

    /// <summary>
    /// Objects moved far up or down count as hidden. Scena parks Sklep and Male_menu_cale at y 1000
    /// and Kolo at -50.
    /// </summary>
    static bool Odlozony(Transform t) { float y = t.position.y; return y > 500 || y < -40; }

    void Pokaz()
    {
        var obiekty = Engine.Obiekty;
        pisz($"== time {Time.time:0.0} s, level {Application.loadedLevel}, screen {Screen.width}x{Screen.height}, money {KASA_licznik.stan_kasy}$, clock {Zegar.playTime:0.0} s, playing {MENU_Start_Start_Gry.gra_wlaczona}");
        // Listed only with an enabled renderer and a position Odlozony does not treat as parked.
        pisz("shown: " + string.Join(", ", obiekty.Where(o => o.GetComponent<Renderer>() is Renderer r && r.enabled && !Odlozony(o.transform)).Select(o => o.name)));
        foreach (GameObject o in obiekty)
        {
            if (o.GetComponent<GUIText>() is GUIText g && g.enabled && g.text != "") pisz($"text {o.name}: {g.text.Replace("\n", " / ")}");
            if (o.GetComponent<TextMesh>() is TextMesh m && m.text != "" && o.GetComponent<Renderer>().enabled && !Odlozony(o.transform)) pisz($"text {o.name}: {m.text}");
        }
        // Buttons are children of either menu root that have a collider. Their local y is printed
        // to tell them apart.
        pisz("buttons: " + string.Join(", ", obiekty.Where(o => o.transform.parent && (o.transform.parent.name == "Menu_cale" || o.transform.parent.name == "Male_menu_cale") && o.GetComponent<Collider>() && !Odlozony(o.transform))
            .Select(o => $"{o.name} y={o.transform.localPosition.y:0.##}")));
        foreach (KontrolkaGUI k in Engine.Kontrolki) pisz("gui " + k);
    }
}
