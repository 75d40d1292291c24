/*
 * Loads one of five short note sections into Saz.nota and Saz.sure when Saz.grvS is 1, 2 or 3.
 * State 1 also sets the text, the section count and the play order, and states 1 and 2 pick the
 * section at Saz.sycBlm. Each load rewrites slots 1 to 31 and then raises the state by 10.
 */
using UnityEngine;

[System.Serializable]
public class LeblebiKoydumTasa : MonoBehaviour
{
	private int nn;

	public string tAdi;
	 
	public LeblebiKoydumTasa()
	{
		tAdi = "Leblebi Koydum Tasa";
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
			
			// The plan has 45 entries, so Saz.sycBlm must stay in 0 to 44. Sections 3, 4 and 5 are
			// played in the pattern 3,4,3,5 twice around each 1,2 pair.
			Saz.bolumPlani = new int[] {0,    3,4,3,5,3,4,3,5,1,2,   1,2,3,4,3,5,3,4,3,5,1,2,  1,2,3,4,3,5,3,4,3,5,1,2,   1,2,3,4,3,5,3,4,3,5};	
		}
		
		if(Saz.grvS != 3)Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
			
		notalariYukle();
		Saz.grvS += 10;		
	}
	
	public void notalariYukle()
	{
		for(int a = 1;a < 32;a++)
		{		
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			
			turNota(Saz.gecerliBol,a);
		}
	}


	public void turBilgisi()
	{
		// Five sections, the ids 1 to 5 handled by turNota.
		Saz.blmAdt = 5;
		
		// Each line except the final one ends with a " W" token, and lone " W" entries split the
		// text into groups.
		Saz.tSoz = "Leblebi goydum tasa gız annem W"
			+ "Doldurdum basa basa gız annem W"
			+ "Benim yarim çok güzel gız annem W"
			+ "Azıcık boydan kısa gız annem W"
			+ " W"
			+ "Hop ninnayı ninnayı gız annem W"
			+ "Gel oynayı oynayı gız annem W"
			+ " W"
			+ "Elmayı yüke gorlar gız annem W"
			+ "Ağzını dike gorlar gız annem W"
			+ "Beni elinden alırlar gız annem W"
			+ "Boynunu büke gorlar gız annem W"
			+ " W"
			+ "Hop ninnayı ninnayı gız annem W"
	
			+ "Gel oynayı oynayı gız annem ";
	}	
		
	public void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;	
	}
	
	public void turNota(int b, int n)
	{
		nn = n;
		
		// Sections here are 6 or 7 notes long, so slots 7 or 8 onward keep 33 after each load.
		if(b == 1)
		{
			if(n == 1)nBil(20, 2);
			else if(n == 2)nBil(20, 2);
			else if(n == 3)nBil(20, 4);
			else if(n == 4)nBil(17, 4);
			else if(n == 5)nBil(20, 3);
			else if(n == 6)nBil(21, 1);
		}
		
		else if(b == 2)
		{
			if(n == 1)nBil(20, 2);
			else if(n == 2)nBil(17, 2);
			else if(n == 3)nBil(17, 1);
			else if(n == 4)nBil(17, 1);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(13, 4);
			else if(n == 7)nBil(30, 4);
		}
		else if(b == 3)
		{
			if(n == 1)nBil(13, 4);
			else if(n == 2)nBil(14, 4);
			else if(n == 3)nBil(17, 2);
			else if(n == 4)nBil(17, 2);
			else if(n == 5)nBil(14, 2);
			else if(n == 6)nBil(13, 2);
		}
		else if(b == 4)
		{
			if(n == 1)nBil(10, 4);
			else if(n == 2)nBil(10, 2);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(13, 2);
			else if(n == 5)nBil(10, 2);
			else if(n == 6)nBil(7, 2);
			else if(n == 7)nBil(10, 2);
			
		} 
		else if(b == 5)
		{
			if(n == 1)nBil(10, 4);
			else if(n == 2)nBil(10, 2);
			else if(n == 3)nBil(14, 2);
			else if(n == 4)nBil(13, 2);
			else if(n == 5)nBil(10, 2);
			else if(n == 6)nBil(7, 4);
		}
	}					        
}
