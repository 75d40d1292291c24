/*
 * Loads one section of a fixed note sequence into the shared Saz arrays whenever Saz.grvS is 1, 2
 * or 3. Update hands off to bilgiAl, which on state 1 also sets the section count, the text block
 * and the section order, then picks the current section from that order unless the state is 3.
 * notalariYukle walks slots 1 to 31, resetting each to 33 and letting turNota overwrite it through
 * nBil. Adding 10 to Saz.grvS afterwards takes it out of range, so each trigger loads once.
 */
using UnityEngine;

[System.Serializable]
public class KirpiginKasinaDegdigi : MonoBehaviour
{
	/// <summary>
	/// Slot index handed from turNota to nBil: turNota stores n here before any branch, so nBil
	/// writes into the slot being filled.
	/// </summary>
	private int nn;

	public string tAdi;
	 
	public KirpiginKasinaDegdigi()
	{
		tAdi = "Kirpiğin Kaşına Değdiği Zaman";
	}
	
	/// <summary>
	/// Polled every frame, but only states 1 to 3 do anything; bilgiAl raises the state by 10, so
	/// an instance whose Update runs later in the same frame sees the raised value and skips.
	/// </summary>
	public void Update () 
	{
		if(Saz.grvS > 0 && Saz.grvS < 4)
		{
			bilgiAl();
		}
	}
	
	public void bilgiAl()
	{
		if(Saz.grvS == 1)
		{
			turBilgisi();
			
			// Play order by section id, read at index Saz.sycBlm. Entry 0 is 0, which matches no
			// branch in turNota, so sycBlm 0 leaves all 31 slots at 33. With 25 entries, sycBlm
			// must stay in 0 to 24 or the lookup throws IndexOutOfRangeException.
			Saz.bolumPlani = new int[] {0,    1,1,2,3,4,4,5,6,7,7,8,9,   1,1,2,3,4,4,5,6,7,7,8,9};	
		}
		
		// States 1 and 2 take the section from the plan, while state 3 keeps the current
		// Saz.gecerliBol and only rebuilds its notes. Example: sycBlm 3 gives bolumPlani[3] = 2.
		if(Saz.grvS != 3)Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
			
		notalariYukle();
		// Moves the state to 11, 12 or 13, outside the 1 to 3 window, so the next Update does not
		// reload.
		Saz.grvS += 10;		
	}
	
	public void notalariYukle()
	{
		// Fills slots 1 to 31 and leaves slot 0 untouched. Each slot is reset to 33 first so slots
		// past the section's last note do not keep values from the previous section. Section 1 has
		// 18 notes, so slots 19 to 31 stay at 33.
		for(int a = 1;a < 32;a++)
		{		
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			
			turNota(Saz.gecerliBol,a);
		}
	}


	public void turBilgisi()
	{
		// Section count, which matches the ids 1 to 9 that turNota defines.
		Saz.blmAdt = 9;
		
		// Each line except the last ends with a " W" token, and a lone " W" entry adds an empty
		// segment between groups of lines.
		Saz.tSoz = "Kirpiğin kaşına değdiği zaman W"
			+ "Bekletme sevdiğim vur beni beni W"
			+ "Sevdanın şafağı da söktüğü zaman W"
			+ "Diyardan diyara da sür beni beni W"
			+ " W"
			+ "Saçların rüzgarı da tel tel biçende W"
			+ "Dudağın dilinden de şerbet içende W"
			+ "Gönlümde duygular da ateş saçanda W"
			+ "Ateşten gömleğe de sar beni beni";
	}	
		
	/// <summary>
	/// Writes note value n and length s at the slot held in nn, so nn must be set before each call.
	/// </summary>
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;	
	}
	
	/// <summary>
	/// Maps section id b and slot n to one note and length; unmatched pairs keep 33. Section
	/// lengths run from 17 notes (sections 2 and 3) to 23 (section 7), all within the 31 slots.
	/// </summary>
	public void turNota(int b, int n)
	{
		nn = n;
		
		if(b == 1)
		{
			if(n == 1)nBil(11, 2);
			else if(n == 2)nBil(14, 2);
			else if(n == 3)nBil(17, 2);
			else if(n == 4)nBil(17, 2);
			else if(n == 5)nBil(17, 2);
			else if(n == 6)nBil(14, 1);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(14, 2);
			else if(n == 9)nBil(17, 2);
			else if(n == 10)nBil(14, 2);
			else if(n == 11)nBil(11, 1);
			else if(n == 12)nBil(9, 1);
			else if(n == 13)nBil(11, 2);
			else if(n == 14)nBil(14, 2);
			else if(n == 15)nBil(11, 2);
			else if(n == 16)nBil(9, 1);
			else if(n == 17)nBil(7, 1);
			else if(n == 18)nBil(9, 4);
		}
		
		else if(b == 2)
		{
			if(n == 1)nBil(9, 2);
			else if(n == 2)nBil(11, 2);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(14, 2);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(11, 1);
			else if(n == 7)nBil(9, 1);
			else if(n == 8)nBil(11, 2);
			else if(n == 9)nBil(14, 2);
			else if(n == 10)nBil(11, 2);
			else if(n == 11)nBil(9, 1);
			else if(n == 12)nBil(7, 1);
			else if(n == 13)nBil(9, 2);
			else if(n == 14)nBil(11, 2);
			else if(n == 15)nBil(9, 2);
			else if(n == 16)nBil(7, 2);
			else if(n == 17)nBil(30, 4);
		}
		else if(b == 3)
		{
			if(n == 1)nBil(7, 2);
			else if(n == 2)nBil(9, 2);
			else if(n == 3)nBil(11, 2);
			else if(n == 4)nBil(14, 2);
			else if(n == 5)nBil(11, 2);
			else if(n == 6)nBil(9, 1);
			else if(n == 7)nBil(7, 1);
			else if(n == 8)nBil(9, 2);
			else if(n == 9)nBil(11, 2);
			else if(n == 10)nBil(9, 2);
			else if(n == 11)nBil(7, 1);
			else if(n == 12)nBil(7, 1);
			else if(n == 13)nBil(7, 2);
			else if(n == 14)nBil(7, 2);
			else if(n == 15)nBil(7, 2);
			else if(n == 16)nBil(7, 2);
			else if(n == 17)nBil(30, 4);
		}
		else if(b == 4)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(9, 1);
			else if(n == 4)nBil(14, 1);
			else if(n == 5)nBil(17, 2);
			else if(n == 6)nBil(17, 2);
			else if(n == 7)nBil(17, 2);
			else if(n == 8)nBil(14, 1);
			else if(n == 9)nBil(11, 1);
			else if(n == 10)nBil(14, 2);
			else if(n == 11)nBil(17, 2);
			else if(n == 12)nBil(14, 2);
			else if(n == 13)nBil(11, 1);
			else if(n == 14)nBil(9, 1);
			else if(n == 15)nBil(11, 2);
			else if(n == 16)nBil(14, 2);
			else if(n == 17)nBil(11, 2);
			else if(n == 18)nBil(9, 1);
			else if(n == 19)nBil(7, 1);
			else if(n == 20)nBil(9, 4);
		}
		else if(b == 5)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(9, 1);
			else if(n == 3)nBil(9, 1);
			else if(n == 4)nBil(11, 1);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(14, 2);
			else if(n == 7)nBil(14, 2);
			else if(n == 8)nBil(11, 1);
			else if(n == 9)nBil(9, 1);
			else if(n == 10)nBil(11, 2);
			else if(n == 11)nBil(14, 2);
			else if(n == 12)nBil(11, 2);
			else if(n == 13)nBil(9, 1);
			else if(n == 14)nBil(7, 1);
			else if(n == 15)nBil(9, 2);
			else if(n == 16)nBil(11, 2);
			else if(n == 17)nBil(9, 2);
			else if(n == 18)nBil(7, 2);
			else if(n == 19)nBil(30, 4);
		}
		else if(b == 6)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(9, 1);
			else if(n == 3)nBil(7, 1);
			else if(n == 4)nBil(9, 1);
			else if(n == 5)nBil(11, 2);
			else if(n == 6)nBil(14, 2);
			else if(n == 7)nBil(11, 2);
			else if(n == 8)nBil(9, 1);
			else if(n == 9)nBil(7, 1);
			else if(n == 10)nBil(9, 2);
			else if(n == 11)nBil(11, 2);
			else if(n == 12)nBil(9, 2);
			else if(n == 13)nBil(7, 1);
			else if(n == 14)nBil(7, 1);
			else if(n == 15)nBil(7, 2);
			else if(n == 16)nBil(7, 2);
			else if(n == 17)nBil(7, 2);
			else if(n == 18)nBil(7, 2);
			else if(n == 19)nBil(30, 4);
		}
		else if(b == 7)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(9, 1);
			else if(n == 4)nBil(14, 1);
			else if(n == 5)nBil(17, 2);
			else if(n == 6)nBil(17, 2);
			else if(n == 7)nBil(17, 1);
			else if(n == 8)nBil(17, 1);
			else if(n == 9)nBil(14, 1);
			else if(n == 10)nBil(11, 1);
			else if(n == 11)nBil(14, 2);
			else if(n == 12)nBil(17, 2);
			else if(n == 13)nBil(14, 1);
			else if(n == 14)nBil(14, 1);
			else if(n == 15)nBil(11, 1);
			else if(n == 16)nBil(9, 1);
			else if(n == 17)nBil(11, 2);
			else if(n == 18)nBil(14, 2);
			else if(n == 19)nBil(11, 1);
			else if(n == 20)nBil(11, 1);
			else if(n == 21)nBil(9, 1);
			else if(n == 22)nBil(7, 1);
			else if(n == 23)nBil(9, 4);
		}
		else if(b == 8)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(9, 1);
			else if(n == 3)nBil(9, 1);
			else if(n == 4)nBil(11, 1);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(14, 2);
			else if(n == 7)nBil(14, 1);
			else if(n == 8)nBil(14, 1);
			else if(n == 9)nBil(11, 1);
			else if(n == 10)nBil(9, 1);
			else if(n == 11)nBil(11, 2);
			else if(n == 12)nBil(14, 2);
			else if(n == 13)nBil(11, 1);
			else if(n == 14)nBil(11, 1);
			else if(n == 15)nBil(9, 1);
			else if(n == 16)nBil(7, 1);
			else if(n == 17)nBil(9, 2);
			else if(n == 18)nBil(11, 2);
			else if(n == 19)nBil(9, 1);
			else if(n == 20)nBil(9, 1);
			else if(n == 21)nBil(7, 2);
			else if(n == 22)nBil(30, 4);
		}
		else if(b == 9)
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(9, 1);
			else if(n == 3)nBil(7, 1);
			else if(n == 4)nBil(9, 1);
			else if(n == 5)nBil(11, 2);
			else if(n == 6)nBil(14, 2);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(11, 1);
			else if(n == 9)nBil(9, 1);
			else if(n == 10)nBil(7, 1);
			else if(n == 11)nBil(9, 2);
			else if(n == 12)nBil(11, 2);
			else if(n == 13)nBil(9, 1);
			else if(n == 14)nBil(9, 1);
			else if(n == 15)nBil(7, 1);
			else if(n == 16)nBil(9, 1);
			else if(n == 17)nBil(7, 2);
			else if(n == 18)nBil(7, 2);
			else if(n == 19)nBil(7, 1);
			else if(n == 20)nBil(9, 1);
			else if(n == 21)nBil(7, 2);
			else if(n == 22)nBil(30, 4);
		}		
	}						        
}
