/*
 * Every updateInterval seconds, the attached GUIText shows the average frame rate, the quality
 * level and the target frame rate. Start turns the component off when there is no GUIText.
 */
using UnityEngine;

[System.Serializable]
public class FPS : MonoBehaviour
{
	public int wartosc_profilu = 0;
	public float updateInterval = 0.5f;
	public float cc = 0f;
	private float accum = 0.0f;
	private int frames = 0;
	private float timeleft;
	public virtual void Start()
	{
		wartosc_profilu = PlayerPrefs.GetInt("wygrany_profil_1");
		if (!guiText) {
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
		} else {
			timeleft = updateInterval;
		}
	}
	
	public virtual void Update()
	{
		print(wartosc_profilu);
		// Holding the Pion axis keeps changing cc, and cc is cut down to a whole number for the
		// target frame rate each frame.
		cc += Input.GetAxis("Pion");
		Application.targetFrameRate = checked((int) cc);
		timeleft -= Time.deltaTime;
		accum += (Time.timeScale / Time.deltaTime);
		frames = checked(frames + 1);
		if (!(timeleft > 0f)) {
			guiText.text = (accum / frames).ToString("f2") + " QS: " + QualitySettings.currentLevel + "ustawione FPS: " + cc;
			timeleft = updateInterval;
			accum = 0f;
			frames = 0;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
