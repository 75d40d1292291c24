/*
 * Loads one of six note sections into Saz.nota and Saz.sure when Saz.grvS is 1, 2 or 3. State 1
 * also sets the text, the section count and the play order. States 1 and 2 read the section id
 * from that order at Saz.sycBlm, and each load rewrites slots 1 to 31 before the state is raised
 * by 10.
 */
using UnityEngine;

[System.Serializable]
public class KirpiklerinOkOkEyle : MonoBehaviour
{
	private int nn;

	public string tAdi;
	 
	public KirpiklerinOkOkEyle()
	{
		tAdi = "Kirpiklerin Ok Ok Eyle Vur Sineme";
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
			
			// The plan has 34 entries: a 0 at index 0, then the run 1,2,1,2,3,4,5,6,4,5,6 three
			// times. Valid Saz.sycBlm values are therefore 0 to 33, and index 12 starts the second
			// run with section 1.
			Saz.bolumPlani = new int[] {0,    1,2,1,2,3,4,5,6,4,5,6,   1,2,1,2,3,4,5,6,4,5,6,   1,2,1,2,3,4,5,6,4,5,6};	
		}
		
		// State 3 skips this lookup and reloads the section already held in Saz.gecerliBol.
		if(Saz.grvS != 3)Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
			
		notalariYukle();
		// Raising the state by 10 stops Update from reloading on the next frame.
		Saz.grvS += 10;		
	}
	
	public void notalariYukle()
	{
		// The reset to 33 matters because these sections run from 7 to 12 notes, which leaves most
		// of the 31 slots unassigned.
		for(int a = 1;a < 32;a++)
		{		
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			
			turNota(Saz.gecerliBol,a);
		}
	}


	public void turBilgisi()
	{
		// Six sections, matching the ids 1 to 6 handled in turNota.
		Saz.blmAdt = 6;
		
		Saz.tSoz = "Kirpiklerin ok ok eyle W"
			+ "Vur sineme öldür beni W"
			+ "Bıktım dünyanın kahrından W"
			+ "Vur sineme öldür beni  W"
			+ " W"
			+ "Yoktur aleme mihnetim W"
			+ "İndinde var mı kıymetim W"
			+ "Eğer satmaksa niyetin W"
			+ "Vur sineme öldür beni W"
			+ " W"
			+ "Bülbülden öğrenmiş gülü W"
			+ "Garibim beklerim yolu W"
			+ "İncitme Beyhani kulu W"
			+ "Vur sineme öldür beni ";
	}	
		
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;	
	}
	
	public void turNota(int b, int n)
	{
		nn = n;
		
		if(b == 1)
		{
			if(n == 1)nBil(9, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(14, 1);
			else if(n == 4)nBil(9, 1);
			else if(n == 5)nBil(11, 2);
			else if(n == 6)nBil(11, 1);
			else if(n == 7)nBil(9, 1);
			else if(n == 8)nBil(14, 1);
			else if(n == 9)nBil(11, 2);
			else if(n == 10)nBil(9, 1);
			else if(n == 11)nBil(9, 2);
			else if(n == 12)nBil(30, 2);
		}
		
		else if(b == 2)					
		{
			if(n == 1)nBil(9, 1);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(11, 1);
			else if(n == 4)nBil(7, 1);
			else if(n == 5)nBil(7, 2);
			else if(n == 6)nBil(9, 2);
			else if(n == 7)nBil(11, 1);
			else if(n == 8)nBil(9, 2);
			else if(n == 9)nBil(7, 1);
			else if(n == 10)nBil(7, 2);
			else if(n == 11)nBil(30, 2);
		}
		else if(b == 3)					
		{
			if(n == 1)nBil(11, 1);
			else if(n == 2)nBil(14, 1);
			else if(n == 3)nBil(17, 2);
			else if(n == 4)nBil(17, 2);
			else if(n == 5)nBil(17, 2);
			else if(n == 6)nBil(18, 1);
			else if(n == 7)nBil(17, 2);
			else if(n == 8)nBil(14, 1);
			else if(n == 9)nBil(14, 2);
			else if(n == 10)nBil(30, 2);
		}
		else if(b == 4)					
		{
			// Section 4 opens with note 30 in slot 1 and has 10 notes, so slots 11 to 31 keep 33.
			if(n == 1)nBil(30, 2);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(14, 1);
			else if(n == 4)nBil(14, 2);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(17, 2);
			else if(n == 7)nBil(18, 1);
			else if(n == 8)nBil(17, 2);
			else if(n == 9)nBil(11, 1);
			else if(n == 10)nBil(11, 2);
			
		} 
		else if(b == 5)					
		{
			if(n == 1)nBil(14, 2);
			else if(n == 2)nBil(17, 1);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(9, 1);
			else if(n == 5)nBil(9, 2);
			else if(n == 6)nBil(11, 2);
			else if(n == 7)nBil(14, 1);
			else if(n == 8)nBil(11, 2);
			else if(n == 9)nBil(7, 1);
			else if(n == 10)nBil(7, 2);
		}
		else if(b == 6)					
		{
			if(n == 1)nBil(9, 2);
			else if(n == 2)nBil(11, 1);
			else if(n == 3)nBil(9, 2);
			else if(n == 4)nBil(7, 1);
			else if(n == 5)nBil(7, 2);
			else if(n == 6)nBil(7, 4);
			else if(n == 7)nBil(30, 4);
		}
	}					        
}
