/*
 * Loads one tune's data into the shared static Saz state each time Saz.grvS is set to 1, 2 or 3,
 * and then raises grvS so the work runs once per request. On request 1, turBilgisi writes the
 * section count and lyrics, and bilgiAl builds the play order Saz.bolumPlani. Unless the request
 * is 3, the current section is read from that order at index Saz.sycBlm. notalariYukle then resets
 * slots 1 to 31 of Saz.nota and Saz.sure to 33. turNota overwrites the leading slots with the
 * chosen section's pitch and length pairs, through nBil and the nn field.
 */
using UnityEngine;

[System.Serializable]
public class Hudayda : MonoBehaviour
{

    /// <summary>
    /// Slot index shared by turNota and nBil: turNota stores the slot here, then calls nBil, which
    /// writes to that slot.
    /// </summary>
    int nn;

	/// <summary>
	/// Because this field is public on a serialized MonoBehaviour, Unity can save a different value
	/// from the Inspector, and that value replaces this initializer.
	/// </summary>
	public string tAdi = "Hüdayda" ;	// title

	/// <summary>
	/// Runs every frame but does work only while grvS is between 1 and 3.
	/// </summary>
	void Update () 
		{
		// Because grvS is static and shared, a component that handles a request and adds 10 also
		// stops any other component polling the same range from handling it.
		if ((Saz.grvS > 0) && (Saz.grvS < 4)) { bilgiAl(); }
		}

	/// <summary>
	/// The order of steps matters: the plan must exist before the section lookup, and the section
	/// number must be set before the notes are loaded.
	/// </summary>
	void bilgiAl () 
		{
		// Only request 1 rebuilds the lyrics and the plan; requests 2 and 3 reuse the plan built
		// by an earlier request 1.
		if (Saz.grvS == 1) 
			{

			// Writes blmAdt and tSoz before the plan is replaced, so both change together with the
			// tune.
			turBilgisi();
			// Play order of 57 entries, index 0 to 56, each a section number from 0 to 13. For
			// example, sycBlm = 1 gives section 10 and sycBlm = 6 gives section 13. Index 0 holds
			// 0, which matches no branch in turNota, so every slot stays at 33.
			Saz.bolumPlani = new int[] {

0,10,11,10,11,12,13,
1,2,3,4,1,2,3,4,5,
4,5,4,6,
6,7,7,
8,8,9,9,
10,11,10,11,12,13,
1,2,3,4,1,2,3,4,5,
4,5,4,6,
6,7,7,
8,8,9,9,
10,11,10,11

									};  
			}   // if (Saz.grvS == 1)

		//-----------------------------------------------------

		if (Saz.grvS == 3)
			{
			}    

		else
			{
			// sycBlm must lie within the plan's bounds, or the lookup throws. On request 3 this
			// branch is skipped, so gecerliBol keeps its previous value and that section's notes
			// are reloaded.
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm] ;
			}

		//-----------------------------------------------------

		notalariYukle();		// general/shared for these tunes in the dataset

		// Moves 1, 2 or 3 up to 11, 12 or 13, which takes grvS out of Update's range, so the load
		// runs once per request.
		Saz.grvS = Saz.grvS + 10;		// so that next time you show the window
		}

	/// <summary>
	/// Rewrites the note and length arrays for the section held in gecerliBol.
	/// </summary>
	void notalariYukle () 
		{
			// Covers slots 1 to 31 only, so slot 0 is never written; both arrays need at least 32
			// entries.
			for (int a=1; a<32; a++) 	// General cleaning each time the player asks for it.
				{
				// Each slot is reset before turNota runs, so slots past the section's last note
				// keep 33. For example, section 6 fills slots 1 to 8, and slots 9 to 31 stay at
				// 33.
				Saz.nota[a] = 33;
				Saz.sure[a] = 33;
				turNota(Saz.gecerliBol,a);
				}
		}


	void turBilgisi () 
		{
		// Thirteen, matching the thirteen section branches in turNota.
		Saz.blmAdt = 13;

		// One string built from concatenated lines, each ending in the marker W. Entries that hold
		// only " W" add empty lines.
		Saz.tSoz = 
			"Aman bulguru kaynadırlar W" +
			"Serine yayladırlar W" +
			"Bizde adet böyledir W" +
			"Güzeli oynatırlar W" + 

			"Aman çirkini söyledirler W" +
			" W" +
			"(Tekrarlanan) W" +
			" W" +

			"Aman dama çıkma baş açık W" +
			"Arpalar kara kılçık W" +
			"Aman arpalar kara kılçık W" +
			"Eğer gönlün var ise W" +

			"Aman gey galucu yola çık W" +
			" W" +
			"(Tekrarlanan bölüm) W" +

			"Fidayda da Ankaralım fidayda W" +
			"Beşyüz altın yedirdim bir ayda W" +
			"Gitti de gelmedi ne fayda W" +

            "Başını da yesin bu sevda";


		}   // void turBilgisi 

	/// <summary>
	/// Writes pitch n and length s to slot nn, which turNota must have set just before the call.
	/// </summary>
	void nBil (int n, int s) {
		Saz.nota[nn] = n;   // Pozisyona göre nota
		Saz.sure[nn] = s;
		}


	void turNota (int b, int n) 
		{
		// Must come before any nBil call; otherwise the pair would go to the slot from the
		// previous call.
		nn = n;  // Faktör n nota sayısıdır.

        // *** BÖLÜM 1*** 
		if (b == 1) 
            { 
			// The section branches are separate if statements rather than an else-if chain, so
			// every check runs but at most one matches. A note number beyond a section's last case
			// writes nothing and keeps the reset value.
			if (n== 1) { nBil(30,4);  }
            else if (n== 2) { nBil(7,2);  }
			else if (n== 3) { nBil(7,2);  }
			else if (n== 4) { nBil(7,4);  }
			else if (n== 5) { nBil(14,4);  }
			else if (n== 6) { nBil(13,4);  }
			else if (n== 7) { nBil(8,3);  }
			else if (n== 8) { nBil(7,1);  }
			else if (n== 9) { nBil(7,4);  }
			else if (n== 10) { nBil(30,4);  }         
            }   // b = 1 

        // *** BÖLÜM 2*** 
		if (b == 2) 
			{ 
			if (n== 1) { nBil(13,2);  }
            else if (n== 2) { nBil(14,2);  }
			else if (n== 3) { nBil(14,2);  }
			else if (n== 4) { nBil(14,2);  }
			else if (n== 5) { nBil(14,2);  }
			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(13,1);  }
			else if (n== 8) { nBil(8,2);  }
			else if (n== 9) { nBil(7,2);  }
			else if (n== 10) { nBil(13,4);  }
			else if (n== 11) { nBil(8,2);  }
			else if (n== 12) { nBil(8,2);  }
			else if (n== 13) { nBil(7,4);  }
			else if (n== 14) { nBil(14,1);  }
			else if (n== 15) { nBil(17,1);  }
			else if (n== 16) { nBil(18,1);  }
			else if (n== 17) { nBil(21,1);  }
            }   // b = 2

        // *** BÖLÜM 3*** 
		if (b == 3) 
			{ 
			if (n== 1) { nBil(23,2);  }
            else if (n== 2) { nBil(30,2);  }
			else if (n== 3) { nBil(14,2);  }
			else if (n== 4) { nBil(17,2);  }
			else if (n== 5) { nBil(20,2);  }
			else if (n== 6) { nBil(21,2);  }
			else if (n== 7) { nBil(23,4);  }
			else if (n== 8) { nBil(17,2);  }
   			else if (n== 9) { nBil(20,2);  }
			else if (n== 10) { nBil(21,2);  }
			else if (n== 11) { nBil(23,2);  }
			else if (n== 12) { nBil(21,2);  }
			else if (n== 13) { nBil(23,1);  }
			else if (n== 14) { nBil(21,1);  }
			else if (n== 15) { nBil(18,1);  }
			else if (n== 16) { nBil(17,1);  }
			else if (n== 17) { nBil(14,2);  }
            }   // b = 3

        // *** BÖLÜM 4*** 
		if (b == 4) 
			{ 
			if (n== 1) { nBil(17,2);  }
            else if (n== 2) { nBil(18,1);  }
			else if (n== 3) { nBil(18,1);  }
			else if (n== 4) { nBil(17,2);  }
			else if (n== 5) { nBil(14,2);  }
			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(14,1);  }
			else if (n== 8) { nBil(11,1);  }
			else if (n== 9) { nBil(14,1);  }
			else if (n== 10) { nBil(11,2);  }
			else if (n== 11) { nBil(9,1);  }
			else if (n== 12) { nBil(7,1);  }
			else if (n== 13) { nBil(11,2);  }
			else if (n== 14) { nBil(14,1);  }
			else if (n== 15) { nBil(11,1);  }
			else if (n== 16) { nBil(9,1);  }
			else if (n== 17) { nBil(11,1);  }
			else if (n== 18) { nBil(9,1);  }
			else if (n== 19) { nBil(7,1);  }
            else if (n== 20) { nBil(7,4);  }
			else if (n== 21) { nBil(30,4);  }
            }   // b = 4

  
        // *** BÖLÜM 5*** 
		if (b == 5) 
			{ 
			if (n== 1) { nBil(17,1);  }
            else if (n== 2) { nBil(17,2);  }
			else if (n== 3) { nBil(18,1);  }
			else if (n== 4) { nBil(17,2);  }
			else if (n== 5) { nBil(14,2);  }
			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(11,2);  }
			else if (n== 8) { nBil(14,1);  }
			else if (n== 9) { nBil(11,2);  }
			else if (n== 10) { nBil(9,2);  }
			else if (n== 11) { nBil(11,2);  }
			else if (n== 12) { nBil(14,1);  }
			else if (n== 13) { nBil(11,1);  }
			else if (n== 14) { nBil(9,1);  }
			else if (n== 15) { nBil(11,1);  }
			else if (n== 16) { nBil(9,1);  }
			else if (n== 17) { nBil(7,1);  }
            else if (n== 18) { nBil(7,4);  }
			else if (n== 19) { nBil(30,4);  }
            }   // b = 5   
   
		// *** BÖLÜM 6*** 
		if (b == 6) 
			{ 
			if (n== 1) { nBil(7,2);  }
            else if (n== 2) { nBil(17,2);  }
			else if (n== 3) { nBil(7,2);  }
			else if (n== 4) { nBil(17,2);  }
			else if (n== 5) { nBil(7,2);  }
			else if (n== 6) { nBil(17,2);  }
			else if (n== 7) { nBil(7,2);  }
			else if (n== 8) { nBil(17,2);  }
            }   // b = 6   
   
		// *** BÖLÜM 7*** 
		if (b == 7) 
			{ 
			if (n== 1) { nBil(17,2);  }
            else if (n== 2) { nBil(18,2);  }
			else if (n== 3) { nBil(17,2);  }
			else if (n== 4) { nBil(14,2);  }
			else if (n== 5) { nBil(14,2);  }
			else if (n== 6) { nBil(14,2);  }
			else if (n== 7) { nBil(17,2);  }
			else if (n== 8) { nBil(14,2);  }
            }   // b = 7
 
		// *** BÖLÜM 8*** 
		if (b == 8) 
			{ 
			if (n== 1) { nBil(17,2);  }
            else if (n== 2) { nBil(18,2);  }
			else if (n== 3) { nBil(21,2);  }
			else if (n== 4) { nBil(23,2);  }
			else if (n== 5) { nBil(21,2);  }
			else if (n== 6) { nBil(18,2);  }
			else if (n== 7) { nBil(17,2);  }
			else if (n== 8) { nBil(14,2);  }
            }   // b = 8

		// *** BÖLÜM 9*** 
		if (b == 9) 
			{ 
			if (n== 1) { nBil(14,2);  }
            else if (n== 2) { nBil(14,2);  }
			else if (n== 3) { nBil(17,2);  }
			else if (n== 4) { nBil(14,2);  }
			else if (n== 5) { nBil(14,2);  }
			else if (n== 6) { nBil(11,2);  }
			else if (n== 7) { nBil(11,2);  }
			else if (n== 8) { nBil(9,2);  }
            }   // b = 9
   
		// *** BÖLÜM 10*** 
		if (b == 10) 
			{ 
			// Sections 10 and 11 are the longest, at 24 notes each, which still fits within the 31
			// slots.
			if (n== 1) { nBil(4,2);  }
            else if (n== 2) { nBil(14,1);  }
			else if (n== 3) { nBil(14,1);  }
			else if (n== 4) { nBil(4,2);  }
			else if (n== 5) { nBil(14,1);  }
			else if (n== 6) { nBil(14,1);  }
			else if (n== 7) { nBil(4,2);  }
			else if (n== 8) { nBil(11,1);  }
			else if (n== 9) { nBil(11,1);  }
			else if (n== 10) { nBil(4,2);  }
			else if (n== 11) { nBil(9,1);  }
			else if (n== 12) { nBil(9,1);  }
			else if (n== 13) { nBil(4,2);  }
			else if (n== 14) { nBil(14,1);  }
			else if (n== 15) { nBil(11,1);  }
			else if (n== 16) { nBil(14,1);  }
			else if (n== 17) { nBil(11,1);  }
			else if (n== 18) { nBil(14,2);  }
			else if (n== 19) { nBil(4,2);  }
			else if (n== 20) { nBil(11,1);  }
			else if (n== 21) { nBil(11,1);  }
			else if (n== 22) { nBil(4,2);  }
			else if (n== 23) { nBil(9,1);  }
			else if (n== 24) { nBil(9,1);  }
            }   // b = 10             
            
		// *** BÖLÜM 11*** 
		if (b == 11) 
			{ 
			if (n== 1) { nBil(4,2);  }
            else if (n== 2) { nBil(11,1);  }
			else if (n== 3) { nBil(11,1);  }
			else if (n== 4) { nBil(4,2);  }
			else if (n== 5) { nBil(9,1);  }
			else if (n== 6) { nBil(9,1);  }
			else if (n== 7) { nBil(4,2);  }
			else if (n== 8) { nBil(7,1);  }
			else if (n== 9) { nBil(7,1);  }
			else if (n== 10) { nBil(4,2);  }
			else if (n== 11) { nBil(9,1);  }
			else if (n== 12) { nBil(9,1);  }
			else if (n== 13) { nBil(4,2);  }
			else if (n== 14) { nBil(11,1);  }
			else if (n== 15) { nBil(11,1);  }
			else if (n== 16) { nBil(4,2);  }
			else if (n== 17) { nBil(9,1);  }
			else if (n== 18) { nBil(9,1);  }
			else if (n== 19) { nBil(4,2);  }
			else if (n== 20) { nBil(7,1);  }
			else if (n== 21) { nBil(7,1);  }
			else if (n== 22) { nBil(4,2);  }
			else if (n== 23) { nBil(7,1);  }
			else if (n== 24) { nBil(7,1);  }
            }   // b = 11   

		// *** BÖLÜM 12*** 
		if (b == 12) 
			{ 
			if (n== 1) { nBil(14,3);  }
            else if (n== 2) { nBil(17,1);  }
			else if (n== 3) { nBil(18,1);  }
			else if (n== 4) { nBil(21,1);  }
			else if (n== 5) { nBil(23,2);  }
			else if (n== 6) { nBil(21,4);  }
			else if (n== 7) { nBil(18,1);  }
			else if (n== 8) { nBil(17,1);  }
			else if (n== 9) { nBil(14,2);  }
			else if (n== 10) { nBil(14,2);  }
			else if (n== 11) { nBil(14,1);  }
			else if (n== 12) { nBil(17,1);  }
			else if (n== 13) { nBil(18,1);  }
			else if (n== 14) { nBil(21,1);  }
			else if (n== 15) { nBil(23,2);  }
			else if (n== 16) { nBil(21,4);  }
			else if (n== 17) { nBil(18,1);  }
			else if (n== 18) { nBil(17,1);  }
			else if (n== 19) { nBil(14,2);  }
            }   // b = 12    
                           
		// *** BÖLÜM 13*** 
		if (b == 13) 
			{ 
			// Section 13 is the last branch; a section number of 0 or above 13 matches none, so
			// all slots stay at 33.
			if (n== 1) { nBil(11,4);  }
            else if (n== 2) { nBil(8,2);  }
			else if (n== 3) { nBil(8,2);  }
			else if (n== 4) { nBil(11,4);  }

			else if (n== 5) { nBil(8,2);  }
			else if (n== 6) { nBil(8,2);  }
			else if (n== 7) { nBil(7,4);  }

			else if (n== 8) { nBil(30,4);  }

			else if (n== 9) { nBil(7,4);  }
			else if (n== 10) { nBil(7,4);  }
            }   // b = 13             
           
		}   // turNota

}
