/*
 * Loads one of six note sections into the shared Saz.nota and Saz.sure arrays whenever Saz.grvS is
 * 1, 2 or 3. On state 1 it first sets the text, the section count and the play order. It then
 * picks the section through Saz.sycBlm unless the state is 3, rewrites slots 1 to 31 through
 * turNota and nBil, and adds 10 to the state.
 */
using UnityEngine;

[System.Serializable]
public class KusturdumBarisamam : MonoBehaviour
{
	private int nn;

	public string tAdi;
	 
	public KusturdumBarisamam()
	{
		tAdi = "Küstürdüm Barışamam";
	}
	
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
			
			// The plan has 33 entries and opens with section 3; section 1 is not reached until
			// index 9. Valid Saz.sycBlm values are 0 to 32, and index 0 yields section 0, which
			// leaves every slot at 33.
			Saz.bolumPlani = new int[] {0,    3,4,5,6,3,4,5,6,1,2,   1,2,3,4,5,6,3,4,5,6,1,2,   1,2,3,4,5,6,3,4,5,6};	
		}
		
		// On state 3 the current Saz.gecerliBol is reused, so only the notes are rebuilt.
		if(Saz.grvS != 3)Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
			
		notalariYukle();
		Saz.grvS += 10;		
	}
	
	public void notalariYukle()
	{
		// Sections here have 11 to 13 notes, so every slot after a section's last note keeps the
		// 33 written in this loop.
		for(int a = 1;a < 32;a++)
		{		
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			
			turNota(Saz.gecerliBol,a);
		}
	}


	public void turBilgisi()
	{
		// Six sections, the ids 1 to 6 in turNota.
		Saz.blmAdt = 6;
		
		// Groups of lines are separated by lone " W" entries, and the whole string is replaced on
		// every state-1 load.
		Saz.tSoz = "Küstürdüm barışamam W"
			+ "Ayrıldım kavuşamam W"
			+ "Göz açtım seni gördüm W"
			+ "Yadınan konuşamam W"
			+ "Dert bende yare bende W"
			+ " W"
			+ "(Tekrarlanan) W"
			+ " W"
			+ "Bu dağın ensesine W"
			+ "Uyandım yar sesine W"
			+ "Yarim keklik ben avcı W"
			+ "Düşmüşem ensesine W"
			+ " W"
			+ "(Tekrarlanan) W"
			+ " W"
			+ "Ben garip eşim garip W"
			+ "Eşim yoldaşım garip W"
			+ "Öldüğüme gam yemem W"
			+ "Mezarda taşım garip W"
			+ "Dert bende yare bende W"
			+ " W"
			+ "(Tekrarlanan bölüm) W"
			+ "Dert bende kare bende W"
			+ "Ey olmaz yare bende W"
			+ "Yuvasız kuşlar gibi W"
			+ "Kalmışım perakende";
	}	
		
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;	
	}
	
	/// <summary>
	/// Section ids outside 1 to 6, including the 0 at the head of the plan, match nothing here, so
	/// all slots keep 33.
	/// </summary>
	public void turNota(int b, int n)
	{
		nn = n;
		
		if(b == 1)
		{
			if(n == 1)nBil(20, 1);
			else if(n == 2)nBil(21, 1);
			else if(n == 3)nBil(21, 1);
			else if(n == 4)nBil(20, 1);
			else if(n == 5)nBil(21, 2);
			else if(n == 6)nBil(21, 1);
			else if(n == 7)nBil(21, 2);
			else if(n == 8)nBil(20, 1);
			else if(n == 9)nBil(20, 3);
			else if(n == 10)nBil(17, 1);	
			else if(n == 11)nBil(17, 2);
		}
		
		else if(b == 2)					
		{
			if(n == 1)nBil(20, 2);
			else if(n == 2)nBil(21, 1);
			else if(n == 3)nBil(17, 1);
			else if(n == 4)nBil(17, 1);
			else if(n == 5)nBil(14, 1);
			else if(n == 6)nBil(14, 1);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(17, 1);
			else if(n == 9)nBil(14, 1);
			else if(n == 10)nBil(14, 2);
			else if(n == 11)nBil(30, 4);
		}
		else if(b == 3)					
		{
			if(n == 1)nBil(11, 1);
			else if(n == 2)nBil(14, 1);
			else if(n == 3)nBil(17, 2);
			else if(n == 4)nBil(17, 2);
			else if(n == 5)nBil(17, 1);
			else if(n == 6)nBil(17, 1);
			else if(n == 7)nBil(14, 2);
			else if(n == 8)nBil(14, 1);
			else if(n == 9)nBil(14, 1);
			else if(n == 10)nBil(11, 1);
			else if(n == 11)nBil(11, 1);
			else if(n == 12)nBil(9, 2);
		}
		else if(b == 4)					
		{
			if(n == 1)nBil(9, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(14, 2);
			else if(n == 5)nBil(14, 1);
			else if(n == 6)nBil(14, 1);
			else if(n == 7)nBil(11, 2);
			else if(n == 8)nBil(11, 1);
			else if(n == 9)nBil(11, 1);
			else if(n == 10)nBil(9, 1);
			else if(n == 11)nBil(9, 1);
			else if(n == 12)nBil(7, 2);
		}
		else if(b == 5)					
		{
			if(n == 1)nBil(9, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(14, 2);
			else if(n == 5)nBil(14, 1);
			else if(n == 6)nBil(11, 1);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(9, 1);
			else if(n == 9)nBil(11, 1);
			else if(n == 10)nBil(9, 1);
			else if(n == 11)nBil(9, 1);
			else if(n == 12)nBil(7, 1);
			else if(n == 13)nBil(7, 2);
		}
		else if(b == 6)					
		{
			if(n == 1)nBil(7, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(9, 1);
			else if(n == 4)nBil(7, 1);
			else if(n == 5)nBil(11, 1);
			else if(n == 6)nBil(9, 1);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(9, 1);
			else if(n == 9)nBil(9, 1);
			else if(n == 10)nBil(7, 1);
			else if(n == 11)nBil(7, 4);
			else if(n == 12)nBil(30, 2);
		}
	}					        
}
