/*
 * Supplies one five-section song's lyrics, play order and notes to the shared Saz fields. Update
 * passes Saz.grvS codes 1 to 3 to bilgiAl. Code 1 also sets the lyrics, Saz.blmAdt and the play
 * order; codes 1 and 2 take the section from the order at Saz.sycBlm, and code 3 keeps
 * Saz.gecerliBol. notalariYukle then resets slots 1 to 31 and fills them through turNota and nBil,
 * with nn carrying the slot between them. Finally grvS is raised by 10 so the request runs once.
 */
using UnityEngine;

public class PinaraVarmadinmi : MonoBehaviour {
	
	/// <summary>
	/// Target slot for nBil, set at the start of turNota.
	/// </summary>
	int nn;
	public string tAdi;

	public PinaraVarmadinmi()
	{
		tAdi = "Pınara Varmadın mı";
	}
	
	// Update is called once per frame
	public void Update ()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl (); 
	}
	
	public void bilgiAl ()
	{
		if (Saz.grvS == 1)
		{			
			turBilgisi();
			// 27 entries: 0 at index 0, then groups of 3, 4, 5 and 1, 2. Example: sycBlm 7 gives
			// section 1; sycBlm 27 or more throws.
			Saz.bolumPlani = new int[]{0, 3, 4, 5, 3, 4, 5, 1, 2, 1, 2, 3, 4, 5, 3, 4, 5, 1, 2, 1, 2, 3, 4, 5, 3, 4, 5};
		}
		
		// Code 3 keeps the current section and only reloads its notes.
		if (Saz.grvS == 3)
		{
		}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		
		notalariYukle();
		
		Saz.grvS += 10;
	}
	
	public void notalariYukle ()
	{
        // Sections fill 11 to 13 slots; the rest keep the 33 written here.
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
		// Five, the section values 1 to 5 used by the play order.
		Saz.blmAdt = 5;
		Saz.tSoz = "" + "Pınara varmadın mı W" +
			"Su alıp gelmedin mi W" +
				"Seni efenin kızı W" +
				"Hiç gelin olmadın mı W" +
				"Yandım nanay gelin W" +
				" W" +
				
				"Bu pınar eşme pınar W" +
				"Derdimi deşme pınar W" +
				"Yar yanına gelende W" +
				"Su ver söyleşme pınar W" +
				"Yandım nanay gelin W" +
				" W" +
				
				"Uy gelin gelin gelin W" +
				"Yandırdın beni gelin W" +
				"Bir tomurcuk gülidim W" +
				"Soldurdun beni gelin W" +
				"Yandım nanay gelin";
	}
	
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	public void turNota(int b, int n) 
	{
		// nBil writes to slot nn, so this assignment must come before the branches.
		nn = n; 
		if (b == 1) 
		{
			if(n ==  1)     nBil(30, 2);
			else if(n ==  2)    nBil(11, 1);
			else if(n ==  3)    nBil(14, 1);
			else if(n ==  4)    nBil(17, 2); 
			else if (n ==  5)    nBil(18, 1);
			else if (n ==  6)    nBil(17, 1);
			else if (n ==  7)    nBil(17, 2);
			else if (n ==  8)    nBil(18, 1);
			else if(n ==  9)    nBil(17, 1);
			else if(n ==  10)    nBil(17, 2);
			else if(n ==  11)    nBil(30, 2);
		}
		else if (b == 2) 
		{
			if(n ==  1)     nBil(17, 1);
			else if (n ==  2)    nBil(18, 1);
			else if(n ==  3)    nBil(21, 1);
			else if(n ==  4)    nBil(17, 1);
			else if (n ==  5)    nBil(17, 2);
			else if (n ==  6)    nBil(17, 1);
			else if (n ==  7)    nBil(14, 1);
			else if (n ==  8)    nBil(14, 2);
			else if (n ==  9)    nBil(17, 2);
			else if(n ==  10)    nBil(17, 1);
			else if(n ==  11)   nBil(14, 1);
			else if(n ==  12)   nBil(14, 1);
			else if(n ==  13)   nBil(11, 1);
		}
		else if (b == 3) 
		{
			if(n ==  1)     nBil(17, 2);
			else if (n ==  2)   nBil(17, 1);
			else if (n ==  3)   nBil(14, 1);
			else if (n ==  4)   nBil(11, 2);
			else if (n ==  5)   nBil(14, 2);
			else if (n ==  6)   nBil(9, 2);
			else if (n ==  7)   nBil(14, 2);
			else if (n ==  8)   nBil(14, 1);
			else if (n ==  9)   nBil(11, 1);
			else if (n ==  10)  nBil(11, 1);
			else if (n ==  11)  nBil(9, 1);
		}
		else if (b == 4) 
		{
			if(n ==  1)     nBil(14, 2);
			else if (n ==  2)    nBil(14, 1);
			else if (n ==  3)    nBil(11, 1);
			else if (n ==  4)    nBil(9, 2);
			else if (n ==  5)    nBil(11, 2);
			else if (n ==  6)    nBil(7, 2);
			else if (n ==  7)    nBil(11, 2);
			else if (n ==  8)    nBil(11, 1);
			else if (n ==  9)    nBil(9, 1);
			else if (n ==  10)   nBil(9, 1);
			else if (n ==  11)   nBil(7, 1);
		}
		else if (b == 5) 
		{
			// Shares slots 1 to 5 with section 4 and differs after that.
			if(n ==  1)     nBil(14, 2);
			else if (n ==  2)    nBil(14, 1);
			else if (n ==  3)    nBil(11, 1);
			else if (n ==  4)    nBil(9, 2);
			else if (n ==  5)    nBil(11, 2);
			else if (n ==  6)    nBil(11, 1);
			else if (n ==  7)    nBil(9, 1);
			else if (n ==  8)    nBil(9, 1);
			else if (n ==  9)    nBil(7, 1);
			else if (n ==  10)   nBil(7, 2);
			else if (n ==  11)   nBil(30, 2);
        }
	}
}
