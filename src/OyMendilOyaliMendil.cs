/*
 * Feeds one three-section song into the shared Saz fields in response to Saz.grvS codes 1 to 3.
 * bilgiAl writes the lyrics and play order only for code 1. It picks the section at Saz.sycBlm
 * unless the code is 3, then reloads note slots 1 to 31 through notalariYukle, turNota and nBil.
 * It then adds 10 to grvS, so Update stops calling it.
 */
using UnityEngine;

public class OyMendilOyaliMendil : MonoBehaviour {
	
	/// <summary>
	/// Slot index set by turNota and read by nBil.
	/// </summary>
	int nn;
	public string tAdi;

	public OyMendilOyaliMendil()
	{
		tAdi = "Oy Mendil Oyalı Mendil";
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
			// 29 entries. Index 0 holds 0, which no branch of turNota handles, and indices 1 to 28
			// repeat sections 3, 2 and 1 in pairs, e.g. sycBlm 5 gives section 1.
			Saz.bolumPlani = new int[]{0, 3, 3, 2, 2, 1, 1, 2, 2, 3, 3, 2, 2, 1, 1, 2, 2, 3, 3, 2, 2, 1, 1, 2, 2, 3, 3, 2, 2};
		}
		// Code 3 reuses the current Saz.gecerliBol; other codes reread it from the play order.
		if (Saz.grvS == 3)
		{
		}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		
		notalariYukle();
		
		Saz.grvS += 10;
	}
	
	public void notalariYukle ()
	{
        // Slots past the section's last note stay 33; section 3, for example, writes only slots 1
        // to 9.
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
		Saz.blmAdt = 3;
		// Each line ends with a W marker, with space-only entries between verses.
		Saz.tSoz = "" + "Mendilim allanıyor W" +
			"Allanıp sallanıyot W" +
				"Seversen bir güzel sev W" +
				"Sevdikçe ballanıyor W" +
				" W" +
				"Mendilim iki koldur W" +
				"Biri sağ biri soldur W" +
				"İki kaşın arası W" +
				"Yare gidecek yoldur W" +
				" W" +
				"Mendili çaldım taşa W" +
				"Vurgunum göze kaşa W" +
				"Bugün beni güldürdün W" +
				"Sevdiğim sen çok yaşa W" +
				" W" +
				"Oy mendil oyalı da mendil W" +
				"Kaldır kolların indir W" +
				"Hep sözlerin yalandır W" +
				"Sev de beni inandır";
	}
	
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	public void turNota(int b, int n) 
	{
		// Must precede every nBil call below, since nBil writes to slot nn.
		nn = n; 
		if (b == 1) 
		{
			if(n ==  1)     nBil(14, 2);
			else if (n ==  2)    nBil(17, 2);
			else if (n ==  3)    nBil(17, 4);
			else if (n ==  4)    nBil(17, 1);
			else if (n ==  5)    nBil(18, 1);
			else if (n ==  6)    nBil(21, 1);
			else if (n ==  7)    nBil(20, 1);
			else if (n ==  8)    nBil(21, 1);
			else if (n ==  9)    nBil(17, 1);
			else if (n ==  10)    nBil(17, 1);
			else if (n ==  11)    nBil(14, 1);
		}
		else if (b == 2) 
		{
			if(n ==  1)     nBil(30, 2);
			else if(n ==  2)    nBil(11, 1);
			else if(n ==  3)    nBil(14, 1);
			else if(n ==  4)    nBil(14, 1);
			else if (n ==  5)    nBil(11, 1);
			else if (n ==  6)    nBil(9, 1);
			else if (n ==  7)    nBil(7, 1);
			else if (n ==  8)    nBil(11, 2);
			else if (n ==  9)    nBil(11, 1);
			else if (n ==  10)   nBil(9, 1);
			else if(n ==  11)   nBil(9, 1);
			else if(n ==  12)   nBil(7, 1);
			else if(n ==  13)   nBil(7, 2);
		}
		else if (b == 3) 
		{
			if(n ==  1)     nBil(4, 2);
			else if (n ==  2)   nBil(11, 2);
			else if (n ==  3)   nBil(10, 4);
			else if (n ==  4)   nBil(10, 1);
			else if (n ==  5)   nBil(11, 1);
			else if (n ==  6)   nBil(14, 1);
			else if (n ==  7)   nBil(11, 1);
			else if (n ==  8)   nBil(10, 2);
			else if (n ==  9)   nBil(10, 2);
		}
	}
}
