/*
 * Supplies one song's lyrics, play order and notes to the shared static Saz fields, driven by the
 * request code in Saz.grvS. Each frame Update checks for code 1, 2 or 3 and calls bilgiAl. On code
 * 1, bilgiAl also writes the lyrics, Saz.blmAdt and a play order. It then picks the current
 * section from that order using Saz.sycBlm and fills slots 1 to 31 of Saz.nota and Saz.sure
 * through notalariYukle, turNota and nBil. Adding 10 to grvS moves it out of the 1 to 3 range, so
 * each request is served in one frame.
 */
using UnityEngine;

public class OdasinaGirdim : MonoBehaviour {
	
	/// <summary>
	/// Slot index for nBil; turNota assigns it before any nBil call, so the pair writes into
	/// Saz.nota[n] and Saz.sure[n].
	/// </summary>
	int nn;
	public string tAdi;

	public OdasinaGirdim()
	{
		tAdi = "Odasına Girdim Fincan Elinde";
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Only codes 1 to 3 pass; bilgiAl raises them to 11 to 13, so later frames skip this until
		// grvS is set back into that range.
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl (); 
	}
	
	public void bilgiAl ()
	{
		// Code 1 is the only path that writes lyrics, Saz.blmAdt and the play order; codes 2 and 3
		// use whatever Saz.bolumPlani already holds.
		if (Saz.grvS == 1)
		{			
			turBilgisi();
			// Play order indexed by Saz.sycBlm. Entry 0 is 0, which matches no branch in turNota
			// and leaves every slot at 33; entries 1 to 40 name sections 1 to 7. A sycBlm of 41 or
			// more throws IndexOutOfRangeException below.
			Saz.bolumPlani = new int[]{0, 4, 5, 4, 5, 1, 1, 2, 3, 4, 5, 4, 5, 6, 7, 4, 5, 1, 1, 2, 3, 4, 5, 4, 5, 6, 7, 4, 5, 1, 1, 2, 3, 4, 5, 4, 5, 6, 7, 4, 5};
		}
		
		// Code 3 keeps the current Saz.gecerliBol and reloads that section's notes; codes 1 and 2
		// look it up in the play order, e.g. sycBlm 2 selects section 5.
		if (Saz.grvS == 3)
		{
		}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		
		notalariYukle();
		
		// 1, 2 and 3 become 11, 12 and 13, which ends the request.
		Saz.grvS += 10;
	}
	
	public void notalariYukle ()
	{
        // Slot 0 is never written. Slots 1 to 31 are first set to 33, so any slot past the
        // section's last note holds 33 rather than an older section's value. For example, section
        // 4 writes slots 1 to 11, and slots 12 to 31 stay 33.
        for (int i = 1; i < 32; i += 1)
        {
            Saz.nota[i] = 33;
            Saz.sure[i] = 33;
            turNota(Saz.gecerliBol, i);
        }
	}
	
	//Bu fonksiyon ile bölüm/cümle sayýsý ve yazýlacak söz girilir
	public void turBilgisi () 
	{
		// Set to 7, the number of distinct section values 1 to 7 in the play order.
		Saz.blmAdt = 7;
		// All lyric lines in one string, each ending in a W marker; entries holding only a space
		// and W sit between verses.
		Saz.tSoz = "" + "Odasına girdim fincan elinde W" +
			"Saatin kordonu ince belinde W" +
				" W" + "Kaşları keman keman W" + "Gözleri yaman W" + " W" +
				"Odasına girdim ne haller olmuş W" + "Kaşı ile gözü ne yaman uymuş W" + " W" +
				"Kaşları keman keman W" + "Gözleri yaman W" + " W" +
				"İstanbul'la Üsküdar'ın arası W" + "Yaktı beni gözlerinin karası W" + " W" +
				"Kaşları keman keman W" + "Gözleri yaman";
	}
	
	/// <summary>
	/// Writes the note value and duration into the slot held in nn, not into a slot passed as an
	/// argument.
	/// </summary>
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	/// <summary>
	/// Maps section b and slot n to at most one nBil call; a pair with no branch, such as b 0 or n
	/// past the section's length, writes nothing. Sections here hold 9 to 17 notes, under the 31
	/// slots.
	/// </summary>
	public void turNota(int b, int n) 
	{
		nn = n; 
		if (b == 1) 
		{
			if(n ==  1)     nBil(30, 2);
			else if(n ==  2)    nBil(20, 1);
			else if(n ==  3)    nBil(21, 1);
			else if(n ==  4)    nBil(21, 1); 
			else if(n ==  5)    nBil(21, 3);
			else if(n ==  6)    nBil(21, 2);
			else if(n ==  7)    nBil(21, 2); 
            else if (n == 8) nBil(21, 1);
			else if(n ==  9)    nBil(21, 1);
			else if(n ==  10)   nBil(20, 2);
			else if(n ==  11)   nBil(23, 1);
			else if(n ==  12)   nBil(23, 1);
			else if(n ==  13)   nBil(21, 1);
			else if(n ==  14)   nBil(20, 1);
			else if(n ==  15)   nBil(17, 2);
			else if(n ==  16)   nBil(30, 2);
			
		}
		else if (b == 2) 
		{
			if(n ==  1)     nBil(30, 2);
			else if (n ==  2)    nBil(20, 1);
			else if (n ==  3)    nBil(21, 1);
			else if (n ==  4)    nBil(23, 1);
			else if (n ==  5)    nBil(23, 3);
			else if (n ==  6)    nBil(23, 2);
			else if (n ==  7)    nBil(23, 2);
            else if (n == 8) nBil(21, 1);
			else if (n ==  9)    nBil(20, 1);
			else if (n ==  10)   nBil(17, 1);
			else if (n ==  11)   nBil(14, 1);
			else if (n ==  12)   nBil(14, 1);
			else if (n ==  13)   nBil(14, 1);
			else if (n ==  14)   nBil(17, 1);
			else if (n ==  15)   nBil(14, 1);
			else if (n ==  16)   nBil(17, 2);
			else if (n ==  17)   nBil(30, 2);
			
		}
		else if (b == 3)
		{
			if(n == 1)      nBil(11, 1);
			else if (n == 2)     nBil(11, 1); 
			else if (n == 3)     nBil(14, 1);
			else if (n == 4)     nBil(11, 1); 
			else if (n == 5)     nBil(14, 4); 
			else if (n == 6)     nBil(9, 1);  
			else if (n == 7)     nBil(9, 1);  
			else if (n == 8)     nBil(11, 1);
			else if (n == 9)     nBil(9, 1);  
			else if (n == 10)    nBil(11, 1); 
			else if (n == 11)    nBil(11, 1); 
			else if (n == 12)    nBil(9, 1);  
			else if (n == 13)    nBil(9, 1);  
			else if (n == 14)    nBil(7, 4);
			else if (n == 15)    nBil(7, 1);  
			else if (n == 16)    nBil(7, 1);  
			else if (n == 17)    nBil(4, 2);
		}
		else if (b == 4)
		{
			// Sections 4 and 5 share their first eight slots and differ only from slot 9 on.
			if(n == 1)      nBil(11, 2); 
			else if (n == 2)     nBil(11, 1); 
			else if (n == 3)     nBil(9, 1);  
			else if (n == 4)     nBil(14, 1);
			else if (n == 5)     nBil(14, 1); 
			else if (n == 6)     nBil(9, 1);  
			else if (n == 7)     nBil(9, 1);  
			else if (n == 8)     nBil(7, 4);
			else if (n == 9)     nBil(7, 1);  
			else if (n == 10)    nBil(7, 1);  
			else if (n == 11)    nBil(4, 2);  
		}
		else if (b == 5)
		{
			if(n == 1)      nBil(11, 2); 
			else if (n == 2)     nBil(11, 1); 
			else if (n == 3)     nBil(9, 1);  
			else if (n == 4)     nBil(14, 1);
			else if (n == 5)     nBil(14, 1); 
			else if (n == 6)     nBil(9, 1);  
			else if (n == 7)     nBil(9, 1);  
			else if (n == 8)     nBil(7, 4);
			else if (n == 9)     nBil(30, 4);
		}
		else if (b == 6) 
		{
			// Sections 6 and 7 likewise match through slot 8 and differ after it.
			if(n == 1)      nBil(21, 2);
			else if (n == 2)     nBil(21, 1);
			else if (n == 3)     nBil(20, 1);
			else if (n == 4)     nBil(23, 1);
			else if (n == 5)     nBil(23, 1);
			else if (n == 6)     nBil(20, 1);
			else if (n == 7)     nBil(20, 1);
			else if (n == 8)     nBil(17, 4);
			else if (n == 9)     nBil(17, 1);
			else if (n == 10)    nBil(17, 1);
			else if (n == 11)    nBil(14, 2);
        }
		else if (b == 7) 
		{
			if(n == 1)      nBil(21, 2);
			else if (n == 2)     nBil(21, 1);
			else if (n == 3)     nBil(20, 1);
			else if (n == 4)     nBil(23, 1);
			else if (n == 5)     nBil(23, 1);
			else if (n == 6)     nBil(20, 1);
			else if (n == 7)     nBil(20, 1);
			else if (n == 8)     nBil(17, 4);
			else if (n == 9)     nBil(30, 4);
		}
	}
}
