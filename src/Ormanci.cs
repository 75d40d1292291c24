/*
 * Provides one song's notes, lyrics and section order to the static Saz fields. Update passes
 * request codes 1 to 3 in Saz.grvS to bilgiAl. On code 1, bilgiAl also writes the lyrics,
 * Saz.blmAdt and the play order. It then selects the section at Saz.sycBlm and refills note slots
 * 1 to 31 through notalariYukle, turNota and nBil. Finally it adds 10 to grvS so the request is
 * handled once.
 */
using UnityEngine;

public class Ormanci : MonoBehaviour {
	
	/// <summary>
	/// Current slot for nBil, assigned at the top of turNota.
	/// </summary>
	int nn;
	public string tAdi;

	public Ormanci()
	{
		tAdi = "Ormancı";
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// After bilgiAl the code is 11 to 13, so this stays idle until grvS is set back into 1 to
		// 3.
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl (); 
	}
	
	public void bilgiAl ()
	{
		// Only this code rebuilds lyrics and play order; codes 2 and 3 rely on the existing
		// Saz.bolumPlani.
		if (Saz.grvS == 1)
		{			
			turBilgisi();
			// 45 entries: entry 0 is 0 and matches no section, so sycBlm 0 leaves every slot at
			// 33; entries 1 to 44 cycle through sections 1 to 6. Example: sycBlm 9 gives section
			// 1.
			Saz.bolumPlani = new int[]{0, 6, 5, 3, 4, 6, 5, 3, 4, 1, 2, 5, 3, 4, 1, 2, 5, 3, 4, 6, 5, 3, 4, 6, 5, 3, 4, 1, 2, 5, 3, 4, 1, 2, 5, 3, 4, 6, 5, 3, 4, 6, 5, 3, 4};
		}
		
		// Code 3 reloads the current section without reading the play order.
		if (Saz.grvS == 3)
		{
		}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		
		notalariYukle();
		
		Saz.grvS += 10;
	}
	
	public void notalariYukle ()
	{
        // Writing 33 first clears notes left by a longer section; sections here end between slot
        // 11 and slot 13.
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
		// Six, matching section values 1 to 6 used by the play order and turNota.
		Saz.blmAdt = 6;
		// Lines are joined with W markers; an entry that is only W separates verses.
		Saz.tSoz = "" + "Çıktım Belen Kahvesi'ne baktım ovaya, baktım ovaya W" +
				"Bay Mustafa çağırdı, dama oynamaya W" +
				"Ormancı da gelir gelmez, yıkar masayı, yıkar masayı W" +
				"Söz dinlemez ormancı, çekmiş kafayı W" +
				"W" +
				"Aman ormancı canım ormancı W" +
				"Köyümüze bıraktın yoktan bir acı W" +
				"W" +
				"Köyümüzün suları da hoştur içmeye, hoştur içmeye W" +
				"Köprüsü var içinde, gelip geçmeye W" +
				"Tevfik'imi vurdular, hiç mi hiç yere, hiç mi hiç yere W" +
				"Yazık ettin ormancı, köyün iki gencine W" +
				"W" +
				"Aman ormancı canım ormancı W" +
				"Köyümüze bıraktın yoktan bir acı";
	}
	
	public void nBil(int n, int s)
	{
		// Uses nn, so it relies on turNota having set the slot first.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	public void turNota(int b, int n) 
	{
        // nn must be set before any nBil call so the values land in slot n.
        nn = n; 
        if (b == 1) 
		{
			if(n ==  1)     nBil(30, 4);
			else if(n ==  2)    nBil(17, 2);
			else if(n ==  3)    nBil(17, 2);
			else if(n ==  4)    nBil(17, 2);
			else if(n ==  5)    nBil(17, 6);
			else if(n ==  6)    nBil(30, 4);
			else if(n ==  7)    nBil(17, 2);
			else if(n ==  8)    nBil(17, 2);
			else if(n ==  9)    nBil(17, 2);
			else if(n ==  10)   nBil(17, 4);
			else if(n ==  11)   nBil(14, 2);
		}
		else if (b == 2) 
		{
			if(n ==  1)     nBil(30, 4);
			else if(n ==  2)    nBil(17, 2);
			else if(n ==  3)    nBil(17, 2);
			else if(n ==  4)    nBil(17, 2);
			else if(n ==  5)    nBil(17, 4);
			else if(n ==  6)    nBil(14, 2);
			else if(n ==  7)    nBil(14, 2);
			else if(n ==  8)    nBil(11, 4);
			else if(n ==  9)    nBil(11, 2);
			else if(n ==  10)   nBil(11, 2);
			else if(n ==  11)   nBil(13, 2);
			else if(n ==  12)   nBil(14, 4);
		}
		else if (b == 3) 
		{
			if(n ==  1)      nBil(30, 4);
			else if(n ==  2)     nBil(17, 2);
			else if(n ==  3)     nBil(17, 2);
			else if(n ==  4)     nBil(17, 2);
			else if(n ==  5)     nBil(17, 4);
			else if(n ==  6)     nBil(14, 2);
			else if(n ==  7)     nBil(14, 2);
			else if(n ==  8)     nBil(14, 2);
			else if(n ==  9)     nBil(11, 2);
			else if(n ==  10)    nBil(9, 2);
			else if(n ==  11)    nBil(11, 4);
			else if(n ==  12)    nBil(9, 2);
			else if(n ==  13)    nBil(7, 2);
		}
		else if (b == 4) 
		{
			if(n ==  1)     nBil(11, 2);
			else if(n ==  2)    nBil(11, 2);
			else if(n ==  3)    nBil(9, 2);
			else if(n ==  4)    nBil(7, 2);
			else if(n ==  5)    nBil(9, 2);
			else if(n ==  6)    nBil(7, 2);
			else if(n ==  7)    nBil(7, 4);
			else if(n ==  8)    nBil(7, 4);
			else if(n ==  9)    nBil(30, 4);
			else if(n ==  10)   nBil(7, 4);
			else if(n ==  11)   nBil(7, 4);
        }
		else if (b == 5) 
		{
			// Shares slots 8 to 11 with section 4; slots 1 to 7 differ.
			if(n ==  1)     nBil(14, 2);
			else if(n ==  2)    nBil(14, 4);
			else if(n ==  3)    nBil(13, 2);
			else if(n ==  4)    nBil(8, 3);
			else if(n ==  5)    nBil(7, 1);
			else if(n ==  6)    nBil(8, 2);
			else if(n ==  7)    nBil(7, 2);
			else if(n ==  8)    nBil(7, 4);
			else if(n ==  9)    nBil(30, 4);
			else if(n ==  10)   nBil(7, 4);
			else if(n ==  11)   nBil(7, 4);
        }
		else if (b == 6) 
		{
			if(n ==  1)     nBil(30, 4);
			else if(n ==  2)    nBil(7, 2);
			else if(n ==  3)    nBil(9, 2);
			else if(n ==  4)    nBil(11, 2);
			else if(n ==  5)    nBil(10, 2);
			else if(n ==  6)    nBil(11, 4);
			else if(n ==  7)    nBil(11, 2);
			else if(n ==  8)    nBil(10, 4);
			else if(n ==  9)    nBil(10, 2);
			else if(n ==  10)   nBil(10, 2);
			else if(n ==  11)   nBil(11, 2);
			else if(n ==  12)   nBil(14, 4);
		}
	}
}
