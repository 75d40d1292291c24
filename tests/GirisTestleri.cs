/*
 * Checks the start screen and free play: the buttons shown, the saved visit count and install
 * number, which fret a touch plays, the size button, the link and exit popups, the hidden admin
 * screen opened by a fret sequence, the fret-line export, and where the back button leads from
 * each screen.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GirisTestleri : OyunTesti
{
	[Fact]
	public void GirisButonlariGosterirZiyaretiSayarKurulumNumarasiniSaklar()
	{
		baslat();
		Assert.Equal(new[] { "[201] SazCal: ", "[202] TurLis: ", "[203] ProAl: " }, ekran().Take(3));
		int kurulum = oku(1);
		// The install number has eight digits and is kept across starts, while key 18 counts
		// visits, going 1 then 2.
		Assert.InRange(kurulum, 10000000, 99999999);
		Assert.Equal(1, oku(18));

		baslat();
		Assert.Equal(2, oku(18));
		Assert.Equal(kurulum, oku(1));
	}

	[Fact]
	public void SerbestCalmadaDokunusPerdeninSesiniCalarNotaAdiniVeBalonuGosterir()
	{
		baslat();
		oyna("tap SazCal", "wait 100");
		Assert.Contains("Ses: sazses10 ", perdeyeDokun(10));
		Assert.True(ekranda(": Mi"));
		Assert.Single(sahnedekiler<Balon>());
	}

	[Fact]
	public void DokunusHangiPerdeyiBulur()
	{
		baslat();
		oyna("tap SazCal", "wait 100");
		foreach (int perde in new[] { 0, 3, 14, 20, 26 })
		{
			// The trailing space keeps a fret such as 2 from matching a sound such as sazses20.
			Assert.Contains("Ses: sazses" + perde + " ", perdeyeDokun(perde));
			oyna("wait 100");
		}
		// Above and below the neck's band nothing plays.
		Assert.DoesNotContain("Ses:", oyna("touch 640 80", "touch 640 360"));
	}

	[Fact]
	public void BoyButonu123SirasiylaDoner()
	{
		baslat();
		oyna("tap SazCal");
		Assert.Equal("[20] SazBoyu: 1", satir("SazBoyu"));
		// The size button cycles 2, 3 and back to 1.
		foreach (string boy in new[] { "2", "3", "1" })
		{
			oyna("tap SazBoyu");
			Assert.Equal("[20] SazBoyu: " + boy, satir("SazBoyu"));
		}
	}

	[Fact]
	public void PuanGizlilikVeTirOyunuAdreslerineGider()
	{
		baslat();
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.lanrofen.baglamahero", oyna("tap 204", "tap PopBut1"));
		Assert.Contains("OpenURL: http://appreviewdesk.com/", oyna("tap 205", "tap PopBut1"));
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.lanrofen.cargosimulatorturkey", oyna("tap 206", "tap PopBut1"));
		// Each link popup opens its address only on PopBut1; PopBut0 cancels and the start screen
		// stays.
		Assert.DoesNotContain("OpenURL", oyna("tap 204", "tap PopBut0"));
		Assert.True(ekranda("SazCal"));
	}

	[Fact]
	public void GiristeGeriCikisiSorarEvetKapatirHayirKalir()
	{
		baslat();
		oyna("back");
		Assert.True(ekranda("Uygulamadan Çık?"));
		oyna("tap PopBut0");
		Assert.False(Application.kapandi);
		Assert.False(ekranda("Uygulamadan Çık?"));
		oyna("back", "tap PopBut1");
		Assert.True(Application.kapandi);
	}

	[Fact]
	public void GizliYoneticiEkraniNotaSirasiylaAcilirVeKoduBaslikVePanoyaYazar()
	{
		// Install number 12345678 is saved so that the code shown later comes from it.
		kayitli(1, 12345678);
		baslat();
		oyna("tap SazCal", "wait 100");
		// Before the fret sequence there is no input field to type into.
		Assert.Contains("Yok: InputField", oyna("type 1"));
		foreach (int perde in new[] { 10, 11, 14, 3, 4, 7, 20, 21, 23 })
		{
			perdeyeDokun(perde);
			oyna("wait 100");
		}
		oyna("type 12345678", "wait 60");
		Assert.Equal("EkranBasligi: S: 58071863", satir("EkranBasligi"));
		Assert.Equal("58071863", UniClipboard.GetText());
	}

	[Fact]
	public void YanlisNotaSirasiYoneticiEkraniniAcmaz()
	{
		baslat();
		oyna("tap SazCal", "wait 100");
		// Only the third fret differs from the working sequence (13 instead of 14), and it is
		// enough to keep the field away.
		foreach (int perde in new[] { 10, 11, 13, 3, 4, 7, 20, 21, 23 })
		{
			perdeyeDokun(perde);
			oyna("wait 100");
		}
		Assert.Contains("Yok: InputField", oyna("type 12345678"));
	}

	[Fact]
	public void DataExportPerdeCizgileriniDosyayaYazar()
	{
		baslat();
		oyna("tap SazCal");
		saz.DataExport();
		// The file holds the fret lines of the first size, each followed by a comma, inside
		// brackets.
		Assert.Equal("perdeCizgileri = [" + string.Join(",", perdeler) + ",];", File.ReadAllText(Path.Combine(klasor, "DataText.txt")).Trim());
	}

	[Fact]
	public void GeriButonuHerEkrandanGidecegiYereGider()
	{
		kayitli(10, 3);
		baslat();
		oyna("tap SazCal", "back");
		Assert.True(ekranda("SazCal"));
		// Each popup closes on back, and the start screen stays under it.
		foreach (string popup in new[] { "tap 204", "tap 205", "tap 206", "tap ProAl" })
		{
			oyna(popup, "back");
			Assert.True(ekranda("] TurLis"));
			Assert.False(ekranda("PopBut0"));
		}
		turkuSec(3);
		oyna("back");
		Assert.True(ekranda("SazCal"));

		turkuSec(3);
		oyna("tap ListeBut1", "wait 5", "tap 31");
		Assert.True(ekranda("Soz: "));
		oyna("back");
		Assert.False(ekranda("Soz: "));
		Assert.True(ekranda("3-Gurbette"));
		oyna("back");
		Assert.True(ekranda("ListeBut1"));

		// Back from listen or hero mode returns to the list with no back button left.
		foreach (string mod in new[] { "tap ListeBut1", "tap ListeBut2" })
		{
			oyna(mod, "wait 5", "back");
			Assert.True(ekranda("ListeBut1"));
			Assert.False(ekranda("GeriButonu"));
		}
		// The how-to popup also closes on back.
		oyna("tap 14", "back");
		Assert.False(ekranda("PopBut1"));
		Assert.True(ekranda("ListeBut1"));
	}
}
