/*
 * Text entry and confirm button shown while NAZWA_GRACZA renders. OnGUI draws a centred field, and
 * Update lifts the button into place. A click or held Enter, with a name that is not empty, the
 * placeholder or one of six "Player N" defaults, starts zapisz. zapisz writes the name and zeroed
 * stats under numer_profilu's keys, hides the panel, places the clock text and registers financial
 * goals. It then shows the goal for a set time before starting clock, money, route and sounds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
[ExecuteInEditMode]
public class MENU_podaj_nazwe_profilu : MonoBehaviour 
{

public AudioSource traktor_audio1;
public AudioSource traktor_audio2;
public Pauza MALE_MENU;


public CelGry_i_Etapu cel_etapu;
public int czas_wyswietlania_celu_gry = 0;

public Transform dzwiek;
public Transform cel_gry_pokaz;
public int poz_x;
public int poz_y;

/// <summary>
/// Placeholder shown in the field; it is eight characters, matching the field's limit, and is
/// rejected as a name.
/// </summary>
public string nowa_nazwa_profilu = "........";
public GUISkin guiSkin;
public Transform NAZWA_GRACZA;


/// <summary>
/// Static, so one value is shared by every instance; zapisz writes keys only for values 1 to 6.
/// </summary>
public static int numer_profilu;

public Transform tekst_zegar;
public Zegar CZAS;
public int czas_profilu;

public KASA_licznik KASA;
public int kasa_profilu;

public FlythoughController TRASA;
public TablicaHodowli tablica_hodowli;
public TablicaSklepuCeny tablica_cen_sklepu;
public TablicaOtwieraniaSklepu tablica_otwierania_sklepu;





/// <summary>
/// Looks up collaborators by tag, overwriting any Inspector assignment; the three tables share one
/// tagged object.
/// </summary>
public void Awake ()
{

	CZAS = (Zegar)GameObject.FindWithTag("ZEGAR").GetComponent("Zegar");
	KASA = (KASA_licznik)GameObject.FindWithTag("KASA").GetComponent("KASA_licznik");

	TRASA = (FlythoughController)GameObject.FindWithTag("Trasa Controller").GetComponent("FlythoughController");
tablica_hodowli = (TablicaHodowli)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaHodowli");
tablica_cen_sklepu = (TablicaSklepuCeny)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaSklepuCeny");
tablica_otwierania_sklepu = (TablicaOtwieraniaSklepu)GameObject.FindWithTag("KOLEKTORY_DANYCH").GetComponent("TablicaOtwieraniaSklepu");

}


public void OnGUI () {
	GUI.skin = guiSkin;

poz_x = Screen.width /2;
poz_y = Screen.height /2;

// Field is 200 pixels wide, centred horizontally, with its top at mid-height, and accepts at most
// 8 characters.
if (NAZWA_GRACZA.renderer.enabled == true)
	nowa_nazwa_profilu = GUI.TextField (new Rect (poz_x-100, poz_y, 200, 20), nowa_nazwa_profilu, 8);

	}




public void OnMouseDown()
{
// Only the sound is gated here; the name check runs on any click, and zapisz does nothing if the
// panel is hidden.
if (NAZWA_GRACZA.renderer.enabled == true)
dzwiek.audio.Play();

    if (nowa_nazwa_profilu != string.Empty && nowa_nazwa_profilu != "........" && nowa_nazwa_profilu != "Player 1" && nowa_nazwa_profilu != "Player 2" && nowa_nazwa_profilu != "Player 3" && nowa_nazwa_profilu != "Player 4"&& nowa_nazwa_profilu != "Player 5" && nowa_nazwa_profilu != "Player 6")

	StartCoroutine( zapisz() );


}


public void Update ()
{


// Raised to y = 0.2 while the panel shows, dropped to -1 otherwise and on the frame the left
// button goes down.
if (NAZWA_GRACZA.renderer.enabled  == true && !Input.GetMouseButtonDown(0))

{
	Vector3 position = transform.localPosition;
	position.y = 0.2f;
	transform.localPosition = position;

}


else
{
Vector3 position = transform.localPosition;
position.y = -1;
transform.localPosition = position;

}


	
  // GetKey stays true every frame Enter is held, but the first zapisz hides NAZWA_GRACZA before
  // its first yield, so coroutines started on later frames fail its guard and do nothing.
  if (Input.GetKey ("return"))
  
  			if (nowa_nazwa_profilu != string.Empty && nowa_nazwa_profilu != "........" && nowa_nazwa_profilu != "Player 1" && nowa_nazwa_profilu != "Player 2" && nowa_nazwa_profilu != "Player 3" && nowa_nazwa_profilu != "Player 4"&& nowa_nazwa_profilu != "Player 5" && nowa_nazwa_profilu != "Player 6")

	StartCoroutine( zapisz() );
	}
	


public IEnumerator zapisz () {




if (NAZWA_GRACZA.renderer.enabled  == true)
{
tablica_hodowli.Pobierz_dane();
tablica_cen_sklepu.Pobierz_dane();
tablica_otwierania_sklepu.Pobierz_dane();

// Replaces both static arrays with nine zeros each.
TablicaPrzyczepy.values= new int[9];
TablicaZamowien.values= new int[9];

 	// Each case writes the name and zeroes three counters under keys ending in the profile number;
 	// any other number writes nothing, yet the start sequence below still runs.
 	switch (numer_profilu) {
		case 1:
  		PlayerPrefs.SetString ("nazwa_profil_1",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_1", 0);
  		PlayerPrefs.SetInt ("kasa_profil_1", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_1",0);
		break;
 		case 2:
  		PlayerPrefs.SetString ("nazwa_profil_2",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_2", 0);
  		PlayerPrefs.SetInt ("kasa_profil_2", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_2",0);
		break;
		 case 3:
  		PlayerPrefs.SetString ("nazwa_profil_3",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_3", 0);
  		PlayerPrefs.SetInt ("kasa_profil_3", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_3",0);
		break;
		 case 4:
  		PlayerPrefs.SetString ("nazwa_profil_4",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_4", 0);
  		PlayerPrefs.SetInt ("kasa_profil_4", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_4",0);
		break;
		 case 5:
  		PlayerPrefs.SetString ("nazwa_profil_5",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_5", 0);
  		PlayerPrefs.SetInt ("kasa_profil_5", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_5",0);
		break;
		 case 6:
  		PlayerPrefs.SetString ("nazwa_profil_6",nowa_nazwa_profilu);
  		PlayerPrefs.SetInt ("czas_profil_6", 0);
  		PlayerPrefs.SetInt ("kasa_profil_6", 0);
  		PlayerPrefs.SetInt ("wygrany_profil_6",0);
		break;
	}

// Hiding the panel also stops OnGUI drawing the field and sends this button back to y = -1.
NAZWA_GRACZA.renderer.enabled = false;





// Clock text offset is set only for these six exact resolutions; others keep it unchanged.
// pixelOffset is a Vector2 property, so each axis is copied, changed and assigned back.
if(Screen.width == 800 && Screen.height == 600)
	
	{
	
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -1218;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -4;
		tekst_zegar.guiText.pixelOffset = offset;
	}
	
	if(Screen.width == 1024 && Screen.height == 768)
	
	{
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -1567;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -7;
		tekst_zegar.guiText.pixelOffset = offset;
	}
	
	if(Screen.width == 1280 && Screen.height == 800)
	{
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -2025;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -16;
		tekst_zegar.guiText.pixelOffset = offset;
	}
	
	if(Screen.width == 1280 && Screen.height == 960)
	{
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -1960;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -26;
		tekst_zegar.guiText.pixelOffset = offset;
	}
	
	if(Screen.width == 1440 && Screen.height == 900)
	{
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -2280;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -26;
		tekst_zegar.guiText.pixelOffset = offset;
	}
	
	if(Screen.width == 1680 && Screen.height == 1050)
	{
		Vector2 offset = tekst_zegar.guiText.pixelOffset;
		offset.x = -2655;
		tekst_zegar.guiText.pixelOffset = offset;
		offset = tekst_zegar.guiText.pixelOffset;
		offset.y = -36;
		tekst_zegar.guiText.pixelOffset = offset;
	}



    
  // Calls Cel_finansowy with every nonzero entry that follows a zero; for {5, 0, 7, 0, 0, 3} that
  // is 7 at x = 2 and 3 at x = 5, and index 0 is never passed.
  for (int x = 1; x < TablicaOtwieraniaSklepu.values.Length; x++)
    {
 
if ((TablicaOtwieraniaSklepu.values[x-1] == 0) && (TablicaOtwieraniaSklepu.values[x] > 0))  
cel_etapu.Cel_finansowy(TablicaOtwieraniaSklepu.values[x]);
}



cel_gry_pokaz.renderer.enabled = true;

yield return new WaitForSeconds (czas_wyswietlania_celu_gry);



cel_gry_pokaz.renderer.enabled = false;

CZAS.StartTimer(0, nowa_nazwa_profilu);
CZAS.Fade();
KASA.start_kasa(0);
TRASA.Ruszaj();
traktor_audio1.volume = 0.3f;
traktor_audio2.volume = 0.3f;

KASA_licznik.dziki_nie_jedza = false;

MENU_Start_Start_Gry.gra_wlaczona = true;
 			
 		MALE_MENU.enabled = true;

  // Restoring the placeholder means the next visit starts with a name the check rejects.
  nowa_nazwa_profilu = "........";


}

}
	
}
