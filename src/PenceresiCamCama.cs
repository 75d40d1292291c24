/*
 * Loads the data of one four-section song into the static Saz fields when Saz.grvS holds 1, 2 or
 * 3. Code 1 also stores the lyrics, Saz.blmAdt and the play order. Codes 1 and 2 read the section
 * at Saz.sycBlm from that order, while code 3 keeps the current one. notalariYukle then resets
 * note slots 1 to 31 and fills them through turNota and nBil, which share the slot through nn.
 * Finally grvS is raised by 10 to end the request.
 */
using UnityEngine;

public class PenceresiCamCama : MonoBehaviour {
	
	/// <summary>
	/// Written by turNota before each nBil call; nBil uses it as the target slot.
	/// </summary>
	int nn;
	public string tAdi;

	public PenceresiCamCama()
	{
		tAdi = "Penceresi Cam Cama";
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Raising grvS by 10 in bilgiAl keeps this from running again on the next frame.
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl (); 
	}
	
	public void bilgiAl ()
	{
		if (Saz.grvS == 1)
		{			
			turBilgisi();
			// 29 entries; index 0 is 0 and matches no section, and an index of 29 or more throws.
			// Example: sycBlm 5 selects section 1 and sycBlm 6 section 2.
			Saz.bolumPlani = new int[]{0, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 3, 4};
		}
		
		if (Saz.grvS == 3)
		{
		}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		
		notalariYukle();
		
		Saz.grvS += 10;
	}
	
	public void notalariYukle ()
	{
        // Reset to 33 before each section so a shorter section does not keep the previous
        // section's tail; sections here fill 15 to 18 slots.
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
		// Four, matching section values 1 to 4 in the play order.
		Saz.blmAdt = 4;
		Saz.tSoz = "" + "Penceresi cam cama muallim W" +
			"Selam verdim amcama muallim W" +
				"Amcam kızını vermezse muallim W" +
				"Turşu kursun fincana muallim W" +
				"W" +
				"Penceresi perdeli muallim W" +
				"Çiçek açmış zerdali muallim W" +
				"Yenile bir yar sevdim muallim W" +
				"O da benden sevdalı muallim W" +
				"W" +
				"Penceresi cam değil mi muallim W" +
				"Boyaları ham değil mi muallim W" +
				"Ellerinen gezersin muallim W" +
				"Benim ki can değil mi muallim";
	}
	
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	public void turNota(int b, int n) 
	{
		// Setting nn first lets every nBil call in the branches below write to slot n.
		nn = n; 
		if (b == 1) 
		{
			if(n ==  1)     nBil(11, 2);
			else if (n ==  2)    nBil(11, 1);
			else if (n ==  3)    nBil(14, 1);
			else if (n ==  4)    nBil(17, 2);
			else if (n ==  5)    nBil(17, 2);
			else if (n ==  6)    nBil(14, 2);
			else if (n ==  7)    nBil(14, 2);
			else if (n ==  8)    nBil(17, 2);
			else if (n ==  9)    nBil(30, 2);
			else if (n ==  10)    nBil(11, 1);
			else if (n ==  11)    nBil(14, 1);
			else if (n ==  12)    nBil(11, 1);
			else if (n ==  13)    nBil(17, 1);
			else if (n ==  14)    nBil(14, 2);
			else if (n ==  15)    nBil(30, 2);
		}
		else if (b == 2) 
		{
			if(n ==  1)     nBil(11, 2);
			else if(n ==  2)    nBil(11, 1);
			else if(n ==  3)    nBil(14, 1);
			else if(n ==  4)    nBil(17, 1);
			else if (n ==  5)    nBil(17, 1);
			else if (n ==  6)    nBil(17, 2);
			else if (n ==  7)    nBil(14, 1);
			else if (n ==  8)    nBil(17, 1);
			else if (n ==  9)    nBil(14, 2);
			else if (n ==  10)   nBil(17, 2);
			else if(n ==  11)   nBil(30, 2);
			else if(n ==  12)   nBil(11, 1);
			else if(n ==  13)   nBil(14, 1);
			else if(n ==  14)   nBil(11, 1);
			else if(n ==  15)   nBil(17, 1);
			else if(n ==  16)   nBil(14, 2);
			else if(n ==  17)   nBil(30, 2);
		}
		else if (b == 3) 
		{
			if(n ==  1)      nBil(14, 2);
			else if (n ==  2)     nBil(14, 1);
			else if (n ==  3)     nBil(14, 1);
			else if (n ==  4)     nBil(14, 2);
			else if (n ==  5)     nBil(14, 1);
			else if (n ==  6)     nBil(11, 1);
			else if (n ==  7)     nBil(9, 2);
			else if (n ==  8)     nBil(9, 1);
			else if (n ==  9)     nBil(9, 1);
			else if (n ==  10)    nBil(11, 2);
			else if (n ==  11)    nBil(11, 1);
			else if (n ==  12)    nBil(9, 1);
			else if (n ==  13)    nBil(9, 1);
			else if (n ==  14)    nBil(11, 1);
			else if (n ==  15)    nBil(9, 1);
			else if (n ==  16)    nBil(7, 1);
			else if (n ==  17)    nBil(9, 2);
			else if (n ==  18)    nBil(30, 2);
		}
		else if (b == 4) 
		{
					// Same as section 3 except slot 17, which is 7 instead of 9.
					if(n ==  1)      nBil(14, 2);
			else if (n ==  2)     nBil(14, 1);
			else if (n ==  3)     nBil(14, 1);
			else if (n ==  4)     nBil(14, 2);
			else if (n ==  5)     nBil(14, 1);
			else if (n ==  6)     nBil(11, 1);
			else if (n ==  7)     nBil(9, 2);
			else if (n ==  8)     nBil(9, 1);
			else if (n ==  9)     nBil(9, 1);
			else if (n ==  10)    nBil(11, 2);
			else if (n ==  11)    nBil(11, 1);
			else if (n ==  12)    nBil(9, 1);
			else if (n ==  13)    nBil(9, 1);
			else if (n ==  14)    nBil(11, 1);
			else if (n ==  15)    nBil(9, 1);
			else if (n ==  16)    nBil(7, 1);
			else if (n ==  17)    nBil(7, 2);
			else if (n ==  18)    nBil(30, 2);
		}
	}
}
