/*
 * Loads one tune into the shared Saz fields when Saz.grvS is 1, 2 or 3. Request 1 also writes the
 * lyrics, sets the section count to 5 and builds the play order. Unless the request is 3, the
 * section at Saz.sycBlm becomes current. Slots 1 to 31 are then reset to 33 and refilled from that
 * section through turNota and nBil, which share the nn field. Adding 10 to grvS ends the request.
 */
using UnityEngine;

[System.Serializable]
public class IkiKeklikBirKayada : MonoBehaviour
{
        /// <summary>
        /// Slot index written by turNota and read by nBil.
        /// </summary>
        int nn;
	    public string tAdi = "İki de Keklik Bir Kayada Ötüyor" ;	// title

	void Update () {
		// Same polling range as the other tune scripts, so whichever component handles a request
		// first moves grvS past the others.
		if ((Saz.grvS > 0) && (Saz.grvS < 4)) { bilgiAl(); }
		}

	void bilgiAl () {
		if (Saz.grvS == 1) 
			{
			turBilgisi();
			// Play order of 27 entries: 0 at index 0, then runs of sections 3, 4, 5 and 1, 2. For
			// example, sycBlm = 7 gives section 1.
			Saz.bolumPlani = new int[] {

										0,
										3,4,5,
										3,4,5,

										1,2,
										1,2,

										3,4,5,
										3,4,5,

										1,2,
										1,2,
										
										3,4,5,
										3,4,5

										};  
			}   // if (Saz.grvS == 1)

		//-----------------------------------------------------

		if (Saz.grvS == 3)
			{
			}    

		else
			{
			// Skipped on request 3, which keeps the previous gecerliBol.
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm] ;
			}

		//-----------------------------------------------------
		notalariYukle();		// general/shared for these tunes in the dataset

		// Takes grvS out of Update's range, so the load is not repeated.
		Saz.grvS = Saz.grvS + 10;		// so that next time you show the window
		}

	void notalariYukle () {
			// Resets each slot to 33 before turNota may overwrite it; slot 0 is left untouched.
			for (int a=1; a<32; a++) 	// General cleaning each time the player asks for it.
				{
				Saz.nota[a] = 33;
				Saz.sure[a] = 33;
				turNota(Saz.gecerliBol,a);
				}
		}

	void turBilgisi () {
		// Five, matching the five section branches in turNota.
		Saz.blmAdt = 5;
		Saz.tSoz = 
			"İki keklik bir kayada ötüyor W" +
			"Ötme de keklik derdim bana yetiyor W" +
			"Aman aman yetiyor W" +		
			"Annesine kara da haber gidiyor W" +
			" W" +

			"İki keklik bir dereden su içer W" +
			"Dertli de keklik dertsizlere dert açar W" +
			"Aman aman dert açar W" +
			"Buna kara sevda derler tez geçer W" +
			" W" +

			"İki keklik bir kayada yaslanır W" +
			"Teke de bıçak gümüş kında paslanır W" +
			"Aman aman paslanır W" +
			"Bir gün olur deli de gönül uslanır W" +
			" W" +
		
			"NAKARAT W" +
			"Yazması oyalı kundurası boyalı W" +
			"Yar benim aman aman yar benim W" +
			"Uzun da geceler yar boynuma sar benim W" +
			"Aman aman sar benim" ;
		}

	void nBil (int n, int s) 
		{
		Saz.nota[nn] = n;   // Pozisyona göre nota
		Saz.sure[nn] = s;
		}

	/// <summary>
	/// turNota must set nn before each nBil call. Section lengths are 13, 11, 14, 15 and 12 notes,
	/// so slots beyond them keep 33.
	/// </summary>
	void turNota (int b, int n) {

		nn = n;  // Faktör n nota sayısıdır.

		//*** BÖLÜM 1***
		if (b == 1) 
			{ 
			if (n== 1) { nBil(21,1);  }
			else if (n== 2) { nBil(21,2);  }
			else if (n== 3) { nBil(20,1);  }
			else if (n== 4) { nBil(20,1);  }
			else if (n== 5) { nBil(17,1);  }
			else if (n== 6) { nBil(17,2);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(17,1);  }
			else if (n== 9) { nBil(17,1);  }
			else if (n== 10) { nBil(14,1);  }
			else if (n== 11) { nBil(11,1);  }
			else if (n== 12) { nBil(10,1);  }
			else if (n== 13) { nBil(7,2);  }
			}

		//*** BÖLÜM 2***
		if (b == 2) 
			{ 
			if (n== 1) { nBil(11,1);  }
			else if (n== 2) { nBil(14,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(10,1);  }
			else if (n== 5) { nBil(11,2);  }

			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(17,1);  }
			else if (n== 8) { nBil(17,2);  }
			else if (n== 9) { nBil(30,2);  }
			else if (n== 10) { nBil(30,2);  }
			else if (n== 11) { nBil(30,2);  }
			}

		//*** BÖLÜM 3***
		if (b == 3) 
			{ 
			if (n== 1) { nBil(7,2);  }

			else if (n== 2) { nBil(17,1);  }
			else if (n== 3) { nBil(17,1);  }
			else if (n== 4) { nBil(17,1);  }
			else if (n== 5) { nBil(17,1);  }
			else if (n== 6) {nBil(18,1);  }
			else if (n== 7) {nBil(14,1);  }
			else if (n== 8) { nBil(14,1);  }
			else if (n== 9) { nBil(17,1);  }


			else if (n== 10) { nBil(18,1);  }
			else if (n== 11) { nBil(14,1);  }
			else if (n== 12) { nBil(11,1);  }
			else if (n== 13) { nBil(10,1);  }
			else if (n== 14) { nBil(7,2);  }
			}
  
		//*** BÖLÜM 4***
		if (b == 4) 
			{ 
			// Section 4 is the only one, along with section 5, that writes the low pitch values 1
			// and 0.
			if (n== 1) { nBil(10,1);  }
			else if (n== 2) { nBil(11,1);  }
			else if (n== 3) { nBil(10,1);  }
			else if (n== 4) { nBil(7,1);  }
			else if (n== 5) { nBil(4,1);  }
			else if (n== 6) { nBil(7,1);  }
			else if (n== 7) { nBil(10,1);  }
			else if (n== 8) { nBil(11,1);  }
			else if (n== 9) { nBil(10,1);  }
			else if (n== 10) { nBil(7,1);  }
			else if (n== 11) { nBil(10,1);  }
			else if (n== 12) { nBil(4,1);  }
			else if (n== 13) { nBil(1,1);  }
			else if (n== 14) { nBil(0,1);  }
			else if (n== 15) { nBil(0,2);  }
			}
  
		//*** BÖLÜM 5***
		if (b == 5) 
			{ 
			// Section 5 ends in three pairs of (30, 2), filling slots 10 to 12.
			if (n== 1) { nBil(10,1);  }
			else if (n== 2) { nBil(7,1);  }
			else if (n== 3) { nBil(10,1);  }
			else if (n== 4) { nBil(4,1);  }
			else if (n== 5) { nBil(4,1);  }
			else if (n== 6) { nBil(1,1);  }
			else if (n== 7) { nBil(1,1);  }
			else if (n== 8) { nBil(0,1);  }

			else if (n== 9) { nBil(0,2);  }
			else if (n== 10) { nBil(30,2);  }
			else if (n== 11) { nBil(30,2);  }
			else if (n== 12) { nBil(30,2);  }
			}
		}   // turNota 

}
