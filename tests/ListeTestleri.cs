/*
 * Checks the song list: the 140 numbered titles with unopened ones greyed, the lesson pages on a
 * first visit, the how-to pages, the chosen song's best score with its cup and cup count, and the
 * locked and cup popups.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ListeTestleri : OyunTesti
{
	[Fact]
	public void ListeNumaraliBasliklariAcilmayanlariGriGosterir()
	{
		kayitli(10, 3);
		baslat();
		oyna("tap TurLis");
		// Button index is the song number minus one, so TurkuButon (0) is song 1.
		UILabel[] etiketler = Enumerable.Range(0, 140).Select(ii => GameObject.Find("TurkuButon (" + ii + ")").transform.GetChild(0).GetComponent<UILabel>()).ToArray();
		Assert.Equal("1.Sarı Gelin", etiketler[0].text);
		Assert.Equal("3.Gurbette Ömrüm Geçecek", etiketler[2].text);
		Assert.Equal("140.Yarim Yarim", etiketler[139].text);
		// Each title starts with its number and a dot and is longer than four characters.
		Assert.All(etiketler.Select((l, ii) => l.text.StartsWith((ii + 1) + ".") && l.text.Length > 4), Assert.True);
		// With key 10 at 3, song 3 shows full green and song 4 shows 0.4.
		Assert.Equal(1f, etiketler[2].color.g);
		Assert.Equal(0.4f, etiketler[3].color.g);
	}

	[Fact]
	public void IlkZiyaretteDersSayfaSayfaGelir()
	{
		baslat();
		oyna("tap TurLis");
		Assert.True(ekranda("Bağlama Hero'ya Hoşgeldiniz!"));
		foreach (string sayfa in new[] { "Serbest Çalma Modu", "Dinleme ve Pratik Yapma Modu", "Hero Çalma Modu", "skorunuz hesaplanır", "Başlayalım!" })
		{
			oyna("tap PopBut1");
			Assert.True(ekranda(sayfa));
		}
		Assert.Equal("[15] PopBut1: Başla!", satir("PopBut1"));
		oyna("tap PopBut1");
		Assert.False(ekranda("PopBut1"));
		Assert.True(ekranda("ListeBut1"));

		// Not on a later visit.
		baslat();
		oyna("tap TurLis");
		Assert.False(ekranda("PopBut1"));
	}

	[Fact]
	public void NasilCalinirSayfaSayfaGelir()
	{
		baslat();
		// On this first visit back closes the lesson, then tap 14 opens the how-to pages.
		oyna("tap TurLis", "back", "tap 14");
		Assert.True(ekranda("BAĞLAMA HERO"));
		foreach (string sayfa in new[] { "Hero Çalma Modu", "Dinleme/Pratik Yapma Modu", "nota yerleri", "Bölüm Sabitleme", "Büyüklük Ayarı", "Skorunuz", "Türküler Tamamlandığında" })
		{
			oyna("tap PopBut1");
			Assert.True(ekranda(sayfa));
		}
		Assert.Equal("[15] PopBut1: Tamam", satir("PopBut1"));
		oyna("tap PopBut1");
		Assert.False(ekranda("PopBut1"));
	}

	[Fact]
	public void SecilenTurkununEnIyiPuaniKupasiVeKupaSayisi()
	{
		// Twenty songs are open, with scores 96, 93 and 30 saved for songs 15 to 17.
		kayitli(10, 20, 1015, 96, 1016, 93, 1017, 30);
		baslat();
		turkuSec(15);
		// A score of 96 shows bRes[26] and 93 shows bRes[27]; the cup count reads 1 with these
		// three scores.
		Assert.Equal(saz.bRes[26], bilesen<ButtonClick>("ListeBut4").GetComponentInChildren<UITexture>().mainTexture);
		Assert.EndsWith("96", satir("ListeBut4"));
		Assert.Equal("[0] ListeBut3: : 1", satir("ListeBut3"));

		oyna("tap TurkuButon (15)");
		Assert.Equal(saz.bRes[27], bilesen<ButtonClick>("ListeBut4").GetComponentInChildren<UITexture>().mainTexture);
		Assert.EndsWith("93", satir("ListeBut4"));
		oyna("tap TurkuButon (16)");
		// Song 17's 30 is shown in red, and song 18, open but unplayed, shows "--".
		Assert.EndsWith("[ff0000]30[-]", satir("ListeBut4"));
		oyna("tap TurkuButon (17)");
		Assert.EndsWith("--", satir("ListeBut4"));
		// A song not yet opened shows no score.
		oyna("tap TurkuButon (20)");
		Assert.Equal("[140] ListeBut4: ", satir("ListeBut4"));
	}

	[Fact]
	public void AcilmamisTurkuKilitliPenceresiniVerir()
	{
		baslat();
		turkuSec(2);
		// With nothing saved, song 2 is not open yet.
		oyna("tap ListeBut1", "wait 5");
		Assert.True(ekranda("Kilitli Türkü"));
		Assert.False(ekranda("GeriButonu"));
		oyna("tap PopBut0");
		Assert.True(ekranda("ListeBut1"));
	}

	[Fact]
	public void OnikidenSonrakiTurkuOnikiKupaOlmadanKupaPenceresiniVerir()
	{
		// Fourteen songs are open, but no cups are saved, so song 13 gives the cup popup.
		kayitli(10, 14);
		baslat();
		turkuSec(13);
		oyna("tap ListeBut2", "wait 5");
		Assert.True(ekranda("T Ü R K Ü  K A P I S I"));
		Assert.Equal("[15] PopBut1: Paylaş", satir("PopBut1"));
		Assert.False(ekranda("GeriButonu"));
		oyna("back");
		// Song 12 and before play without cups.
		turkuSec(12);
		oyna("tap ListeBut1", "wait 5");
		Assert.True(ekranda("12-Bahçada Yeşil Çınar"));
	}
}
