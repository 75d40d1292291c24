using System.Linq;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;
using Xunit;

public class MagazaTestleri : OyunTesti
{
	// Song 13 chosen while fewer than 12 cups are won: the cup popup 25.
	void kupaPenceresi()
	{
		// The saved pairs give the install number 12345678 used by the password screen, fourteen
		// open songs and one visit.
		kayitli(1, 12345678, 10, 14, 18, 1);
		baslat();
		turkuSec(13);
		oyna("tap ListeBut1");
	}

	bool reklamAcik() { return saz.GetComponent<reklamMethodlari>().bannerAcik; }

	[Fact]
	public void ProOdemesizHicbirSeyAlmazReklamlarKalir()
	{
		baslat();
		oyna("tap ProAl");
		Assert.True(ekranda("Reklamları Kaldır"));
		// The unpaid purchase leaves ProAl on the start screen and the banner up in free play.
		Assert.Contains("Mağaza: reklam_kaldir alınmadı (ödeme yok)", oyna("tap PopBut2"));
		oyna("back");
		Assert.True(ekranda("[203] ProAl"));
		oyna("tap SazCal");
		Assert.True(reklamAcik());
	}

	[Fact]
	public void DahaOnceAldimKontrolEdiyorSonraDahaOnceAldimDer()
	{
		baslat();
		oyna("tap ProAl");
		Assert.Contains("Mağaza: geri yüklenecek alım yok", oyna("tap PopBut1"));
		// The restore button reads "Kontrol ediliyor" until 170 frames later.
		Assert.Equal("[15] PopBut1: Kontrol ediliyor", satir("PopBut1"));
		oyna("wait 170");
		Assert.Equal("[15] PopBut1: Daha önce aldım", satir("PopBut1"));
		Assert.True(ekranda("[203] ProAl"));
	}

	[Fact]
	public void KupaPenceresindePaylasVeSatinalAcmazAlimDogrulanamazYardimSifreyeGider()
	{
		kupaPenceresi();
		Assert.Contains("Facebook: paylaşım yapılmadı", oyna("tap PopBut1"));
		Assert.Contains("Mağaza: tum_turkuler alınmadı (ödeme yok)", oyna("tap PopBut2"));
		Assert.DoesNotContain("OpenURL", oyna());
		Assert.True(ekranda("T Ü R K Ü  K A P I S I"));
		// The purchase check fails after 170 frames; PopBut4 then leads to the password screen,
		// whose ID is "B" followed by the install number.
		oyna("tap PopBut3");
		Assert.Equal("[17] PopBut3: Kontrol ediliyor", satir("PopBut3"));
		oyna("wait 170");
		Assert.True(ekranda("Alım işleminiz doğrulanamadı!"));
		Assert.Equal("[17] PopBut3: Yeniden dene", satir("PopBut3"));
		oyna("tap PopBut4");
		Assert.True(ekranda("Şifre ile Aktivasyon"));
		Assert.True(ekranda("ID:[a0ff00][b]B12345678[/b]"));

		// Reopening the song gives the cup popup again, so nothing was unlocked.
		oyna("back", "tap ListeBut1");
		Assert.True(ekranda("T Ü R K Ü  K A P I S I"));
	}

	[Fact]
	public void OdenmisPaketReklamlariVeProButonunuKaldirir()
	{
		SoomlaStore.testteOdenenler.Add(AyarPenceresi.PAKET.ItemId);
		baslat();
		Assert.Contains("Mağaza: reklam_kaldir alındı", oyna("tap ProAl", "tap PopBut2"));
		Assert.False(ekranda("PopBut2"));
		Assert.False(ekranda("ProAl"));
		oyna("tap SazCal");
		Assert.False(reklamAcik());

		// After clearing the paid list and starting again, ProAl and the banner stay away, so the
		// purchase was saved.
		SoomlaStore.testteOdenenler.Clear();
		baslat();
		Assert.False(ekranda("ProAl"));
		oyna("tap SazCal");
		Assert.False(reklamAcik());
	}

	[Fact]
	public void GeriYuklenenPaketReklamlariKaldirir()
	{
		SoomlaStore.testteOdenenler.Add(AyarPenceresi.PAKET.ItemId);
		baslat();
		// Restoring the paid item removes ProAl, and the list screen shows no banner.
		oyna("tap ProAl", "tap PopBut1");
		Assert.False(ekranda("ProAl"));
		oyna("tap TurLis");
		Assert.False(reklamAcik());
	}

	[Fact]
	public void OdenmisTurkuPaketiTumTurkuleriAcar()
	{
		SoomlaStore.testteOdenenler.Add(AyarPenceresi.TURKU.ItemId);
		kupaPenceresi();
		Assert.Contains("Mağaza: tum_turkuler alındı", oyna("tap PopBut2"));
		Assert.False(ekranda("K A P I S I"));
		oyna("tap ListeBut1", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]13-Uzun İnce Bir Yoldayım[-]"));

		// Song 13 stays open after the paid list is cleared and the game restarted.
		SoomlaStore.testteOdenenler.Clear();
		baslat();
		turkuSec(13);
		oyna("tap ListeBut1", "wait 5");
		Assert.False(ekranda("K A P I S I"));
		Assert.True(ekranda("EkranBasligi: [a0ff00]13-Uzun İnce Bir Yoldayım[-]"));
	}

	[Fact]
	public void TestinPaylasimiTumTurkuleriAcar()
	{
		kupaPenceresi();
		saz.GetComponent<FacebookYonet>().paylasimaIzinVer();
		Assert.Contains("Facebook: paylaşıldı", oyna("tap PopBut1"));
		oyna("tap ListeBut1", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]13-Uzun İnce Bir Yoldayım[-]"));
	}

	[Fact]
	public void YanlisSifreGecersizSonrakiDenemeReddedilir()
	{
		kupaPenceresi();
		// An empty entry and 99999999 are both refused, the screen stays, and key 26 stays 0.
		oyna("tap PopBut3", "wait 170", "tap PopBut4", "type ", "tap PopBut1");
		Assert.Equal("InputField: Gecersiz şifre", satir("InputField"));
		oyna("type 99999999", "tap PopBut1");
		Assert.Equal("InputField: Gecersiz şifre", satir("InputField"));
		Assert.True(ekranda("Şifre ile Aktivasyon"));
		Assert.Equal(0, oku(26));
	}

	[Fact]
	public void FavoriIsaretlemeSayiTemizlemeVeHazirListe()
	{
		kayitli(10, 140);
		baslat();
		turkuSec(3);
		// The favorite icon is found by its position and has no texture until tap 140 marks song
		// 3, setting key 2003 to 2 and showing bRes[39].
		UITexture favori = sahnedekiler<UITexture>().First(t => t.transform.localPosition.x == -270 && t.transform.localPosition.y == 70);
		Assert.Null(favori.mainTexture);
		oyna("tap 140");
		Assert.Equal(2, oku(2003));
		Assert.Equal(saz.bRes[39], favori.mainTexture);

		oyna("tap 142");
		Assert.True(ekranda("Listenizde [i][b]41[/b][/i] türkü"));
		// PopBut1 empties the list (0 songs); PopBut2 loads the ready list into the Soz label, and
		// after it the count reads 40.
		oyna("tap PopBut1", "tap 142");
		Assert.True(ekranda("Listenizde [i][b]0[/b][/i] türkü"));
		oyna("tap PopBut2");
		Assert.Contains("HAZIR LİSTE", bilesen<UILabel>("Soz").text);
		Assert.Contains("\n16-Ankaranın Bağları\n", bilesen<UILabel>("Soz").text);
		oyna("tap PopBut1", "tap 142");
		Assert.True(ekranda("Listenizde [i][b]40[/b][/i] türkü"));
	}

	[Fact]
	public void FavorilerSiraylaKesintisizCalar()
	{
		kayitli(10, 140);
		// Only songs 3 and 8 get the value 2 marking a favorite; all others get 1.
		for (int ii = 1; ii <= 140; ii++) kayitli(2000 + ii, ii == 3 || ii == 8 ? 2 : 1);
		baslat();
		turkuSec(1);
		oyna("tap 141", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]3-Gurbette Ömrüm Geçecek[-]"));
		oyna("wait 450");
		Assert.True(ekranda("EkranBasligi: [a0ff00]8-Yarim Senden Ayrılalı[-]"));
		oyna("wait 450");
		Assert.True(ekranda("EkranBasligi: [a0ff00]3-Gurbette Ömrüm Geçecek[-]"));
		// The previous button from song 3 wraps round to song 8.
		oyna("tap 34", "wait 5");
		Assert.True(ekranda("EkranBasligi: [a0ff00]8-Yarim Senden Ayrılalı[-]"));
	}

	[Fact]
	public void TumTurkulerGecilinceSonrakiTurkuyleSurer()
	{
		kayitli(10, 140);
		baslat();
		turkuSec(3);
		// Once song 3 has ended within 700 frames, song 4 begins.
		oyna("tap ListeBut1", "wait 700");
		Assert.True(ekranda("EkranBasligi: [a0ff00]4-Mevlam"));
	}
}
