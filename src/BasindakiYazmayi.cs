/*
 * Loads the lyrics, a five-section plan and per-section note data for one song into static fields
 * on Saz, driven by the request code Saz.grvS. Update forwards requests 1 to 3 to bilgiAl. On 1,
 * bilgiAl sets up the song; on 1 or 2, it picks the section from the plan. It then refills
 * Saz.nota and Saz.sure slots 1 to 31 through turNota and nBil and adds 10 to grvS.
 */
using System;
using Boo.Lang.Runtime;


[Serializable]
public class BasindakiYazmayi : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Written by turNota and read by nBil, so nBil is correct only after turNota has set it for
	/// the current slot.
	/// </summary>
	private int nn = 0;
	public string tAdi;
	public BasindakiYazmayi()
	{
		this.tAdi = "Başındaki Yazmayı da Sarıya mı Boyadın" ;
	}
	public virtual void Update ()
	{
		if ( Saz.grvS > 0 && Saz.grvS < 4 )
		{
			this.bilgiAl () ;
		}
	}

	public virtual void bilgiAl ()
	{
		if ( Saz.grvS == 1 )
		{
			this.turBilgisi () ;
			{
				// 27 entries. Index 0 holds 0, which selects no section, and a sycBlm above 26
				// throws. Every even index from 2 to 26 names section 5.
				int[] list = new int[]{ 0 , 3 , 5 , 4 , 5 , 3 , 5 , 1 , 5 , 2 , 5 , 3 , 5 , 4 , 5 , 3 , 5 , 1 , 5 , 2 , 5 , 3 , 5 , 4 , 5 , 4 , 5 } ;
				Saz.bolumPlani = list ;
			}
		}
		if ( Saz.grvS == 3 )
		{
		}
		else
		{
			// On request 2 this moves to whatever section the plan lists at sycBlm; for example,
			// sycBlm 7 gives section 1.
			Saz.gecerliBol = Saz.bolumPlani [ Saz.sycBlm ] ;
		}
		this.notalariYukle () ;
		// Request 2 becomes 12, outside the window Update checks.
		Saz.grvS += 10 ;
	}

	public virtual void notalariYukle ()
	{
		// Slots are reset to 33 before lookup, so a section shorter than 31 slots leaves the rest
		// at 33.
		for ( int i = 1 ; i < 32 ; i ++ )
		{
			Saz.nota [ i ] = 33 ;
			Saz.sure [ i ] = 33 ;
			this.turNota ( Saz.gecerliBol , i ) ;
		}
	}

	public virtual void turBilgisi ()
	{
		// Five sections, the same count as the b branches in turNota.
		Saz.blmAdt = 5 ;
		Saz.tSoz = RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( "Başındaki yazmayı da W" , "Sarıya sarıya mı boyadın W" ) , "Neden sararıp soldun da W" ) , "Sevdaya mı uğradın W" ) , " W" ) , "Tokat’tan mı geliyon da W" ) , "Yar sen Almuslu musun W" ) , "Ben sana varacağım da W" ) , "Söyle namuslu musun W" ) , " W" ) , "İçliğimin yakası da W" ) , "Sıra sıra nakış yar W" ) , "Gurban olam boyuna da W" ) , "O ne biçim bakış yar W" ) , " W" ) , "Yola yolladım seni de W" ) , "Yollar yollasın seni W" ) , "Hızır elinden tutsun da W" ) , "Bana yollasın seni" ) ;
	}

	public virtual void nBil (int n, int s)
	{
		Saz.nota [ nn ] = n ;
		Saz.sure [ nn ] = s ;
	}

	public virtual void turNota (int b, int n)
	{
		// Sections list 8 to 10 slots; any other n or b writes nothing. Example: b 5, n 10 writes
		// 14 with sure value 3, the only 3 in this table.
		this.nn = n ;
		if ( b == 1 )
		{
			if ( n == 1 )this.nBil ( 13 , 1 ) ;
			else if ( n == 2 )this.nBil ( 14 , 2 ) ;
			else if ( n == 3 )this.nBil ( 17 , 1 ) ;
			else if ( n == 4 )this.nBil ( 18 , 2 ) ;
			else if ( n == 5 )this.nBil ( 18 , 2 ) ;
			else if ( n == 6 )this.nBil ( 18 , 1 ) ;
			else if ( n == 7 )this.nBil ( 18 , 1 ) ;
			else if ( n == 8 )this.nBil ( 18 , 2 ) ;
		}
		else if ( b == 2 )
		{
			if ( n == 1 )this.nBil ( 13 , 1 ) ;
			else if ( n == 2 )this.nBil ( 17 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 17 , 1 ) ;
			else if ( n == 5 )this.nBil ( 18 , 2 ) ;
			else if ( n == 6 )this.nBil ( 18 , 1 ) ;
			else if ( n == 7 )this.nBil ( 17 , 1 ) ;
			else if ( n == 8 )this.nBil ( 18 , 1 ) ;
			else if ( n == 9 )this.nBil ( 18 , 1 ) ;
			else if ( n == 10 )this.nBil ( 18 , 2 ) ;
		}
		else if ( b == 3 )
		{
			if ( n == 1 )this.nBil ( 14 , 1 ) ;
			else if ( n == 2 )this.nBil ( 14 , 2 ) ;
			else if ( n == 3 )this.nBil ( 18 , 1 ) ;
			else if ( n == 4 )this.nBil ( 17 , 2 ) ;
			else if ( n == 5 )this.nBil ( 14 , 2 ) ;
			else if ( n == 6 )this.nBil ( 14 , 1 ) ;
			else if ( n == 7 )this.nBil ( 18 , 1 ) ;
			else if ( n == 8 )this.nBil ( 17 , 2 ) ;
		}
		else if ( b == 4 )
		{
			// The section 5 chain after this block has no braces, but each else binds to its
			// nearest if, so it runs only for b 5.
			if ( n == 1 )this.nBil ( 14 , 1 ) ;
			else if ( n == 2 )this.nBil ( 17 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 18 , 1 ) ;
			else if ( n == 5 )this.nBil ( 17 , 2 ) ;
			else if ( n == 6 )this.nBil ( 14 , 2 ) ;
			else if ( n == 7 )this.nBil ( 14 , 1 ) ;
			else if ( n == 8 )this.nBil ( 18 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 2 ) ;
		}
		else if ( b == 5 )
		if ( n == 1 )this.nBil ( 17 , 1 ) ;
		else if ( n == 2 )this.nBil ( 18 , 1 ) ;
		else if ( n == 3 )this.nBil ( 17 , 1 ) ;
		else if ( n == 4 )this.nBil ( 18 , 1 ) ;
		else if ( n == 5 )this.nBil ( 18 , 1 ) ;
		else if ( n == 6 )this.nBil ( 17 , 1 ) ;
		else if ( n == 7 )this.nBil ( 14 , 1 ) ;
		else if ( n == 8 )this.nBil ( 17 , 1 ) ;
		else if ( n == 9 )this.nBil ( 13 , 1 ) ;
		else if ( n == 10 )this.nBil ( 14 , 3 ) ;
	}
	public virtual void Main ()
	{
	}
}
