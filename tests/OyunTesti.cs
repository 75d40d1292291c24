using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Soomla.Store;
using UnityEngine;
using Xunit;

// Scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game as example/ does, with PlayerPrefs in a fresh folder of its own, and plays it by typed
// lines; what the game prints is read back.
public abstract class OyunTesti : IDisposable
{
	protected readonly string klasor = Path.Combine(Path.GetTempPath(), "baglama-" + Guid.NewGuid().ToString("N"));
	readonly StringWriter cikti = new StringWriter();
	readonly TextWriter eskiCikti = Console.Out;
	protected Saz saz;

	// The fret lines that Saz places on the neck at the first size.
	protected static readonly int[] perdeler = { 799, 752, 655, 593, 550, 469, 424, 381, 297, 223, 174, 134, 77, 42, 5, -52, -98, -123, -162, -197, -223, -250, -298, -337, -389, -432, -474, -516 };

	protected OyunTesti()
	{
		Directory.CreateDirectory(klasor);
		Console.SetOut(cikti);
		Saz.grvS = 0;
		Saz.grvE = 0;
		stt.gorNoA = 0;
		SoomlaStore.testteOdenenler.Clear();
	}

	public void Dispose()
	{
		Console.SetOut(eskiCikti);
		Directory.Delete(klasor, true);
	}

	// Saved progress, written before the game starts.
	protected void kayitli(params int[] anahtarDeger)
	{
		for (int ii = 0; ii < anahtarDeger.Length; ii += 2)
			File.AppendAllText(Path.Combine(klasor, "PlayerPrefs.txt"), "nn" + anahtarDeger[ii] + "=" + anahtarDeger[ii + 1] + "\n");
	}

	protected void baslat()
	{
		saz = Oyun.sahneKur(klasor);
		Assert.DoesNotContain("Hata:", cikti.ToString());
	}

	// The typed lines, one after another; what the game printed meanwhile.
	protected string oyna(params string[] satirlar)
	{
		cikti.GetStringBuilder().Clear();
		foreach (string s in satirlar) Oyun.komut(s);
		Assert.DoesNotContain("Hata:", cikti.ToString());
		return cikti.ToString();
	}

	protected List<string> ekran() { return Oyun.ekran(); }
	protected bool ekranda(string parca) { return ekran().Any(s => s.Contains(parca)); }
	protected string satir(string ad) { return ekran().FirstOrDefault(s => s.StartsWith(ad + ":") || s.Contains("] " + ad + ":")); }
	protected static int oku(int n) { return PlayerPrefs.GetInt("nn" + n); }
	protected static T bilesen<T>(string ad) where T : Component { return GameObject.Find(ad).GetComponent<T>(); }

	// A touch in the middle of the fret, where the neck stands now.
	protected string perdeyeDokun(int perde)
	{
		float sazX = GameObject.Find("Baglama").transform.parent.localPosition.x;
		float x = 640 + sazX + 0.5f * (perdeler[perde] + perdeler[perde + 1]);
		return oyna("touch " + x + " 220");
	}

	// The list opened, the first-visit lesson closed, and song n chosen.
	protected void turkuSec(int n)
	{
		oyna("tap TurLis");
		if (ekranda("Sonraki")) oyna("back");
		oyna("tap TurkuButon (" + (n - 1) + ")");
	}

	// The components of that type on active objects.
	protected static List<T> sahnedekiler<T>() where T : Component
	{
		return UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects().SelectMany(Oyun.aktifler)
			.Select(g => g.GetComponent<T>()).Where(c => c).ToList();
	}

	// Notes falling on the play screen, lowest first.
	protected List<Transform> dusenNotalar()
	{
		return sahnedekiler<UITexture>().Where(t => t.mainTexture == saz.bRes[9] && t.transform.localPosition.y < 1000)
			.Select(t => t.transform).OrderBy(t => t.localPosition.y).ToList();
	}

	// Hero play: each note is tapped once it has fallen below y 150 (at most vurus notes, the others are missed), for
	// at most n frames or until a popup or the "Geç" button opens.
	protected void notalariVur(int kare, int vurus = 1000)
	{
		for (int ii = 0; ii < kare && !ekranda("PopBut1") && !ekranda("] ErkenGec"); ii++)
		{
			Transform nota = dusenNotalar().FirstOrDefault();
			if (vurus > 0 && nota != null && nota.localPosition.y < 150) { vurus--; oyna("touch " + (640 + nota.position.x) + " 220"); }
			else oyna("wait 1");
		}
	}
}
