/*
 * Supplies this five-section song's data to Saz. Setting Saz.grvS to 1, 2 or 3 makes Update
 * trigger one bilgiAl call. That call picks a section, fills slots 1 to 31 of Saz.nota and
 * Saz.sure through notalariYukle, turNota and nBil, and then adds 10 to grvS.
 */
using UnityEngine;

[System.Serializable]
public class BahcedeMisMis : MonoBehaviour
{
	private int nn;
	public string tAdi = "Bahçede Mişmiş";
	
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
			// This plan has 25 elements, the first being 0, so Saz.sycBlm must be 0 to 24. For
			// example, sycBlm = 3 reads element 3, which is 2, because the plan starts 0, 1, 2, 2,
			// 3.
			Saz.bolumPlani = new int[] {0, 1,2, 2,3, 1,2, 2,3, 4,5, 4,5, 1,2, 2,3, 1,2, 2,3, 4,5, 4,5};			
		}	
		
		// State 3 skips the plan lookup and reloads the section already in Saz.gecerliBol.
		if (Saz.grvS == 3) {
		} else {	
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];	//sarki listesinden bolum sec
		}
		
		notalariYukle (); //Notalari kodlar ve diziye aktar		
		// Leaves the load state at 11 to 13, outside the range Update polls for.
		Saz.grvS += 10;
	}

	/// <summary>
	/// TÜM NOTALARI YUKLE
	/// </summary>
	public virtual void notalariYukle ()
	{		
		//Sarki notalari yukle
		for (int a=1; a<32; a++) {
			// Both arrays are indexed up to 31 here, so they need at least 32 elements; slot 0 is
			// never touched.
			Saz.nota [a] = 33; // 33 sessizlik :)
			Saz.sure [a] = 33;
			turNota (Saz.gecerliBol, a); //sarki secim listesi, Sarkinin not sayisi=a
		}
	}
	
	/// <summary>
	/// SARKI BİLGİSİ
	/// </summary>
	public virtual  void turBilgisi()
	{
		// 5 matches the highest section number handled in turNota.
		Saz.blmAdt = 5;//Sarki bölüm sayisi. ornek: 7 dizeli. Nakarat = 1. dize,2.dize,3.dize,1.dize,4.dize ve 5.dize ise 5 dizelidir.
	   Saz.tSoz = "Bahçede Mişmiş W" +
			"Sararıp yere düşmüş W" +
			"Sevdiğim komşu kızı W" +
			"Aklıma düşmüş W" + " W" +
			 
			"Bahçede iğde W" +
			"Dalları hep yerde W" +
			"Sevdiğim Hattuç bacı W" +
			"Eviniz nerde W" + " W" +
			
			"Arabım fellahi W" +
			"Severim billahi W" +
			"Çekerim silahi W" +
			"Vururum vallahi W" + " W" +
			
			"Nakarat W" +
			"Öyledir öyle W" +
			"Derdini söyle W" +
			"Arayıp da bulamazsan W" +
			"Gönlünü eyle";		
	}
	
	public virtual void nBil (int n, int s)
	{
		// The slot comes from nn, set by turNota just before this call.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	/// <summary>
	/// NOTA LISTESI
	/// </summary>
	public virtual void turNota (int b, int n)
	{
		// For example, b = 4, n = 9 calls nBil(30, 2). Sections 4 and 5 have 16 notes each and the
		// others 9 to 11, so slots 17 to 31 always keep 33.
		nn = n;
		if (b == 1) {
			if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (7, 1); }
		else if (n == 3) { nBil (9, 1); }
		else if (n == 4) { nBil (7, 2); }
		else if (n == 5) { nBil (9, 2); }
		else if (n == 6) { nBil (11, 1); }
		else if (n == 7) { nBil (13, 1); }
		else if (n == 8) { nBil (11, 1); }
		else if (n == 9) { nBil (10, 1); }
		else if (n == 10) { nBil (11, 4); }
		}
		else if (b == 2) { 
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (11, 1); }
		else if (n == 3) { nBil (14, 1); }
		else if (n == 4) { nBil (11, 2); }
		else if (n == 5) { nBil (14, 2); }
		else if (n == 6) { nBil (14, 1); }
		else if (n == 7) { nBil (11, 2); }
		else if (n == 8) { nBil (14, 1); }
		else if (n == 9) { nBil (11, 2); }
		else if (n == 10) { nBil (10, 1); }
		else if (n == 11) { nBil (7, 1); }
		}
		else if (b == 3) { 
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (10, 1); }
		else if (n == 3) { nBil (11, 1); }
		else if (n == 4) { nBil (10, 2); }
		else if (n == 5) { nBil (11, 2); }
		else if (n == 6) { nBil (11, 1); }
		else if (n == 7) { nBil (9, 2); }
		else if (n == 8) { nBil (7, 1); }
		else if (n == 9) { nBil (7, 4); }
		}
		else if (b == 4) { 
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (7, 1); }
		else if (n == 3) { nBil (9, 1); }
		else if (n == 4) { nBil (7, 2); }
		else if (n == 5) { nBil (9, 2); }
		else if (n == 6) { nBil (11, 3); }
		else if (n == 7) { nBil (10, 1); }
		else if (n == 8) { nBil (11, 4); }
		else if (n == 9) { nBil (30, 2); }
		else if (n == 10) { nBil (11, 1); }
		else if (n == 11) { nBil (14, 1); }
		else if (n == 12) { nBil (11, 2); }
		else if (n == 13) { nBil (14, 2); }
		else if (n == 14) { nBil (11, 3); }
		else if (n == 15) { nBil (10, 1); }
		else if (n == 16) { nBil (10, 4); }
		}
		else if (b == 5) { 
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (11, 1); }
		else if (n == 3) { nBil (14, 1); }
		else if (n == 4) { nBil (11, 2); }
		else if (n == 5) { nBil (14, 2); }
		else if (n == 6) { nBil (11, 3); }
		else if (n == 7) { nBil (9, 1); }
		else if (n == 8) { nBil (7, 4); }
		else if (n == 9) { nBil (30, 2); }
		else if (n == 10) { nBil (10, 1); }
		else if (n == 11) { nBil (11, 1); }
		else if (n == 12) { nBil (10, 2); }
		else if (n == 13) { nBil (11, 2); }
		else if (n == 14) { nBil (10, 3); }
		else if (n == 15) { nBil (7, 1); }
		else if (n == 16) { nBil (7, 4); }
		}
	}
	
	//SARKIPLAY
	public virtual  void Main ()
	{		
	}
}
