/*
 * Builds the game's scene in code, runs frames through PlayerLoop, and plays typed commands
 * against it. sahneKur must run first: it clears any earlier scene, points saved preferences at
 * the folder, builds 140 list buttons, the input field and the inactive prefabs, wires them into
 * the Saz component, and runs one frame so each script's Start has run before komut is called.
 * komut turns a line into a message, touch, key or text, mostly followed by one more frame. ekran
 * and tap-by-number both read ekrandakiler, which lists active objects inside the screen
 * rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soomla.Store.Example;
using UnityEngine;
using UnityEngine.SceneManagement;

// Does the engine's part and no more: builds in code the scene that Unity would load (blank placeholder art and
// sounds), runs frames, and turns typed lines into taps, touches and keys.
public static class Oyun
{
	// The scene, with PlayerPrefs and Application.dataPath in the given folder; then the first frame.
	public static Saz sahneKur(string klasor)
	{
		// Clearing first lets a second call start from an empty scene instead of adding to the old
		// one.
		PlayerLoop.sahneyiBosalt();
		// Preferences are loaded here, before the first frame at the end, so scripts reading
		// PlayerPrefs in Start see the saved values.
		PlayerPrefs.klasorSec(klasor);
		Application.dataPath = klasor;
		// Reset so that the input loop and the wait command run again after an earlier Quit.
		Application.kapandi = false;

		new GameObject("Anchor");
		Camera kamera = new GameObject("Camera").AddComponent<Camera>();
		Transform kaydirma = nesne("Scroll View", nesne("Window Panel", null).transform).transform;
		Transform izgara = nesne("UIGrid", kaydirma).transform;
		for (int ii = 0; ii < 140; ii++)
		{
			GameObject buton = nesne("TurkuButon (" + ii + ")", izgara);
			buton.AddComponent<UIDragScrollView>();
			buton.AddComponent<UICenterOnClick>();
			buton.AddComponent<ZyaziHiza>().anaPanel = kaydirma.gameObject;
			nesne("Label", buton.transform).AddComponent<UILabel>();
		}
		new GameObject("InputField").AddComponent<UnityEngine.UI.InputField>();
		new GameObject("Turkulerim");

		// Saz's prefabs, kept where Find can't see them, as Unity's assets.
		GameObject kaliplar = new GameObject("Kaliplar");
		// Being inactive also keeps PlayerLoop from running their scripts, since it runs only
		// scripts on objects active in the hierarchy.
		kaliplar.SetActive(false);
		GameObject panel = nesne("panel", kaliplar.transform);
		panel.AddComponent<UIPanel>();
		GameObject butClc = nesne("butClc", kaliplar.transform);
		butClc.AddComponent<ButtonClick>();
		butClc.AddComponent<BoxCollider>();
		nesne("Resim", butClc.transform).AddComponent<UITexture>();
		nesne("Yazi", butClc.transform).AddComponent<UILabel>();
		GameObject txtN = nesne("txtN", kaliplar.transform);
		txtN.AddComponent<UITexture>();
		GameObject labbel = nesne("labbel", kaliplar.transform);
		labbel.AddComponent<UILabel>();
		GameObject balon = nesne("balon", kaliplar.transform);
		balon.AddComponent<Balon>();
		balon.AddComponent<UITexture>();
		GameObject parcacik = nesne("patParticle", kaliplar.transform);
		parcacik.AddComponent<ParticleSystem>();

		GameObject sazNesnesi = new GameObject("Saz");
		Saz saz = sazNesnesi.AddComponent<Saz>();
		sazNesnesi.AddComponent<reklamMethodlari>();
		sazNesnesi.AddComponent<FacebookYonet>();
		sazNesnesi.AddComponent<AyarPenceresi>();
		sazNesnesi.AddComponent<Efektler>();
		saz.cmr = kamera;
		saz.panel = panel.transform;
		saz.butClc = butClc.transform;
		saz.txtN = txtN.transform;
		saz.labbel = labbel.transform;
		saz.balon = balon.transform;
		saz.patParticle = parcacik.transform;
		// Each array holds the given count of blank assets named by field and index, for example
		// bRes0 to bRes43.
		saz.bRes = yerTutucular<Texture2D>("bRes", 44);
		saz.sazses = yerTutucular<AudioClip>("sazses", 27);
		saz.bateri = yerTutucular<AudioClip>("bateri", 24);
		saz.darbuka = yerTutucular<AudioClip>("darbuka", 23);
		saz.bongo = yerTutucular<AudioClip>("bongo", 6);
		saz.def = yerTutucular<AudioClip>("def", 13);

		PlayerLoop.kareCalistir();
		return saz;
	}

	static GameObject nesne(string ad, Transform ebeveyn)
	{
		GameObject g = new GameObject(ad);
		g.transform.parent = ebeveyn;
		return g;
	}

	static T[] yerTutucular<T>(string ad, int sayi) where T : UnityEngine.Object, new()
	{
		return Enumerable.Range(0, sayi).Select(ii => new T { name = ad + ii }).ToArray();
	}

	// One typed line: tap NAME, tap N, touch X Y, back, type TEXT, wait N, screen.
	public static void komut(string satir)
	{
		// Splitting into at most two parts keeps spaces in the argument: "tap Play Button" gives
		// arg "Play Button", and "touch 10 20" gives "10 20".
		string[] p = satir.Trim().Split(' ', 2);
		string arg = p.Length > 1 ? p[1] : string.Empty;
		int n;
		switch (p[0])
		{
			case "tap":
				// A numeric argument picks the first on-screen button whose grvNo matches ("tap
				// 3"); anything else is looked up by object name, so a button named only with
				// digits can't be tapped by name.
				GameObject hedef = int.TryParse(arg, out n) ? ekrandakiler().FirstOrDefault(g => g.GetComponent<ButtonClick>() && g.GetComponent<ButtonClick>().grvNo == n) : GameObject.Find(arg);
				if (hedef == null) { Console.WriteLine("Yok: " + arg); return; }
				hedef.SendMessage("OnClick");
				PlayerLoop.kareCalistir();
				break;
			case "touch":
				string[] xy = arg.Split(' ');
				// The touch lasts one frame, because kareCalistir empties Input.touches
				// afterwards; a line with fewer than two numbers throws.
				Input.touches = new[] { new Touch { position = new Vector2(float.Parse(xy[0]), float.Parse(xy[1])), phase = TouchPhase.Began } };
				PlayerLoop.kareCalistir();
				break;
			case "back":
				Input.tusaBas(KeyCode.Escape);
				PlayerLoop.kareCalistir();
				break;
			case "type":
				GameObject alan = GameObject.Find("InputField");
				if (alan == null) Console.WriteLine("Yok: InputField");
				else alan.GetComponent<UnityEngine.UI.InputField>().text = arg;
				break;
			case "wait":
				// Stops early once Application.Quit is called; a non-numeric count throws.
				for (int ii = 0; ii < int.Parse(arg) && !Application.kapandi; ii++) PlayerLoop.kareCalistir();
				break;
			case "screen":
				foreach (string s in ekran()) Console.WriteLine(s);
				break;
			default:
				Console.WriteLine("Bilinmeyen komut: " + satir);
				break;
		}
	}

	// Each label, button and input field that is active and on the 1280 x 800 screen, with its text.
	public static List<string> ekran()
	{
		List<string> satirlar = new List<string>();
		foreach (GameObject g in ekrandakiler())
		{
			ButtonClick b = g.GetComponent<ButtonClick>();
			UILabel l = g.GetComponent<UILabel>();
			UnityEngine.UI.InputField f = g.GetComponent<UnityEngine.UI.InputField>();
			// Input fields come first, then buttons with their child label's text; a plain label
			// is listed only when non-empty and not directly under a button, so button labels
			// aren't printed twice.
			if (f) satirlar.Add(g.name + ": " + f.text);
			else if (b) satirlar.Add("[" + b.grvNo + "] " + g.name + ": " + (b.GetComponentInChildren<UILabel>() ? b.GetComponentInChildren<UILabel>().text : string.Empty));
			else if (l && l.text != string.Empty && (g.transform.parent == null || !g.transform.parent.GetComponent<ButtonClick>())) satirlar.Add(g.name + ": " + l.text);
		}
		return satirlar;
	}

	static IEnumerable<GameObject> ekrandakiler()
	{
		// World positions are compared with half the screen, so an object counts when |x| <= 640
		// and |y| <= 400; list items scrolled beyond that are left out.
		return SceneManager.GetActiveScene().GetRootGameObjects().SelectMany(aktifler).Where(g =>
			Math.Abs(g.transform.position.x) <= Screen.width / 2 && Math.Abs(g.transform.position.y) <= Screen.height / 2);
	}

	// The object and its children, while active.
	public static IEnumerable<GameObject> aktifler(GameObject g)
	{
		// An inactive object hides its whole subtree, even children that are themselves active.
		if (!g.activeSelf) return Enumerable.Empty<GameObject>();
		return new[] { g }.Concat(g.transform.Cast<Transform>().SelectMany(t => aktifler(t.gameObject)));
	}
}
