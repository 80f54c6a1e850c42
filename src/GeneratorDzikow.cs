using System;

/// <summary>
/// One flag per farm, cleared when its animal is harvested or its crates are collected.
/// </summary>
[Serializable]
public class GeneratorDzikow : UnityEngine.MonoBehaviour
{
	public static bool dzik_wlaczony_1;
	public static bool dzik_wlaczony_2;
	public static bool dzik_wlaczony_3;
	public static bool dzik_wlaczony_4;
	public static bool dzik_wlaczony_5;
	public static bool dzik_wlaczony_6;
	public static bool dzik_wlaczony_7;
	public static bool dzik_wlaczony_8;

	public void Main()
	{
	}
}
