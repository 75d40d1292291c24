/*
 * Provides one song's section data to the shared static state in Saz. While Saz.grvS is 1 to 3,
 * Update calls bilgiAl, which in state 1 also stores the section count, lyrics and play order.
 * bilgiAl then chooses the current section and rebuilds slots 1 to 31 of Saz.nota and Saz.sure,
 * resetting each slot and letting turNota overwrite it through nBil. Adding 10 to grvS afterwards
 * stops further loads until other code sets it back.
 */
using UnityEngine;

[System.Serializable]
public class BahcadaYesilCinar : MonoBehaviour
{
	/// <summary>
	/// Holds the slot being filled during a notalariYukle pass, and 31 once the pass ends, because
	/// turNota writes it and nBil reads it.
	/// </summary>
	private int nn;
	public string tAdi = "Bahçada Yeşil Çınar";
	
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
			// This plan has 51 elements, the first being 0, so Saz.sycBlm must be 0 to 50. The
			// plan ends on section 7, not 8. For example, sycBlm = 16 reads 6, the entry after the
			// runs 6,7,8,6,7,8, 1,2,1,2, 3,4,3,4 and 5.
			Saz.bolumPlani = new int[] {0, 6,7,8, 6,7,8, 1,2, 1,2, 3,4, 3,4, 5,6,7,8, 6,7,8, 1,2, 1,2, 3,4, 3,4, 5,6,7,8, 6,7,8, 1,2, 1,2, 3,4, 3,4, 5,6,7,8, 6,7};			
		}	
		
		if (Saz.grvS == 3) {
		} else {	
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];	//sarki listesinden bolum sec
		}
		
		notalariYukle (); //Notalari kodlar ve diziye aktar		
		// Adds 10 to whichever of states 1 to 3 was active, so state 2 becomes 12.
		Saz.grvS += 10;
	}

	/// <summary>
	/// TÜM NOTALARI YUKLE
	/// </summary>
	public virtual void notalariYukle ()
	{		
		//Sarki notalari yukle
		for (int a=1; a<32; a++) {
			// Slots are cleared one at a time inside the same loop that fills them, so each index
			// is reset just before turNota may overwrite it.
			Saz.nota [a] = 33; // 33 sessizlik :)
			Saz.sure [a] = 33;
			// A gecerliBol of 0, read from the first plan element, matches no branch and leaves
			// every slot at 33.
			turNota (Saz.gecerliBol, a); //sarki secim listesi, Sarkinin not sayisi=a
		}
	}
	
	/// <summary>
	/// SARKI BİLGİSİ
	/// </summary>
	public virtual  void turBilgisi()
	{
		// 8 matches the highest section number handled in turNota.
		Saz.blmAdt = 8;//Sarki bölüm sayisi. ornek: 7 dizeli. Nakarat = 1. dize,2.dize,3.dize,1.dize,4.dize ve 5.dize ise 5 dizelidir.
	   Saz.tSoz = "Bahçada yeşil çınar W" +
			"Boyun boyuma uyar W" +
			"Ben seni gizli sevdim W" +
			"Bilmedim alem duyar W" +
			"W" +
			"Bahçada erik dalı W" +
			"Var git ellerin yari W" +
			"Sen bana yar olmazsın W" +
			"Yüzüme gülme bari W" +
			"W" +
			"Nanay gülüm W" +
			"Na na nay W" +
			"Top kaküllüm W" +
			"W" +
			"Nanay nanay W" +
			"Esmer yarimsin nanay W" +
			"Nanay nanay W" +
			"Kendi malımsın nanay";		 
	}
	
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
		// Durations in this song run from 1 to 4, and the longest sections, 5 and 6, have 18
		// notes. For example, b = 5, n = 7 calls nBil(7, 4), storing 7 in Saz.nota[7] and 4 in
		// Saz.sure[7].
		if (b == 1) { // btx CINAR7.mid b7
			if (n == 1) { nBil (17, 2); }
		else if (n == 2) { nBil (17, 2); }
		else if (n == 3) { nBil (17, 3); }
		else if (n == 4) { nBil (18, 3); }
		else if (n == 5) { nBil (18, 2); }
		else if (n == 6) { nBil (18, 2); }
		else if (n == 7) { nBil (18, 1); }
		else if (n == 8) { nBil (21, 1); }
		else if (n == 9) { nBil (17, 4); }
		}
		else if (b == 2) {
		if (n == 1) { nBil (18, 2); }
		else if (n == 2) { nBil (18, 2); }
		else if (n == 3) { nBil (18, 1); }
		else if (n == 4) { nBil (21, 1); }
		else if (n == 5) { nBil (17, 1); }
		else if (n == 6) { nBil (17, 2); }
		else if (n == 7) { nBil (17, 1); }
		else if (n == 8) { nBil (18, 1); }
		else if (n == 9) { nBil (14, 1); }
		else if (n == 10) { nBil (14, 2); }
		else if (n == 11) { nBil (14, 1); }
		else if (n == 12) { nBil (15, 1); }
		else if (n == 13) { nBil (11, 4); }
		}
		else if (b == 3) {
		if (n == 1) { nBil (18, 2); }
		else if (n == 2) { nBil (18, 2); }
		else if (n == 3) { nBil (18, 1); }
		else if (n == 4) { nBil (21, 1); }
		else if (n == 5) { nBil (17, 1); }
		else if (n == 6) { nBil (17, 2); }
		else if (n == 7) { nBil (17, 1); }
		else if (n == 8) { nBil (18, 1); }
		else if (n == 9) { nBil (14, 1); }
		else if (n == 10) { nBil (14, 2); }
		else if (n == 11) { nBil (15, 1); }
		else if (n == 12) { nBil (14, 1); }
		else if (n == 13) { nBil (11, 4); }
		}
		else if (b == 4) { // btx CINAR.mid b10
		if (n == 1) { nBil (15, 2); }
		else if (n == 2) { nBil (15, 2); }
		else if (n == 3) { nBil (14, 3); }
		else if (n == 4) { nBil (11, 1); }
		else if (n == 5) { nBil (11, 2); }
		else if (n == 6) { nBil (8, 1); }
		else if (n == 7) { nBil (11, 1); }
		else if (n == 8) { nBil (11, 1); }
		else if (n == 9) { nBil (8, 1); }
		else if (n == 10) { nBil (7, 1); }
		else if (n == 11) { nBil (7, 2); }
		else if (n == 12) { nBil (30, 3); }
		}
		else if (b == 5) { // btx CINAR.mid b11
		if (n == 1) { nBil (11, 2); }
		else if (n == 2) { nBil (8, 1); }
		else if (n == 3) { nBil (8, 1); }
		else if (n == 4) { nBil (11, 1); }
		else if (n == 5) { nBil (8, 1); }
		else if (n == 6) { nBil (7, 1); }
		else if (n == 7) { nBil (7, 4); }
		else if (n == 8) { nBil (7, 2); }
		else if (n == 9) { nBil (8, 2); }
		else if (n == 10) { nBil (11, 4); }
		else if (n == 11) { nBil (11, 1); }
		else if (n == 12) { nBil (11, 1); }
		else if (n == 13) { nBil (8, 2); }
		else if (n == 14) { nBil (11, 1); }
		else if (n == 15) { nBil (8, 1); }
		else if (n == 16) { nBil (7, 1); }
		else if (n == 17) { nBil (7, 2); }
		else if (n == 18) { nBil (30, 2); }
		}
		else if (b == 6) { // btx CINAR.mid b13-b14
		if (n == 1) { nBil (17, 1); }
		else if (n == 2) { nBil (18, 4); }
		else if (n == 3) { nBil (18, 1); }
		else if (n == 4) { nBil (17, 1); }
		else if (n == 5) { nBil (18, 1); }
		else if (n == 6) { nBil (17, 1); }
		else if (n == 7) { nBil (14, 1); }
		else if (n == 8) { nBil (14, 2); }
		else if (n == 9) { nBil (30, 4); }
		else if (n == 10) { nBil (14, 1); }
		else if (n == 11) { nBil (17, 4); }
		else if (n == 12) { nBil (17, 1); }
		else if (n == 13) { nBil (14, 1); }
		else if (n == 14) { nBil (17, 1); }
		else if (n == 15) { nBil (14, 1); }
		else if (n == 16) { nBil (11, 1); }
		else if (n == 17) { nBil (11, 2); }
		else if (n == 18) { nBil (30, 2); }
		}
		else if (b == 7) { // btx CINAR.mid b15-16
		if (n == 1) { nBil (11, 4); }
		else if (n == 2) { nBil (14, 2); }
		else if (n == 3) { nBil (15, 2); }
		else if (n == 4) { nBil (14, 2); }
		else if (n == 5) { nBil (11, 1); }
		else if (n == 6) { nBil (11, 2); }
		else if (n == 7) { nBil (8, 1); }
		else if (n == 8) { nBil (8, 1); }
		else if (n == 9) { nBil (7, 1); }
		else if (n == 10) { nBil (7, 4); }
		}
		else if (b == 8) { // btx CINAR.mid b17
		// Section 8 has only 4 notes, so loading it leaves slots 5 to 31 at 33.
		if (n == 1) { nBil (11, 1); }
		else if (n == 2) { nBil (14, 1); }
		else if (n == 3) { nBil (17, 1); }
		else if (n == 4) { nBil (18, 1); }
		}
	}
	
	//SARKIPLAY
	public virtual  void Main ()
	{		
	}
}
