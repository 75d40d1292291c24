/*
 * Works like the other tune scripts that share the static Saz fields. When Saz.grvS is 1, 2 or 3,
 * this one writes its lyrics, a section count of 4 and a play order. It picks the section at
 * Saz.sycBlm, except on request 3, resets note slots 1 to 31 to 33, and fills the leading slots
 * through turNota and nBil. Adding 10 to grvS afterwards keeps the work from repeating every
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class HudeyHudey : MonoBehaviour
{
        /// <summary>
        /// Slot index that turNota sets before each nBil write.
        /// </summary>
        int nn;
	    public string tAdi = "Hudey Hudey Canım Hudey" ;	// title

	void Update () {
		// Only grvS values 1 to 3 trigger a load.
		if ((Saz.grvS > 0) && (Saz.grvS < 4)) { bilgiAl(); }
		}

	void bilgiAl () {
		if (Saz.grvS == 1) 
			{
			turBilgisi();
			// Play order of 29 entries, using sections 1 to 4, with 0 at index 0. The trailing
			// comma is legal in a C# array initializer. For example, sycBlm = 5 gives section 2.
			Saz.bolumPlani = new int[] {

										0,
										3,4,
										3,4,

										2,3,
										2,3,

										1,3,
										1,3,
										
										3,4,
										3,4,
																
										2,3,
										2,3,

										1,3,
										1,3,
										
										3,4,
										3,4,
										};  
			}   // if (Saz.grvS == 1)

		//-----------------------------------------------------

		if (Saz.grvS == 3)
			{
			}    

		else
			{
			// Skipped on request 3, so the earlier section is reloaded.
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm] ;
			}

		//-----------------------------------------------------
		notalariYukle();		// general/shared for these tunes in the dataset

		// Moves grvS out of the 1 to 3 range, so the load runs once per request.
		Saz.grvS = Saz.grvS + 10;		// so that next time you show the window
		}

	void notalariYukle () {
			// Slot 0 is never written; every other slot is reset to 33 before turNota may
			// overwrite it.
			for (int a=1; a<32; a++) 	// General cleaning each time the player asks for it.
				{
				Saz.nota[a] = 33;
				Saz.sure[a] = 33;
				turNota(Saz.gecerliBol,a);
				}
		}

	void turBilgisi () {
		// Four, matching the four section branches in turNota.
		Saz.blmAdt = 4;
		Saz.tSoz = 
			"Sen bir avuç darı olsan W" +
			"Yere saçılmaya gelsen  W" +
			"Ben bir güzel keklik olsam W" +
			"bir bir toplasam W" +
			"Ne dersin hudey hudey W" +
			" W" +

			"Sen bir güzel keklik olsan W" +
			"Bir bir toplamaya gelsen W" +
			"Ben bir yavru şahin olsam W" +
			"kapsam kaldırsam W" +
			"Ne dersin hudey hudey W" +
			" W" +

			"Sen bir yavru şahin olsan W" +
			"Kapıp kaldırmaya gelsen W" +
			"Ben bir deli poyraz olsam W" +
			"tepsem dağıtsam W" +
			"Ne dersin hudey hudey W" +
			" W" +

			"Sen bir deli poyraz olsan W" +
			"Tepip dağıtmaya gelsen W" +
			"Ben bir ulu hasta olsam W" +
			"yoluna yatsam W" +
			"Ne dersin hudey hudey W" +
			" W" +
 
			"Sen bir ulu hasta olsan W" +
			"Yoluma yatmaya gelsen W" +
			"Ben bir azrail olsam W" +
			"canını alsam W" +
			"Ne dersin hudey hudey" ;
		}   // void turBilgisi 

	void nBil (int n, int s) {
		Saz.nota[nn] = n;   // Pozisyona göre nota
		Saz.sure[nn] = s;
		}

	/// <summary>
	/// Section 1 fills 12 slots, section 2 fills 11, section 3 fills 10 and section 4 fills 11. Any
	/// section number outside 1 to 4 leaves all slots at 33.
	/// </summary>
	void turNota (int b, int n) {

		nn = n;  // Faktör n nota sayısıdır.

		//*** BÖLÜM 1***
		if (b == 1) 
			{ 
			if (n== 1) { nBil(30,2);  }

			else if (n== 2) { nBil(17,1);  }
			else if (n== 3) { nBil(18,1);  }
			else if (n== 4) { nBil(18,2);  }

			else if (n== 5) { nBil(18,1);  }
			else if (n== 6) { nBil(17,1);  }
			else if (n== 7) { nBil(21,2);  }
			else if (n== 8) { nBil(18,1);  }
			else if (n== 9) { nBil(17,1);  }
			else if (n== 10) { nBil(14,2);  }

			else if (n== 11) { nBil(17,1);  }
			else if (n== 12) { nBil(11,1);  }
			}

		//*** BÖLÜM 2***
		if (b == 2) 
			{ 
			if (n== 1) { nBil(30,2);  }

			else if (n== 2) { nBil(17,1);  }
			else if (n== 3) { nBil(17,1);  }
			else if (n== 4) { nBil(17,1);  }
			else if (n== 5) { nBil(17,2);  }

			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(11,2);  }
			else if (n== 8) { nBil(14,1);  }
			else if (n== 9) { nBil(10,1);  }
			else if (n== 10) { nBil(11,2);  }
			else if (n== 11) { nBil(11,2);  }
			}

		//*** BÖLÜM 3***
		if (b == 3) 
			{ 
			if (n== 1) { nBil(30,2);  }
			else if (n== 2) { nBil(10,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(11,2);  }
			else if (n== 5) { nBil(17,2);  }
			else if (n== 6) { nBil(11,2);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(10,1);  }
			else if (n== 9) { nBil(11,2);  }
			else if (n== 10) { nBil(11,2);  }
			}
  
		//*** BÖLÜM 4***
		if (b == 4) 
			{ 
			// Section 4 repeats section 3 for nine notes, then differs in slots 10 and 11.
			if (n== 1) { nBil(30,2);  }
			else if (n== 2) { nBil(10,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(11,2);  }
			else if (n== 5) { nBil(17,2);  }
			else if (n== 6) { nBil(11,2);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(10,1);  }
			else if (n== 9) { nBil(11,2);  }
			else if (n== 10) { nBil(10,1);  }
			else if (n== 11) { nBil(7,1);  }
			}
		}   // turNota 


}
