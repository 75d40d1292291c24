/*
 * Supplies a four-section song to shared Saz fields in response to Saz.grvS. Update calls bilgiAl
 * for codes 1 to 3. Code 1 also stores the lyrics, section count and plan, and codes 1 and 2 read
 * the section at Saz.sycBlm. notalariYukle then rebuilds slots 1 to 31 of Saz.nota and Saz.sure
 * via turNota and nBil, and grvS gains 10 to close the request.
 */
using System;
using Boo.Lang.Runtime;


[Serializable]
public class BenBirYakupidim : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Slot index shared by turNota, which sets it, and nBil, which writes there.
	/// </summary>
	private int nn = 0;
	public string tAdi;
	public BenBirYakupidim()
	{
		this.tAdi = "Ben Bir Yakup idim" ;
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
				// 21 entries: 0, then 3, 4, 3, 4, 1, 2, 1, 2 twice, then 3, 4, 3, 4. sycBlm must
				// stay within 0 to 20; index 0 selects no section.
				int[] list = new int[]{ 0 , 3 , 4 , 3 , 4 , 1 , 2 , 1 , 2 , 3 , 4 , 3 , 4 , 1 , 2 , 1 , 2 , 3 , 4 , 3 , 4 } ;
				Saz.bolumPlani = list ;
			}
		}
		if ( Saz.grvS == 3 )
		{
		}
		else
		{
			// Skipped on code 3, which reloads the current section as it is.
			Saz.gecerliBol = Saz.bolumPlani [ Saz.sycBlm ] ;
		}
		this.notalariYukle () ;
		Saz.grvS += 10 ;
	}

	public virtual void notalariYukle ()
	{
		// Each slot from 1 to 31 is set to 33 before lookup; turNota then replaces only the slots
		// its section lists.
		for ( int i = 1 ; i < 32 ; i ++ )
		{
			Saz.nota [ i ] = 33 ;
			Saz.sure [ i ] = 33 ;
			this.turNota ( Saz.gecerliBol , i ) ;
		}
	}

	public virtual void turBilgisi ()
	{
		// Four sections, matching turNota's b branches.
		Saz.blmAdt = 4 ;
		Saz.tSoz = RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( "Ben bir Yakup idim kendi halimde W" , "Mevla'mın kelamı vardır dilimde W" ) , "Yusuf'u kaybettim Kenan elinde W" ) , " W" ) , "Yusuf'um hocada okumaz oldu W" ) , "O bülbül dilleri şakımaz oldu W" ) , "Alnındaki nuru berk urmaz oldu W" ) , " W" ) , "Bir bezirgan geldi üç aylık yoldan W" ) , "Yusuf'u çıkardı kırk arşın kuy'dan W" ) , "Keremkarı kıldı Mısır'a sultan W" ) , " W" ) , "Ağlar Yakub ağlar Yusuf'um deyu W" ) , "Gitti de gelmedi vah yavrum deyu" ) ;
	}

	public virtual void nBil (int n, int s)
	{
		Saz.nota [ nn ] = n ;
		Saz.sure [ nn ] = s ;
	}

	public virtual void turNota (int b, int n)
	{
		// Example: b 1, n 2 sets slot 2 to 13 with sure value 1; b 5 writes nothing.
		this.nn = n ;
		if ( b == 1 )
		{
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 13 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 2 ) ;
			else if ( n == 5 )this.nBil ( 14 , 2 ) ;
			else if ( n == 6 )this.nBil ( 14 , 1 ) ;
			else if ( n == 7 )this.nBil ( 13 , 1 ) ;
			else if ( n == 8 )this.nBil ( 17 , 1 ) ;
			else if ( n == 9 )this.nBil ( 14 , 1 ) ;
			else if ( n == 10 )this.nBil ( 14 , 2 ) ;
			else if ( n == 11 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 2 )
		{
			// Section 2 lists 15 slots, the most here, so slots 16 to 31 keep 33 in every section.
			if ( n == 1 )this.nBil ( 14 , 1 ) ;
			else if ( n == 2 )this.nBil ( 17 , 1 ) ;
			else if ( n == 3 )this.nBil ( 17 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 1 ) ;
			else if ( n == 5 )this.nBil ( 14 , 1 ) ;
			else if ( n == 6 )this.nBil ( 13 , 1 ) ;
			else if ( n == 7 )this.nBil ( 13 , 1 ) ;
			else if ( n == 8 )this.nBil ( 8 , 1 ) ;
			else if ( n == 9 )this.nBil ( 13 , 1 ) ;
			else if ( n == 10 )this.nBil ( 8 , 1 ) ;
			else if ( n == 11 )this.nBil ( 14 , 1 ) ;
			else if ( n == 12 )this.nBil ( 13 , 1 ) ;
			else if ( n == 13 )this.nBil ( 13 , 1 ) ;
			else if ( n == 14 )this.nBil ( 8 , 1 ) ;
			else if ( n == 15 )this.nBil ( 8 , 2 ) ;
		}
		else if ( b == 3 )
		{
			// The section 4 chain after this block has no braces, but each else binds to the
			// nearest if, so it applies only when b is 4; its slots 10 to 12 each write 30 and 2.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 13 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 2 ) ;
			else if ( n == 5 )this.nBil ( 14 , 2 ) ;
			else if ( n == 6 )this.nBil ( 14 , 1 ) ;
			else if ( n == 7 )this.nBil ( 13 , 1 ) ;
			else if ( n == 8 )this.nBil ( 13 , 1 ) ;
			else if ( n == 9 )this.nBil ( 8 , 1 ) ;
			else if ( n == 10 )this.nBil ( 13 , 1 ) ;
			else if ( n == 11 )this.nBil ( 8 , 1 ) ;
			else if ( n == 12 )this.nBil ( 8 , 1 ) ;
			else if ( n == 13 )this.nBil ( 7 , 1 ) ;
		}
		else if ( b == 4 )
		if ( n == 1 )this.nBil ( 17 , 1 ) ;
		else if ( n == 2 )this.nBil ( 14 , 1 ) ;
		else if ( n == 3 )this.nBil ( 14 , 1 ) ;
		else if ( n == 4 )this.nBil ( 13 , 1 ) ;
		else if ( n == 5 )this.nBil ( 13 , 1 ) ;
		else if ( n == 6 )this.nBil ( 8 , 1 ) ;
		else if ( n == 7 )this.nBil ( 8 , 1 ) ;
		else if ( n == 8 )this.nBil ( 7 , 1 ) ;
		else if ( n == 9 )this.nBil ( 7 , 2 ) ;
		else if ( n == 10 )this.nBil ( 30 , 2 ) ;
		else if ( n == 11 )this.nBil ( 30 , 2 ) ;
		else if ( n == 12 )this.nBil ( 30 , 2 ) ;
	}
	public virtual void Main ()
	{
	}
}
