/*
 * Drives the listen, practice and hero modes by typed lines and checks the sounds printed, the
 * screen labels, the progress and score bars and the saved values. Most tests go through dinle,
 * which opens song 3 in listen mode. The hero tests hit falling notes with notalariVur and then
 * read the score popup and the saved best score.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class CalmaTestleri : OyunTesti
{
	/// <summary>
	/// Regex.Escape makes the text match literally, so the parentheses in "sazses17 (1)" are not
	/// read as a group; matches do not overlap.
	/// </summary>
	static int say(string cikti, string parca) { return Regex.Matches(cikti, Regex.Escape(parca)).Count; }
	/// <summary>
	/// A full song brings this width to 1200, as the first test shows.
	/// </summary>
	int ilerleme() { return bilesen<UITexture>("IlerlemeBar").width; }

	// Song 3 (a placeholder of eight La notes) opened, chosen and started in listen mode.
	string dinle(params int[] kayit)
	{
		// The pair 10=3 comes first so that song 3 can be opened; extra pairs must come in key and
		// value twos, and a test such as dinle(10, 140) needs its later line for key 10 to be the
		// one read.
		kayitli(new[] { 10, 3 }.Concat(kayit).ToArray());
		baslat();
		turkuSec(3);
		// The two frames let the song start before the caller checks anything.
		return oyna("tap ListeBut1", "wait 2");
	}

	[Fact]
	public void DinlemedeTurkuOrkestrasiylaSonunaKadarCalarVeDurur()
	{
		// After 150 frames the progress is strictly between empty and full.
		string cikti = dinle() + oyna("wait 150");
		Assert.True(ekranda("EkranBasligi: [a0ff00]3-Gurbette Ömrüm Geçecek[-]"));
		Assert.InRange(ilerleme(), 1, 1199);
		// In listen mode AnlikBar sits at x -1600, against 0 in hero mode.
		Assert.Equal(-1600, GameObject.Find("AnlikBar").transform.position.x);
		cikti += oyna("wait 450");
		// After 600 frames in all, each of the eight La notes has sounded exactly once.
		Assert.Equal(8, say(cikti, "Ses: sazses17 (1)"));
		Assert.Contains("Ses: darbuka6 (0.25)", cikti);
		Assert.Equal(1200, ilerleme());
		// A further 300 frames print no sound, so the song stops rather than looping.
		Assert.DoesNotContain("Ses:", oyna("wait 300"));
		Assert.True(ekranda("GeriButonu"));

		// The play button starts it again from the beginning.
		Assert.Equal(8, say(oyna("tap 35", "wait 600"), "Ses: sazses17"));
	}

	[Fact]
	public void BolumSabitleninceTekrarlarBirakilincaSonaErer()
	{
		dinle();
		oyna("tap 51");
		Assert.Equal("[35] GrupA5: Bölüm sabitlendi", satir("GrupA5"));
		// Over 1200 frames 12 to 40 notes sound, more than the song's eight, so the fixed section
		// repeats; the wide range allows for its length and timing.
		Assert.InRange(say(oyna("wait 1200"), "Ses: sazses17"), 12, 40);
		oyna("tap 51");
		// After the release, 600 frames let the current pass end before the silent stretch is
		// checked.
		oyna("wait 600");
		Assert.DoesNotContain("Ses: sazses17", oyna("wait 300"));
	}

	[Fact]
	public void TempoOnarOnarEllilaYuzYirmiArasindaKalirVeTurkuIcinSaklanir()
	{
		dinle();
		// Tempo starts at 100 and steps up by ten, capped at 120, so the three taps give 110, 120,
		// 120.
		foreach (string tempo in new[] { "110", "120", "120" })
		{
			oyna("tap 37");
			Assert.Equal("[35] GrupA5: " + tempo, satir("GrupA5"));
		}
		Assert.Equal(120, oku(3003));
		// Eight steps of ten down from 120 would reach 40, but the value stops at 50.
		for (int ii = 0; ii < 8; ii++) oyna("tap 33");
		Assert.Equal("[35] GrupA5: 50", satir("GrupA5"));
		Assert.Equal(50, oku(3003));

		baslat();
		turkuSec(3);
		oyna("tap ListeBut1", "wait 2");
		Assert.Equal("[35] GrupA5: 50", satir("GrupA5"));
		// Slower: fewer notes in the same time.
		Assert.InRange(say(oyna("wait 600"), "Ses: sazses17"), 1, 7);
	}

	[Fact]
	public void TempoCalmazkenDegismez()
	{
		dinle();
		// After 600 frames the song has ended, and the tempo tap saves nothing, leaving key 3003
		// at 0.
		oyna("wait 600", "tap 37");
		Assert.Equal(0, oku(3003));
	}

	[Fact]
	public void NotaAdlariKapanirVeAcilir()
	{
		dinle();
		oyna("tap 32");
		Assert.Equal("[35] GrupA5: Nota gösterimi kapatıldı", satir("GrupA5"));
		// For 120 frames, checked every second frame, no note label may appear.
		for (int ii = 0; ii < 60; ii++)
		{
			oyna("wait 2");
			Assert.DoesNotContain("labbel(Clone): La", ekran());
		}
		oyna("tap 32");
		Assert.Contains("Ses: sazses17", oyna("wait 100"));
		Assert.Contains("labbel(Clone): La", ekran());
	}

	[Fact]
	public void OrkestraSesiDortten0aIner()
	{
		dinle();
		// The first tap switches the orchestra off, then the level runs from 4 down to 1 and off
		// again; with it off, the saz notes still sound but no darbuka does.
		foreach (string durum in new[] { "Orkesta kapatıldı", "Orkesta ses seviyesi 4", "Orkesta ses seviyesi 3", "Orkesta ses seviyesi 2", "Orkesta ses seviyesi 1", "Orkesta kapatıldı" })
		{
			oyna("tap 38");
			Assert.Equal("[35] GrupA5: " + durum, satir("GrupA5"));
		}
		string cikti = oyna("wait 600");
		Assert.Contains("Ses: sazses17", cikti);
		Assert.DoesNotContain("darbuka", cikti);
	}

	[Fact]
	public void PratikDokunusuTurkununNotasiniSusturur()
	{
		dinle();
		string cikti = oyna("wait 20") + perdeyeDokun(4);
		Assert.Equal("[35] GrupA5: [a0ff00]pratik yapılıyor[-]", satir("GrupA5"));
		Assert.Contains("Ses: sazses4 (1)", cikti);
		cikti += oyna("wait 600");
		// The fret touch silences part of the song, so fewer than all eight notes sound.
		Assert.InRange(say(cikti, "Ses: sazses17"), 4, 7);
	}

	[Fact]
	public void DurdurulanTurkuBolumBasindanSurer()
	{
		dinle();
		oyna("wait 100", "tap 35");
		Assert.Equal("[35] GrupA5: Desteksiz pratik yap", satir("GrupA5"));
		Assert.DoesNotContain("Ses: sazses17", oyna("wait 200"));
		// A second tap plays all eight notes again.
		Assert.Equal(8, say(oyna("tap 35", "wait 600"), "Ses: sazses17"));
	}

	[Fact]
	public void OncekiVeSonrakiTurkuButonlari()
	{
		dinle(10, 140);
		// Song 4 must be open for the next button to reach it; from song 4, two taps back reach
		// song 2.
		oyna("tap 36", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]4-Mevlam"));
		oyna("tap 34", "tap 34", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]2-Bahçalarda Mor Meni"));
	}

	[Fact]
	public void SozlerEkraniAcilirVeKapanir()
	{
		baslat();
		turkuSec(1);
		oyna("tap ListeBut1", "wait 5", "tap 31", "wait 40");
		string soz = satir("Soz");
		Assert.StartsWith("Soz: [0000ff]Sarı Gelin[-]\n\n", soz);
		// More line breaks follow the title, and no "W" appears anywhere in the lyrics.
		Assert.Contains("\n", soz.Substring(30));
		Assert.DoesNotContain("W", soz);
		oyna("back");
		Assert.Null(satir("Soz"));
		Assert.True(ekranda("1-Sarı Gelin"));
	}

	[Fact]
	public void HeroGerisayarNotaVurulurGecButonuVePuanPenceresi()
	{
		baslat();
		turkuSec(1);
		oyna("tap ListeBut2", "wait 40");
		Assert.Matches("^GerisayLab: [1-5]$", satir("GerisayLab"));
		oyna("wait 60");
		Assert.NotEmpty(dusenNotalar());
		// The hero bar shows the running score, 50 at the start.
		Assert.Equal(0, GameObject.Find("AnlikBar").transform.position.x);
		Assert.InRange(GameObject.Find("AnlikBar").transform.GetChild(0).GetComponent<UITexture>().width, 140, 150);
		// Every note is hit until the "Geç" button appears.
		notalariVur(3000);
		Assert.Equal("[9] ErkenGec: Geç", satir("ErkenGec"));
		oyna("tap ErkenGec");
		Assert.True(ekranda("PupBaslik: Türkü Tamamlandı!"));
		Assert.Equal("PuanLab: 100", satir("PuanLab"));
		Assert.True(ekranda("Mükemmel"));
		Assert.Equal(100, oku(1001));
		// Passing song 1 raises key 10 from nothing saved to 2.
		Assert.Equal(2, oku(10));
		oyna("back");
		// Song 2's label is now at full green, as opened songs are; unopened ones show 0.4.
		Assert.Equal(1f, GameObject.Find("TurkuButon (1)").transform.GetChild(0).GetComponent<UILabel>().color.g);
	}

	[Fact]
	public void HeroPuaniKirkAltindaTurkuGecilmezEnIyiPuanKalir()
	{
		kayitli(10, 3);
		baslat();
		turkuSec(3);
		oyna("tap ListeBut2");
		// Only three notes are hit; the score of 37 is below 40, so key 10 stays at 3.
		notalariVur(1500, 3);
		Assert.Equal("PuanLab: 37", satir("PuanLab"));
		Assert.True(ekranda("Henüz yetersiz"));
		Assert.Equal(3, oku(10));

		oyna("tap PopBut1");
		notalariVur(1500);
		Assert.Equal("PuanLab: 100", satir("PuanLab"));
		Assert.Equal(4, oku(10));

		// A later score of 50 leaves key 1003 at the earlier best of 100.
		oyna("tap PopBut1");
		notalariVur(1500, 4);
		Assert.Equal("PuanLab: 50", satir("PuanLab"));
		Assert.True(ekranda("Fena degil"));
		Assert.Equal(100, oku(1003));
	}

	[Fact]
	public void HeroCokKacirilincaYenidenDenePenceresi()
	{
		kayitli(10, 3);
		baslat();
		turkuSec(3);
		// With no note hit in 600 frames, the retry popup comes up without a score, and PopBut1
		// starts the notes falling again.
		oyna("tap ListeBut2", "wait 600");
		Assert.True(ekranda("Bu defa olmadı"));
		Assert.Null(satir("PuanLab"));
		Assert.Equal(3, oku(10));
		oyna("tap PopBut1", "wait 80");
		Assert.False(ekranda("Bu defa olmadı"));
		Assert.NotEmpty(dusenNotalar());
	}
}
