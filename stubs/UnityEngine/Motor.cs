// Stand-in for the Unity engine's player loop, input, screen, application, saved preferences, resources and the
// built-in components that the game's scripts call (AudioSource, Camera, BoxCollider, ParticleSystem). There is no
// window, audio device or renderer: these hold what is set, and what would be seen or heard is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	// One frame as Unity runs it: Start once before a script's first update, then FixedUpdate and Update of each
	// script on an active object. A touch or key given for a frame is seen in that frame only.
	public static class PlayerLoop
	{
		public static void kareCalistir()
		{
			List<MonoBehaviour> betikler = GameObject.kokler.ToArray()
				.SelectMany(k => k.aktifAgac()).SelectMany(g => g.bilesenler.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour m in betikler.Where(b => !b.basladi))
				if (calisir(m)) { m.basladi = true; m.cagir("Start"); }
			foreach (MonoBehaviour m in betikler) if (calisir(m)) m.cagir("FixedUpdate");
			foreach (MonoBehaviour m in betikler) if (calisir(m)) m.cagir("Update");
			Time.time += 0.02f;
			Input.touches = new Touch[0];
			Input.basilanlar.Clear();
		}

		static bool calisir(MonoBehaviour m) { return m && m.enabled && m.gameObject.activeInHierarchy; }

		// Takes every object out of the scene, so that a new one can be built.
		public static void sahneyiBosalt()
		{
			foreach (GameObject g in GameObject.kokler.ToArray()) Object.Destroy(g);
		}
	}

	public static class Time
	{
		public static float time;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { Escape }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> basilanlar = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static bool GetKeyDown(KeyCode key) { return basilanlar.Contains(key); }
		public static void tusaBas(KeyCode key) { basilanlar.Add(key); }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
		public static int sleepTimeout;
	}

	public enum SystemLanguage { English, Turkish }

	public static class Application
	{
		public static string dataPath = ".";
		public static SystemLanguage systemLanguage = SystemLanguage.Turkish;
		public static bool kapandi;
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
		public static void Quit() { kapandi = true; Console.WriteLine("Application.Quit"); }
	}

	// Ints kept in a file, written on Save and read when the folder is chosen at the game's start.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> degerler = new Dictionary<string, int>();
		static string dosya;

		public static void klasorSec(string klasor)
		{
			Directory.CreateDirectory(klasor);
			dosya = Path.Combine(klasor, "PlayerPrefs.txt");
			degerler.Clear();
			if (File.Exists(dosya))
				foreach (string satir in File.ReadAllLines(dosya))
				{
					string[] p = satir.Split('=');
					degerler[p[0]] = int.Parse(p[1]);
				}
		}

		public static int GetInt(string key) { int d; return degerler.TryGetValue(key, out d) ? d : 0; }
		public static void SetInt(string key, int value) { degerler[key] = value; }
		public static void Save()
		{
			if (dosya != null) File.WriteAllLines(dosya, degerler.Select(d => d.Key + "=" + d.Value));
		}
	}

	public class Font : Object { }
	public class Texture2D : Object { }
	public class AudioClip : Object { }

	// Placeholder fonts, by name.
	public static class Resources
	{
		public static Object Load(string path) { return new Font { name = path }; }
		public static Object GetBuiltinResource(Type type, string path) { return new Font { name = path }; }
	}

	public class AudioSource : Behaviour
	{
		public bool loop;
		public bool playOnAwake = true;
	}

	public class Camera : Behaviour
	{
		public bool orthographic;
	}

	public class BoxCollider : Component
	{
		public Vector3 size;
		public Vector3 center;
	}

	public class ParticleSystem : Component
	{
		public Color startColor;
		// Nothing is drawn.
		public void Play() { }
	}
}
