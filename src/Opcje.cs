/*
 * Draws an options screen with immediate-mode GUI, but only while the OPCJE object's renderer is
 * enabled. Start checks the screen's reported modes against six fixed sizes, fills the label list
 * and works out the grid layout. OnGUI then draws the resolution, quality and volume controls each
 * frame. Volume takes effect at once. Resolution, fullscreen and quality take effect only when
 * save is pressed, which also moves the columns for the chosen size, switches back to the menu and
 * starts odswierz to set the screen size again a second later.
 */
using UnityEngine;
[System.Serializable]
[ExecuteInEditMode]
public class Opcje : MonoBehaviour
{
    public GUIStyle SaveButtonStyle;
    public System.Object plik;
    public System.Object File;
    public Transform SoundSource;
    public Transform MENU;
    public Transform TWORCY;
    public Transform PROFILE;
    public Transform OPCJE;
    public bool roboczy_edytor;
    /// <summary>
    /// Used as the divisor for the GUI scale in OnGUI, so it must not be zero.
    /// </summary>
    public int nativeVerticalResolution;
    public int wysokosc_przycisku;
    public int x_zapisz;
    public int y_zapisz;
    public Texture2D rozdzielczosc_grafika;
    public Texture2D antialiasing_grafika;
    public Texture2D volume_grafika;
    /// <summary>
    /// Holds the scrollbar value. With a thumb of size 1 on a 0 to 10 track it goes up to 9, so
    /// dividing by 9 gives the 0 to 1 listener volume. The default 5 gives about 0.56.
    /// </summary>
    public float Volume = 5f;
    public int x_rozdzielczosc;
    public int y_rozdzielczosc;
    public int x_rozdzielczosc_gotowa;
    public int y_rozdzielczosc_gotowa;
    public int odstep_okienkowy;
    public string[] fullscreen_teksty;
    public GUISkin guiSkin;
    public Resolution[] rozdzielczosci;
    public string[] AA;
    public int AA_wybrany;
    /// <summary>
    /// Each res_ field holds the grid row of its size. They are static, so all instances share
    /// them.
    /// </summary>
    public static int res_800x600;
    public static int res_1024x768;
    public static int res_1280x800;
    public static int res_1280x960;
    public static int res_1440x900;
    public static int res_1680x1050;
    /// <summary>
    /// Copies the selected grid row on every OnGUI frame, as a static value.
    /// </summary>
    public static int wybrany_numer_rozdzielczosci = 1;
    /// <summary>
    /// Has room for seven labels. Start fills the slots from 0 upward.
    /// </summary>
    public string[] obslugiwane_rozdzielczosci = new string[7];
    public virtual void  Start()
    {
        // Applies Volume before any GUI is drawn, using the same division by 9 as OnGUI.
        AudioListener.volume = Volume / 9;
        rozdzielczosci = Screen.resolutions;
        // Resets the slot count so the labels are written from slot 0.
        numer_rozdzielczosci = 0;
        // A size that is not reported keeps -1, so it matches no slot.
        res_800x600 = res_1024x768 = res_1280x800 = res_1280x960 = res_1440x900 = res_1680x1050 = -1;
        // Turns the quality level into its index, so Fastest gives 0 and Beautiful gives 4. These
        // are the rows the save button turns back into levels.
        AA_wybrany = (int)QualitySettings.currentLevel;
        int i;
        int index = 0;
        Resolution[] resolutions = rozdzielczosci;
        // Each reported mode that matches a listed size takes the next slot. Slot numbers
        // therefore follow the order of Screen.resolutions. A size reported again, such as at
        // another refresh rate, keeps its first slot.
        for (int count = resolutions.Length; index < count; index = checked(index + 1))
        {
            // When roboczy_edytor is set, each pass writes plain labels into six slots with rows 0
            // to 5, sets the count to 6 and selects row 1. The 1024 x 768 check below is skipped
            // in this mode.
            if (roboczy_edytor)
            {
                numer_rozdzielczosci = 6;
                selectionGridInt = 1;
                obslugiwane_rozdzielczosci[0] = "800 x 600";
                obslugiwane_rozdzielczosci[1] = "1024 x 768";
                obslugiwane_rozdzielczosci[2] = "1280 x 800";
                obslugiwane_rozdzielczosci[3] = "1280 x 960";
                obslugiwane_rozdzielczosci[4] = "1440 x 900";
                obslugiwane_rozdzielczosci[5] = "1680 x 1050";
                res_800x600 = 0;
                res_1024x768 = 1;
                res_1280x800 = 2;
                res_1280x960 = 3;
                res_1440x900 = 4;
                res_1680x1050 = 5;
            }
            if (resolutions[index].width == 800 && resolutions[index].height == 600 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "800 x 600 (4:3)") < 0)
            {
                res_800x600 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "800 x 600 (4:3)";
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            if (!roboczy_edytor && resolutions[index].width == 1024 && resolutions[index].height == 768 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "1024 x 768 (4:3)") < 0)
            {
                res_1024x768 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "1024 x 768 (4:3)";
                // Selecting this slot makes 1024 x 768 the default row.
                selectionGridInt = numer_rozdzielczosci;
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            if (resolutions[index].width == 1280 && resolutions[index].height == 960 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "1280 x 960 (4:3)") < 0)
            {
                res_1280x960 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "1280 x 960 (4:3)";
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            if (resolutions[index].width == 1280 && resolutions[index].height == 800 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "1280 x 800 (16:9)") < 0)
            {
                res_1280x800 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "1280 x 800 (16:9)";
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            if (resolutions[index].width == 1440 && resolutions[index].height == 900 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "1440 x 900 (16:9)") < 0)
            {
                res_1440x900 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "1440 x 900 (16:9)";
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            if (resolutions[index].width == 1680 && resolutions[index].height == 1050 && System.Array.IndexOf(obslugiwane_rozdzielczosci, "1680 x 1050 (16:9)") < 0)
            {
                res_1680x1050 = numer_rozdzielczosci;
                obslugiwane_rozdzielczosci[numer_rozdzielczosci] = "1680 x 1050 (16:9)";
                numer_rozdzielczosci = checked(numer_rozdzielczosci + 1);
            }
            // Labels, heights and positions are rebuilt on every pass, so only the last pass's
            // values are kept. selectionStrings takes just the filled slots.
            selectionStrings = new string[numer_rozdzielczosci];
            for (i = 0; i < numer_rozdzielczosci; i = checked(i + 1))
            {
                selectionStrings[i] = obslugiwane_rozdzielczosci[i];
            }
            // For example, three sizes with 30 pixel buttons give a grid 90 pixels high.
            ResolutionGridHeight = checked(numer_rozdzielczosci * wysokosc_przycisku);
            FullscreenGridHeight = checked(2 * wysokosc_przycisku);
            // The save button sits at half the screen width, 100 pixels above the bottom.
            x_zapisz = Screen.width / 2;
            y_zapisz = checked(Screen.height - 100);
            x_rozdzielczosc_gotowa = x_rozdzielczosc;
            y_rozdzielczosc_gotowa = y_rozdzielczosc;
            // Puts the fullscreen grid below the resolution grid, plus the gap. With y 200, three
            // rows of 30 and a gap of 20, it lands at 310.
            FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
        }
    }

    /// <summary>
    /// Number of filled label slots, which is also the number of grid rows.
    /// </summary>
    public int numer_rozdzielczosci = 0;
    /// <summary>
    /// The selected resolution row. Start points it at the 1024 x 768 slot when that size is found.
    /// </summary>
    public int selectionGridInt = 0;
    public string[] selectionStrings;
    public bool fullscreen = true;
    /// <summary>
    /// The selected row of the fullscreen grid. Row 0 means fullscreen, and any other row means
    /// windowed.
    /// </summary>
    public int fullscreen_liczba;
    public int ResolutionGridHeight;
    public int FullscreenGridHeight;
    public int FullscreenGridY;
    public virtual void  OnGUI()
    {
        // Nothing is drawn unless the options object is visible. Save hides that object, which
        // stops the drawing.
        if (OPCJE.renderer.enabled)
        {
            GUI.skin = guiSkin;
            // Worked out again every frame so the columns follow the current screen width.
            x_zapisz = Screen.width / 2;
            // Integer division makes the scale step in whole numbers, never below 1. For example,
            // 1536/768 gives 2, 900/768 gives 1 and 600/768 also gives 1.
            GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Mathf.Max(1, Screen.height / nativeVerticalResolution), Mathf.Max(1, Screen.height / nativeVerticalResolution), 1));
            // The three columns start at a quarter, a half and three quarters of the width, each
            // moved 99 pixels left. At width 1024 they start at 157, 413 and 669.
            GUI.Label(checked(new Rect(x_zapisz / 2 - 99, y_rozdzielczosc_gotowa - 50, rozdzielczosc_grafika.width, rozdzielczosc_grafika.height)), rozdzielczosc_grafika);
            GUI.Label(checked(new Rect(x_zapisz - 99, y_rozdzielczosc_gotowa - 50, antialiasing_grafika.width, antialiasing_grafika.height)), antialiasing_grafika);
            GUI.Label(checked(new Rect(x_zapisz + x_zapisz / 2 - 99, y_rozdzielczosc_gotowa - 50, volume_grafika.width, volume_grafika.height)), volume_grafika);
            selectionGridInt = GUI.SelectionGrid(new Rect(checked(x_zapisz / 2 - 99), y_rozdzielczosc_gotowa, 188, ResolutionGridHeight), selectionGridInt, selectionStrings, 1);
            wybrany_numer_rozdzielczosci = selectionGridInt;
            // The fullscreen grid is hidden while the 1680 x 1050 row is selected, because saving
            // that size forces fullscreen. fullscreen_liczba keeps its last value in the meantime.
            if (!(selectionGridInt == res_1680x1050))
            {
                fullscreen_liczba = GUI.SelectionGrid(new Rect(checked(x_zapisz / 2 - 99), FullscreenGridY, 188, FullscreenGridHeight), fullscreen_liczba, fullscreen_teksty, 1);
            }
            // The quality grid is five buttons high.
            AA_wybrany = GUI.SelectionGrid(checked(new Rect(x_zapisz - 99, y_rozdzielczosc_gotowa, 188, wysokosc_przycisku * 5)), AA_wybrany, AA, 1);
            // Volume changes take effect every frame, without pressing save.
            Volume = GUI.HorizontalScrollbar(new Rect(checked(x_zapisz + x_zapisz / 2 - 99), y_rozdzielczosc_gotowa, 188, 50), Volume, 1f, 0f, 10f);
            AudioListener.volume = Volume / 9;
            if (fullscreen_liczba == 0)
            {
                fullscreen = true;
            }
            else
            {
                fullscreen = false;
            }
            // Save plays the click sound, then applies resolution, quality and layout, in that
            // order.
            if (GUI.Button(new Rect(checked(x_zapisz - 99), y_zapisz, 188, 50), string.Empty, SaveButtonStyle))
            {
                SoundSource.audio.Play();
                // res_ fields of modes never reported stay -1 and match no selection. The first
                // matching branch wins, checked in this order.
                int selected = selectionGridInt;
                if (selected == res_800x600)
                {
                    Screen.SetResolution(800, 600, fullscreen);
                    // Each size moves the column y by its own amount from y_rozdzielczosc: -130
                    // for 800 x 600, 0 for 1024 x 768, +20 for 1280 x 800, +120 for 1280 x 960,
                    // +60 for 1440 x 900 and +130 for 1680 x 1050. With y_rozdzielczosc 250, 1280
                    // x 960 gives 370.
                    y_rozdzielczosc_gotowa = checked(y_rozdzielczosc - 130);
                    // Moves the fullscreen grid along with the columns, using the same formula as
                    // Start.
                    FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                }
                else
                {
                    if (selected == res_1024x768)
                    {
                        Screen.SetResolution(1024, 768, fullscreen);
                        y_rozdzielczosc_gotowa = y_rozdzielczosc;
                        FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                    }
                    else
                    {
                        if (selected == res_1280x800)
                        {
                            Screen.SetResolution(1280, 800, fullscreen);
                            y_rozdzielczosc_gotowa = checked(y_rozdzielczosc + 20);
                            FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                        }
                        else
                        {
                            if (selected == res_1280x960)
                            {
                                Screen.SetResolution(1280, 960, fullscreen);
                                y_rozdzielczosc_gotowa = checked(y_rozdzielczosc + 120);
                                FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                            }
                            else
                            {
                                if (selected == res_1440x900)
                                {
                                    Screen.SetResolution(1440, 900, fullscreen);
                                    y_rozdzielczosc_gotowa = checked(y_rozdzielczosc + 60);
                                    FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                                }
                                else
                                {
                                    if (selected == res_1680x1050)
                                    {
                                        // This size is always set to fullscreen, whatever the
                                        // fullscreen grid shows.
                                        fullscreen = true;
                                        Screen.SetResolution(1680, 1050, fullscreen);
                                        y_rozdzielczosc_gotowa = checked(y_rozdzielczosc + 130);
                                        FullscreenGridY = checked(y_rozdzielczosc_gotowa + numer_rozdzielczosci * wysokosc_przycisku + odstep_okienkowy);
                                    }
                                }
                            }
                        }
                    }
                }
                // Rows 0 to 4 map to the quality levels in order. Any other row leaves the level
                // unchanged.
                int quality = AA_wybrany;
                if (quality == 0)
                {
                    QualitySettings.currentLevel = QualityLevel.Fastest;
                }
                else
                {
                    if (quality == 1)
                    {
                        QualitySettings.currentLevel = QualityLevel.Fast;
                    }
                    else
                    {
                        if (quality == 2)
                        {
                            QualitySettings.currentLevel = QualityLevel.Simple;
                        }
                        else
                        {
                            if (quality == 3)
                            {
                                QualitySettings.currentLevel = QualityLevel.Good;
                            }
                            else
                            {
                                if (quality == 4)
                                {
                                    QualitySettings.currentLevel = QualityLevel.Beautiful;
                                }
                            }
                        }
                    }
                }
                // The button position is worked out from the screen size as it reads in this
                // frame.
                x_zapisz = Screen.width / 2;
                y_zapisz = checked(Screen.height - 100);
                // odswierz sets the size again one second later.
                StartCoroutine_Auto(odswierz());
                // Switches to the menu so that only MENU stays visible. Turning off OPCJE stops
                // this GUI from drawing.
                MENU.renderer.enabled = true;
                TWORCY.renderer.enabled = false;
                this.PROFILE.renderer.enabled = false;
                OPCJE.renderer.enabled = false;
            }
        }
    }

    /// <summary>
    /// Waits one second, then calls SetResolution with the current width and height and the
    /// fullscreen flag chosen at save.
    /// </summary>
    public virtual System.Collections.IEnumerator odswierz()
    {
        yield return new WaitForSeconds(1);
        Screen.SetResolution(Screen.width, Screen.height, fullscreen);
    }
}
