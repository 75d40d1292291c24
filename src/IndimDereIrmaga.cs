/*
 * Loads a four-section tune into the static Saz fields when Saz.grvS is 1, 2 or 3. On request 1 it
 * writes the lyrics and the section count and builds a play order. On every request except 3, it
 * picks the section at Saz.sycBlm. It then resets note and length slots 1 to 31 to 33 and writes
 * the section's pairs through turNota and nBil. Adding 10 to grvS means each request runs once.
 */
using UnityEngine;

[System.Serializable]
public class IndimDereIrmaga : MonoBehaviour
{
	    /// <summary>
	    /// Slot index set by turNota just before each nBil call.
	    /// </summary>
	    int nn;
	    public string tAdi = "İndim Dere Irmağa" ;	// title


	void Update () {
		if ((Saz.grvS > 0) && (Saz.grvS < 4)) { bilgiAl(); }
		}

	void bilgiAl () {
		if (Saz.grvS == 1) 
			{
			turBilgisi();
			// Play order of 29 entries that alternates between sections 3 and 4 and sections 1 and
			// 2, starting with 0. For example, sycBlm = 5 gives section 1.
			Saz.bolumPlani = new int[] {

										0,
										3,4,
										3,4,
										
										1,2,
										1,2,
										
										3,4,
										3,4,
										
										1,2,
										1,2,
										
										3,4,
										3,4,
										
										1,2,
										1,2,
										
										3,4,
										3,4
										};  
			}   // if (Saz.grvS == 1)

		//-----------------------------------------------------

		if (Saz.grvS == 3)
			{
			}    

		else
			{
			// Not run on request 3, so the section chosen earlier is kept.
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm] ;
			}

		//-----------------------------------------------------

		notalariYukle();		// general/shared for these tunes in the dataset

		// Ends the request by moving grvS past 3.
		Saz.grvS = Saz.grvS + 10;		// so that next time you show the window
		}

	void notalariYukle () 
		{
			// Only slots 1 to 31 are reset to 33; slots the current section does not reach keep
			// that value.
			for (int a=1; a<32; a++) 	// General cleaning each time the player asks for it.
				{
				Saz.nota[a] = 33;
				Saz.sure[a] = 33;
				turNota(Saz.gecerliBol,a);
				}
		}

	void turBilgisi () 
		{
		// Four, matching the four section branches in turNota.
		Saz.blmAdt = 4;
		// Some lines put a tab before the W marker, and the entries that hold only "W" have no
		// leading space, unlike the other tune scripts.
		Saz.tSoz = 
			"İndim dere ırmağa\tW" +
			"Zeytin dalı kırmağa\tW" +
			"Geldim seni almağa\tW" +
			"Başladın ağlamağa\tW" +
			"W" +
		
			"Nayda nayda nanay da W" +
			"Hoy nanay da W" +
			"Cilveloy nanay da W" +
			"W" +

			"Pınar başı pıtırak\tW"+
			"Gel burada oturak\tW" +
			"Bir sen söyle bir de ben\tW" +
			"Bu sevdadan kurtulak\tW" +
			"W" +
		
			"Nayda nayda nanay da W" +
			"Hoy nanay da W" +
			"Cilveloy nanay da W" +
			"W" +

			"Karşıda gül menevşe\tW" +
			"Gel güneşe güneşe\tW" +
			"Senin yarin gül ise\tW" +
			"Benim yarim menevşe\tW" +
			"W" +
		
			"Nayda nayda nanay da W" +
			"Hoy nanay da W" +
			"Cilveloy nanay da W" +
			"W" +

			"Hoy nanay da \tW" +			
			"Cilveloy nanay da W" +	
			"" ;
		}   // void turBilgisi 

	void nBil (int n, int s) 
		{
		Saz.nota[nn] = n;   // Pozisyona göre nota
		Saz.sure[nn] = s;
		}


	/// <summary>
	/// Sections fill 14, 11, 13 and 14 slots; a section number outside 1 to 4, such as the 0 at
	/// index 0 of the plan, leaves every slot at 33.
	/// </summary>
	void turNota (int b, int n) 
		{
		nn = n;  // Faktör n nota sayısıdır.

		//*** BÖLÜM 1***
		if (b == 1) 
			{ 
			if (n== 1) { nBil(7,2);  }
			else if (n== 2) { nBil(17,1);  }
			else if (n== 3) { nBil(17,1);  }
			else if (n== 4) { nBil(14,2);  }
			else if (n== 5) { nBil(14,1);  }
			else if (n== 6) { nBil(11,1);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(17,1);  }
			else if (n== 9) { nBil(14,2);  }
			else if (n== 10) { nBil(14,1);  }
			else if (n== 11) { nBil(11,1);  }
			else if (n== 12) { nBil(9,1);  }
			else if (n== 13) { nBil(7,2);  }
			else if (n== 14) { nBil(4,1);  }
			}

		//*** BÖLÜM 2***
		if (b == 2) 
			{ 
			if (n== 1) { nBil(11,1);  }

			else if (n== 2) { nBil(9,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(14,1);  }
			else if (n== 5) { nBil(17,1);  }

			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(11,1);  }
			else if (n== 9) { nBil(9,1);  }
			else if (n== 10) { nBil(7,2);  }
			else if (n== 11) { nBil(30,1);  }
			}

		//*** BÖLÜM 3***
		if (b == 3) 
			{ 
			if (n== 1) { nBil(7,2);  }
			else if (n== 2) { nBil(11,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(11,2);  }
			else if (n== 5) { nBil(11,2);  }

			else if (n== 6) { nBil(11,1);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(17,2);  }
			else if (n== 9) { nBil(14,1);  }
			else if (n== 10) { nBil(11,1);  }
			else if (n== 11) { nBil(9,1);  }
			else if (n== 12) { nBil(7,2);  }
			else if (n== 13) { nBil(4,1);  }
			}
  
		//*** BÖLÜM 4***
		if (b == 4) 
			{ 
			if (n== 1) { nBil(7,1);  }
			else if (n== 2) { nBil(11,2);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(11,2);  }
			else if (n== 5) { nBil(11,2);  }

			else if (n== 6) { nBil(11,1);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(17,1);  }
			else if (n== 9) { nBil(14,1);  }
			else if (n== 10) { nBil(14,1);  }
			else if (n== 11) { nBil(11,1);  }
			else if (n== 12) { nBil(9,1);  }
			else if (n== 13) { nBil(7,1);  }
			else if (n== 14) { nBil(30,2);  }
			}
		}   // turNota 

}
