/*
 * Starts and ends the playing of a song for Saz and draws two bars: a progress bar up to barBoyu
 * pixels wide and an instant-success bar that eases toward anlikBasari. calmayiBaslat builds
 * missing menus, resets the scores and then branches on ekrNo, 4 listening and 5 playing.
 */
using UnityEngine;

// Saz'ın ikinci yarısı: türkünün çalmaya başlaması, bitişi, ilerleme ve anlık başarı barları.
public partial class Saz
{
	private int barBoyu = 1200;

	public void calmayiBaslat()
	{
		grvS = 0;
		listeEkraniKapat();
		if(!mevcutsa(mnSaz)) sazMnOlustur();
		if(!mevcutsa(mnOrtak)) ortakMnOlustur();
		if(!mevcutsa(mnDinOgr)) dinleOgrenOlustur();

		turkuAdiSet();
		butonYerleri();
		bolumButonlariSet();
		tempoSet();
		// A section plan of {0,1} gives blmSay 1.
		blmSay = bolumPlani.Length - 1;

		heroSay1 = 0; heroSay2 = 0; heroBasari = 0;
		anlikBasari = 50;
		erkenGecGeldi = false;
		objePos("ErkenGec", 560, 1600);

		if(ekrNo == 4)
		{
			dinleSet();
			bolumDegisimi();
			anlikBarYeri(-1600);
		}
		else if(ekrNo == 5)
		{
			anmObj("GerisayLab");
			anlikBarYeri(0);
			tumBol = true;
			bolumCal();
		}
		analitikA();
		if(!proRek) rekScr.showBanner();
	}

	public void turkuTamamlandi()
	{
		if(ekrNo == 5)
		{
			heroSonlandir();
			objePos("ErkenGec", 560, 1600);
			anlikBarYeri(-1600);
			turkuSonuDegerlendir();
			return;
		}
		if(ekrNo == 6) sozleriKapat();
		heroSonlandir();
		if(favoriCal) {favoriSay = 0; favoriileri();}
		else if(tBitti) turkuDegistir(1);
	}

	public void notaIlerleme()
	{
		nn = sycBlm - 1;
		if(gecerliBol == 0) nn = blmSay;
		// With blmSay 3, sycBlm 2, sycNota 5 and ntSayisi 8: nn is 1, ff is (1 + 4/8)/3 = 0.5, so
		// the bar is 600 of 1200 pixels. Max(…, 1) keeps a zero count from dividing by zero.
		ff = (nn + (sycNota - 1f)/Mathf.Max(ntSayisi, 1))/Mathf.Max(blmSay, 1);
		ilerlemeBarDeger = Mathf.Clamp01(ff);
		((UITexture)ilerlemeBar.GetComponent(typeof(UITexture))).width = (int)(barBoyu * ilerlemeBarDeger);
	}

	public void anlikBarGoster()
	{
		// Moves a tenth of the way each call: from 50 toward 100 gives 55. At 100 the bar is 300
		// wide and nearly pure green; at 0 nearly pure red.
		anlikBarDeger = Mathf.Lerp(anlikBarDeger, anlikBasari, 0.1f);
		((UITexture)anlikBar.GetComponent(typeof(UITexture))).width = (int)(3 * anlikBarDeger);
		((UITexture)anlikBar.GetComponent(typeof(UITexture))).color = new Color(.999f - 1f* anlikBarDeger/100.5f,.001f + anlikBarDeger/100.5f,.001f);
		if(anlikBasari < 40) kotuOyun();
	}

	public void ilerlemeBarOlustur()
	{
		resimEkle(mnDinOgr, -barBoyu/2, -385, 0, 10, 2);
		obj.GetComponent<UITexture>().pivot = UIWidget.Pivot.Left;
		obj.name = "IlerlemeBar";
		ilerlemeBar = obj;
	}

	public void anlikBarOlustur()
	{
		resimEkle(mnDinOgr, -1600, 250, 310, 24, 25); obj.name = "AnlikBar";
		anlikBarObj = obj;
		resimEkle(anlikBarObj, -150, 0, 0, 16, 2);
		obj.GetComponent<UITexture>().pivot = UIWidget.Pivot.Left;
		anlikBar = obj;
	}

	public void anlikBarYeri(int x)
	{
		anlikBarObj.localPosition = new Vector3(yatayiHizala(x), 250, 0);
	}
}
