/*
 * Loads one song's notes into the shared static fields of Saz. While Saz.grvS is 1 to 3, Update
 * calls bilgiAl, which selects a section and fills slots 1 to 31 of Saz.nota and Saz.sure through
 * notalariYukle, turNota and nBil. It then adds 10 to grvS to end the request. The section count,
 * lyrics and play order are replaced only in state 1.
 */
using UnityEngine;

[System.Serializable]
public class BaglandiYollarim : MonoBehaviour
{
	private int nn;
	/// <summary>
	/// As a public field of a MonoBehaviour, this is serialized by Unity, so a value set in the
	/// inspector overrides the initializer.
	/// </summary>
	public string tAdi="Bağlandı Yolarım Kaldım Çaresiz";
	
	public virtual void Update ()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4) {
			bilgiAl ();
		}
	}
		
	//sarki bilgisini al
	public virtual void bilgiAl ()
	{
		if (Saz.grvS == 1) {
			turBilgisi ();
			// The plan has 43 elements, the first being 0, so Saz.sycBlm must be 0 to 42. For
			// example, sycBlm = 11 reads the element after two runs of 4 to 8, which is 1, so
			// section 1 is loaded.
			Saz.bolumPlani = new int[] {0, 4,5,6,7,8, 4,5,6,7,8, 1,2,3, 1,2,3, 4,5,6,7,8, 4,5,6,7,8, 1,2,3, 1,2,3, 4,5,6,7,8, 4,5,6,7,8};			
		}	
		
		if (Saz.grvS == 3) {
		} else {	
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];	//sarki listesinden bolum sec
		}
		
		notalariYukle (); //Notalari kodlar ve diziye aktar		
		// Ends the request by lifting grvS to 11, 12 or 13, outside the range that Update checks.
		Saz.grvS += 10;
	}

	/// <summary>
	/// TÜM NOTALARI YUKLE
	/// </summary>
	public virtual void notalariYukle ()
	{		
		//Sarki notalari yukle
		for (int a=1; a<32; a++) {
			Saz.nota [a] = 33; // 33 sessizlik :)
			Saz.sure [a] = 33;
			// Sections here have 6 to 11 notes, so slots 12 to 31 always keep the 33 written just
			// above.
			turNota (Saz.gecerliBol, a); //sarki secim listesi, Sarkinin not sayisi=a
		}
	}
	
	/// <summary>
	/// SARKI BİLGİSİ
	/// </summary>
	public virtual  void turBilgisi()
	{
		Saz.blmAdt = 8;//Sarki bölüm sayisi. ornek: 7 dizeli. Nakarat = 1. dize,2.dize,3.dize,1.dize,4.dize ve 5.dize ise 5 dizelidir.
	   Saz.tSoz = "Bağlandı yollarım kaldım çaresiz W" +
			"Gayri dünya bana aralandı gel W" +
			"Derildi dertlerim artsız arasız W" +
			"Üst üste dizildi sıralandı gel W" + " W" +			
			"Yari görse idim haftada ayda W" +
			"Sevip ayrılmaktan ne buldum fayda W" +
			"Azrail göğsümde canım hay hayda W" +
			"Ciğerimin başı yaralandı gel W" + " W" +			
			"Karac'oğlan der ki başa yazıldı W" +
			"Gözüm yaşı Ceyhan oldu süzüldü W" +
			"Kefenim biçildi kabrim kazıldı W" +
			"Mezarımın üstü karalandı gel";		 
	}
	
	/// <summary>
	/// The target slot comes from nn, which turNota sets before each call.
	/// </summary>
	public virtual void nBil (int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	/// <summary>
	/// NOTA LISTESI
	/// </summary>
	public virtual void turNota (int b, int n)
	{
		nn = n;
		// Example: b = 2, n = 8 calls nBil(30, 1), giving Saz.nota[8] = 30 and Saz.sure[8] = 1.
		// Section 2 has 8 notes, so n = 9 onwards leaves the reset value.
		if (b == 1) {   // Nakarat
			if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (3, 1); }
		else if (n == 3) { nBil (4, 1); }
		else if (n == 4) { nBil (7, 1); }
		else if (n == 5) { nBil (7, 2); }
		else if (n == 6) { nBil (30, 1); }
		else if (n == 7) { nBil (7, 2); }
		else if (n == 8) { nBil (7, 2); }
		else if (n == 9) { nBil (7, 2); }
		else if (n == 10) { nBil (7, 1); }
		else if (n == 11) { nBil (4, 1); }
		}
		else if (b == 2) {   // ..Gayri/Üst üste
		if (n == 1) { nBil (11, 2); }
		else if (n == 2) { nBil (11, 1); }
		else if (n == 3) { nBil (9, 1); }
		else if (n == 4) { nBil (9, 1); }
		else if (n == 5) { nBil (7, 1); }
		else if (n == 6) { nBil (11, 1); }
		else if (n == 7) { nBil (11, 2); }
		else if (n == 8) { nBil (30, 1); }
		}
		else if (b == 3) {   // ..sevip/mezarımın/..
		if (n == 1) { nBil (9, 2); }
		else if (n == 2) { nBil (9, 1); }
		else if (n == 3) { nBil (7, 2); }
		else if (n == 4) { nBil (7, 1); }
		else if (n == 5) { nBil (7, 2); }
		else if (n == 6) { nBil (7, 2); }
		else if (n == 7) { nBil (30, 2); }
		else if (n == 8) { nBil (7, 2); }
		else if (n == 9) { nBil (7, 2); }
		}
		else if (b == 4) {   // ..bağına/yolarım kaldım/sevip/ciğerimin/mezarımın/...
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (11, 1); }
		else if (n == 3) { nBil (14, 1); }
		else if (n == 4) { nBil (17, 2); }
		else if (n == 5) { nBil (17, 2); }
		else if (n == 6) { nBil (17, 2); }
		else if (n == 7) { nBil (17, 2); }
		else if (n == 8) { nBil (17, 1); }
		else if (n == 9) { nBil (17, 2); }
		else if (n == 10) { nBil (14, 1); }
		}
		else if (b == 5) {   // ..yolarım/ciğerimin/mezarımın/...
		if (n == 1) { nBil (17, 2); }
		else if (n == 2) { nBil (17, 1); }
		else if (n == 3) { nBil (14, 1); }
		else if (n == 4) { nBil (14, 1); }
		else if (n == 5) { nBil (11, 1); }
		else if (n == 6) { nBil (17, 2); }
		else if (n == 7) { nBil (17, 2); }
		}
		else if (b == 6) {
		if (n == 1) { nBil (14, 2); }
		else if (n == 2) { nBil (14, 1); }
		else if (n == 3) { nBil (11, 1); }
		else if (n == 4) { nBil (11, 1); }
		else if (n == 5) { nBil (9, 1); }
		else if (n == 6) { nBil (14, 2); }
		else if (n == 7) { nBil (14, 2); }
		}
		else if (b == 7) {
		if (n == 1) { nBil (11, 2); }
		else if (n == 2) { nBil (11, 1); }
		else if (n == 3) { nBil (9, 1); }
		else if (n == 4) { nBil (9, 1); }
		else if (n == 5) { nBil (7, 1); }
		else if (n == 6) { nBil (11, 2); }
		else if (n == 7) { nBil (11, 2); }
		}
		else if (b == 8) {
		if (n == 1) { nBil (9, 2); }
		else if (n == 2) { nBil (9, 1); }
		else if (n == 3) { nBil (7, 2); }
		else if (n == 4) { nBil (7, 1); }
		else if (n == 5) { nBil (7, 2); }
		else if (n == 6) { nBil (7, 2); }
		}
	}
	
	//SARKIPLAY
	public virtual  void Main ()
	{		
	}
}
