// Stand-in for the ads script reklamMethodlari (an ad network is not rebuilt): it prints what would be shown or
// hidden, and keeps whether the banner is up.
using System;
using UnityEngine;

public class reklamMethodlari : MonoBehaviour
{
	public bool giristeReklam;
	public bool bannerAcik;

	// An ad asked for at the start is shown once it is loaded.
	public void requestInterstitial()
	{
		Console.WriteLine("Reklam: geçiş reklamı yüklendi");
		if (giristeReklam) { giristeReklam = false; showInterstitial(); }
	}

	public void showInterstitial() { Console.WriteLine("Reklam: geçiş reklamı gösterildi"); }

	public void showBanner()
	{
		if (!bannerAcik) Console.WriteLine("Reklam: banner açıldı");
		bannerAcik = true;
	}

	public void hideBanner()
	{
		if (bannerAcik) Console.WriteLine("Reklam: banner kapandı");
		bannerAcik = false;
	}
}
