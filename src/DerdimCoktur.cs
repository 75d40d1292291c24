/*
 * Loads the song into the static Saz fields when requested. Update forwards Saz.grvS values 1 to 3
 * to bilgiAl. Value 1 also writes the lyrics, Saz.blmAdt and the section plan, values 1 and 2
 * select the section at plan position Saz.sycBlm, and 3 reuses Saz.gecerliBol unchanged.
 * notalariYukle then resets slots 1 to 31 of Saz.nota and Saz.sure and lets turNota write the
 * section's notes through nBil, which reads the slot from nn. Finally grvS grows by 10 and leaves
 * the 1 to 3 range, so the work is not repeated.
 */
using UnityEngine;

[System.Serializable]
public class DerdimCoktur : MonoBehaviour
{
public string tAdi = "Derdim Çoktur Hangisine Yanayım";
	
	/// <summary>
	/// Shared by turNota and nBil; it must be set before each nBil call.
	/// </summary>
	int nn;
	public virtual void Update ()
	{
		if(Saz.grvS > 0 && Saz.grvS < 4)
		{bilgiAl();}
		
	}
		
	public virtual void bilgiAl()
	{
		if(Saz.grvS == 1)
		{
			turBilgisi();
			// 31 entries, indexes 0 to 30: the block 4,5,6,7 twice, then 1,2,3, repeated, ending
			// on one more doubled block.
			Saz.bolumPlani = new int[]{0, 4, 5, 6, 7, 4, 5, 6, 7, 1, 2, 3, 4, 5, 6, 7, 4, 5, 6, 7, 1, 2, 3, 4, 5, 6, 7, 4, 5, 6, 7};
		}
		if(Saz.grvS != 3)
		{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		// Without this the request would stay in range and the load would repeat every frame.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		for(int a = 1; a < 32; a++)
		{
			// Sections have 16 or 17 notes, so slots from 18 on keep 33, and a 16-note section
			// also leaves slot 17 at 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 7;
		Saz.tSoz = "Derdim çoktur hangisine yanayım W" + "Yine tazelendi yürek yarası W" + "Ben bu derde hande derman bulayım  W" + "Meğer şah elinden ola çaresi  W" + " W" +
			"Türlü donlar giyer gülden naziktir  W" + "Bülbül çevreyleme güle yazıktır  W" + "Çok hasretlik çektim bağrım eziktir  W" + "Güle gelir gelir canlar paresi  W" + " W" +
			"Efendim efendim benim efendim  W" + "Benim bu derdime derman efendim";
	}

	public void nBil(int n, int s)
	{Saz.nota[nn] = n; Saz.sure[nn] = s;}


	/// <summary>
	/// Pairs with no matching branch, such as section 0 or a slot past the section's end, write
	/// nothing and leave the slot at 33.
	/// </summary>
	public virtual void turNota (int b, int n)
	{nn = n;
		// Every section's durations total 24; sections 1 and 2 differ only in notes 2 to 4, and
		// sections 3, 4 and 5 share one rhythm. The section 7 chain has no braces but is still a
		// single if-else statement under b == 7.
		if(b == 1)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(21, 1); else if (n == 3)nBil(21, 1); else if (n == 4)nBil(21, 1); else if (n == 5)nBil(20, 1); else if (n == 6)nBil(21, 2); else if (n == 7)nBil(21, 2); else if (n == 8)nBil(21, 1); else if (n == 9)nBil(21, 2); else if (n == 10)nBil(20, 1); else if (n == 11)nBil(21, 1); else if (n == 12)nBil(20, 1); else if (n == 13)nBil(23, 1); else if (n == 14)nBil(21, 2); else if (n == 15)nBil(20, 1); else if (n == 16)nBil(20, 2); else if (n == 17)nBil(30, 2);}

		else if(b == 2)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(20, 1); else if (n == 3)nBil(21, 1); else if (n == 4)nBil(23, 1); else if (n == 5)nBil(20, 1); else if (n == 6)nBil(21, 2); else if (n == 7)nBil(21, 2); else if (n == 8)nBil(21, 1); else if (n == 9)nBil(21, 2); else if (n == 10)nBil(20, 1); else if (n == 11)nBil(21, 1); else if (n == 12)nBil(20, 1); else if (n == 13)nBil(23, 1); else if (n == 14)nBil(21, 2); else if (n == 15)nBil(20, 1); else if (n == 16)nBil(20, 2); else if (n == 17)nBil(30, 2);}	
	
		else if(b == 3)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(20, 1); else if (n == 3)nBil(20, 1); else if (n == 4)nBil(20, 2); else if (n == 5)nBil(20, 2); else if (n == 6)nBil(20, 2); else if (n == 7)nBil(20, 1); else if (n == 8)nBil(20, 2); else if (n == 9)nBil(17, 1); else if (n == 10)nBil(20, 1); else if (n == 11)nBil(17, 1); else if (n == 12)nBil(21, 1); else if (n == 13)nBil(20, 2); else if (n == 14)nBil(17, 1); else if (n == 15)nBil(17, 2); else if (n == 16)nBil(30, 2);}

		else if(b == 4)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(14, 1); else if (n == 3)nBil(17, 1); else if (n == 4)nBil(17, 2); else if (n == 5)nBil(17, 2); else if (n == 6)nBil(17, 2); else if (n == 7)nBil(17, 1); else if (n == 8)nBil(17, 2); else if (n == 9)nBil(14, 1); else if (n == 10)nBil(17, 1); else if (n == 11)nBil(14, 1); else if (n == 12)nBil(18, 1); else if (n == 13)nBil(17, 2); else if (n == 14)nBil(14, 1); else if (n == 15)nBil(14, 2); else if (n == 16)nBil(30, 2);}

		else if(b == 5)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(11, 1); else if (n == 3)nBil(14, 1); else if (n == 4)nBil(14, 2); else if (n == 5)nBil(14, 2); else if (n == 6)nBil(14, 2); else if (n == 7)nBil(14, 1); else if (n == 8)nBil(14, 2); else if (n == 9)nBil(9, 1); else if (n == 10)nBil(11, 1); else if (n == 11)nBil(7, 1); else if (n == 12)nBil(17, 1); else if (n == 13)nBil(14, 2); else if (n == 14)nBil(9, 1); else if (n == 15)nBil(11, 2); else if (n == 16)nBil(30, 2);}
		
		else if(b == 6)
		{if (n == 1)nBil(30, 2); else if (n == 2)nBil(9, 1); else if (n == 3)nBil(11, 1); else if (n == 4)nBil(11, 1); else if (n == 5)nBil(9, 1); else if (n == 6)nBil(11, 2); else if (n == 7)nBil(11, 2); else if (n == 8)nBil(11, 1); else if (n == 9)nBil(11, 2); else if (n == 10)nBil(9, 1); else if (n == 11)nBil(11, 1); else if (n == 12)nBil(9, 1); else if (n == 13)nBil(11, 1); else if (n == 14)nBil(14, 2); else if (n == 15)nBil(9, 1); else if (n == 16)nBil(9, 2); else if (n == 17)nBil(30, 2);}
		
		else if(b == 7)
		if (n == 1)nBil(30, 2); else if (n == 2)nBil(7, 1); else if (n == 3)nBil(9, 1); else if (n == 4)nBil(9, 1); else if (n == 5)nBil(9, 3); else if (n == 6)nBil(9, 2); else if (n == 7)nBil(9, 1); else if (n == 8)nBil(9, 2); else if (n == 9)nBil(7, 1); else if (n == 10)nBil(9, 1); else if (n == 11)nBil(7, 1); else if (n == 12)nBil(11, 1); else if (n == 13)nBil(9, 2); else if (n == 14)nBil(7, 1); else if (n == 15)nBil(7, 2); else if (n == 16)nBil(30, 2);
	}

	public virtual void Main ()
	{
	}
}
