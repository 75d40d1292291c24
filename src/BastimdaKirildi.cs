/*
 * Loads a seven-section song into static fields on Saz each time Saz.grvS holds a request code
 * from 1 to 3. On 1, bilgiAl stores the lyrics, section count and a 45-entry plan. On 1 and 2, it
 * reads the current section from the plan at Saz.sycBlm; on 3, it keeps Saz.gecerliBol.
 * notalariYukle then resets slots 1 to 31 of Saz.nota and Saz.sure and fills them through turNota
 * and nBil, which pass the slot through the field nn. Finally, grvS rises by 10 to end the
 * request.
 */
using System;
using Boo.Lang.Runtime;


[Serializable]
public class BastimdaKirildi : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Holds the slot turNota is filling; nBil uses it as the write index.
	/// </summary>
	private int nn = 0;
	public string tAdi;
	public BastimdaKirildi()
	{
		this.tAdi = "Bastım da Kırıldı İğdenin Dalı" ;
	}
	public virtual void Update ()
	{
		// Codes 11 to 13, left by bilgiAl, fail this test, so loading does not repeat until grvS
		// is set back into range.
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
				// After the leading 0, which names no section, the plan opens and closes with 6,
				// 7, 6, 7 and has runs of 1 to 7 between. sycBlm must stay within 0 to 44.
				// Example: sycBlm 5 gives section 4.
				int[] list = new int[]{ 0 , 6 , 7 , 6 , 7 , 4 , 5 , 4 , 5 , 1 , 2 , 3 , 4 , 5 , 6 , 7 , 1 , 2 , 3 , 4 , 5 , 6 , 7 , 4 , 5 , 6 , 7 , 1 , 2 , 3 , 4 , 5 , 6 , 7 , 1 , 2 , 3 , 4 , 5 , 6 , 7 , 6 , 7 , 6 , 7 } ;
				Saz.bolumPlani = list ;
			}
		}
		if ( Saz.grvS == 3 )
		{
		}
		else
		{
			// Reached on codes 1 and 2; code 3 keeps gecerliBol unchanged.
			Saz.gecerliBol = Saz.bolumPlani [ Saz.sycBlm ] ;
		}
		this.notalariYukle () ;
		Saz.grvS += 10 ;
	}

	public virtual void notalariYukle ()
	{
		// The loop covers slots 1 to 31; each gets 33 in both arrays before turNota overwrites the
		// slots its section lists.
		for ( int i = 1 ; i < 32 ; i ++ )
		{
			Saz.nota [ i ] = 33 ;
			Saz.sure [ i ] = 33 ;
			this.turNota ( Saz.gecerliBol , i ) ;
		}
	}

	public virtual void turBilgisi ()
	{
		// Seven sections, matching turNota's b branches.
		Saz.blmAdt = 7 ;
		// Lines are joined with Boo's runtime string addition; lone " W" pieces separate the
		// groups of lines.
		Saz.tSoz = RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( "Bastım da kırıldı iğdenin dalı vay dalı W" , "Kötüye düşenin böyl'olur hali diller diller W" ) , " W" ) , "Arabacı arabayı koş getir koş getir W" ) , "Ben ölüyom mezarıma taş getir diller diller W" ) , " W" ) , "Arabacı arabanı yellendir yellendir W" ) , "şeker al da şu bebeyi dillendir diller diller W" ) , " W" ) , "Sabahınan esen seher yeli mi yeli mi W" ) , "Benim gönlüm akıllı mı deli mi diller diller W" ) , " W" ) , "Oynaksın diller diller W" ) , "Kaymaksın diller diller W" ) , "Açılsın güller güller W" ) , "Açılsın kollar kollar W" ) , "Ne bilsin eller eller W" ) , "Narinay ninay nay narinay W" ) , "Narinay ninay nay" ) ;
	}

	public virtual void nBil (int n, int s)
	{
		Saz.nota [ nn ] = n ;
		Saz.sure [ nn ] = s ;
	}

	public virtual void turNota (int b, int n)
	{
		// Unlisted pairs write nothing, so their slots stay at 33. Example: b 4, n 13 writes 30
		// with sure value 1.
		this.nn = n ;
		if ( b == 1 )
		{
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 20 , 1 ) ;
			else if ( n == 3 )this.nBil ( 21 , 1 ) ;
			else if ( n == 4 )this.nBil ( 21 , 2 ) ;
			else if ( n == 5 )this.nBil ( 21 , 1 ) ;
			else if ( n == 6 )this.nBil ( 20 , 1 ) ;
			else if ( n == 7 )this.nBil ( 20 , 2 ) ;
			else if ( n == 8 )this.nBil ( 20 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 1 ) ;
			else if ( n == 10 )this.nBil ( 17 , 2 ) ;
			else if ( n == 11 )this.nBil ( 17 , 1 ) ;
			else if ( n == 12 )this.nBil ( 14 , 1 ) ;
		}
		else if ( b == 2 )
		{
			// Slots 1 to 5 repeat as slots 6 to 10.
			if ( n == 1 )this.nBil ( 14 , 2 ) ;
			else if ( n == 2 )this.nBil ( 17 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 2 ) ;
			else if ( n == 5 )this.nBil ( 30 , 2 ) ;
			else if ( n == 6 )this.nBil ( 14 , 2 ) ;
			else if ( n == 7 )this.nBil ( 17 , 1 ) ;
			else if ( n == 8 )this.nBil ( 14 , 1 ) ;
			else if ( n == 9 )this.nBil ( 14 , 2 ) ;
			else if ( n == 10 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 3 )
		{
			// Differs from section 1 only in slot 2, which is 21 here against 20.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 21 , 1 ) ;
			else if ( n == 3 )this.nBil ( 21 , 1 ) ;
			else if ( n == 4 )this.nBil ( 21 , 2 ) ;
			else if ( n == 5 )this.nBil ( 21 , 1 ) ;
			else if ( n == 6 )this.nBil ( 20 , 1 ) ;
			else if ( n == 7 )this.nBil ( 20 , 2 ) ;
			else if ( n == 8 )this.nBil ( 20 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 1 ) ;
			else if ( n == 10 )this.nBil ( 17 , 2 ) ;
			else if ( n == 11 )this.nBil ( 17 , 1 ) ;
			else if ( n == 12 )this.nBil ( 14 , 1 ) ;
		}
		else if ( b == 4 )
		{
			// Slots 1 to 9 match section 5; only the later slots differ.
			if ( n == 1 )this.nBil ( 14 , 2 ) ;
			else if ( n == 2 )this.nBil ( 14 , 1 ) ;
			else if ( n == 3 )this.nBil ( 17 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 1 ) ;
			else if ( n == 5 )this.nBil ( 11 , 1 ) ;
			else if ( n == 6 )this.nBil ( 11 , 1 ) ;
			else if ( n == 7 )this.nBil ( 10 , 1 ) ;
			else if ( n == 8 )this.nBil ( 10 , 2 ) ;
			else if ( n == 9 )this.nBil ( 30 , 2 ) ;
			else if ( n == 10 )this.nBil ( 10 , 1 ) ;
			else if ( n == 11 )this.nBil ( 11 , 1 ) ;
			else if ( n == 12 )this.nBil ( 14 , 1 ) ;
			else if ( n == 13 )this.nBil ( 30 , 1 ) ;
		}
		else if ( b == 5 )
		{
			if ( n == 1 )this.nBil ( 14 , 2 ) ;
			else if ( n == 2 )this.nBil ( 14 , 1 ) ;
			else if ( n == 3 )this.nBil ( 17 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 1 ) ;
			else if ( n == 5 )this.nBil ( 11 , 1 ) ;
			else if ( n == 6 )this.nBil ( 11 , 1 ) ;
			else if ( n == 7 )this.nBil ( 10 , 1 ) ;
			else if ( n == 8 )this.nBil ( 10 , 2 ) ;
			else if ( n == 9 )this.nBil ( 30 , 2 ) ;
			else if ( n == 10 )this.nBil ( 10 , 2 ) ;
			else if ( n == 11 )this.nBil ( 10 , 2 ) ;
		}
		else if ( b == 6 )
		{
			// Slots 2 to 10 match section 7, while slot 1 and slots from 11 differ. The section 7
			// chain after this block is unbraced, yet each else binds to the nearest if, so it
			// applies only when b is 7.
			if ( n == 1 )this.nBil ( 10 , 1 ) ;
			else if ( n == 2 )this.nBil ( 11 , 1 ) ;
			else if ( n == 3 )this.nBil ( 16 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 1 ) ;
			else if ( n == 5 )this.nBil ( 11 , 1 ) ;
			else if ( n == 6 )this.nBil ( 14 , 1 ) ;
			else if ( n == 7 )this.nBil ( 11 , 1 ) ;
			else if ( n == 8 )this.nBil ( 10 , 1 ) ;
			else if ( n == 9 )this.nBil ( 10 , 2 ) ;
			else if ( n == 10 )this.nBil ( 30 , 2 ) ;
			else if ( n == 11 )this.nBil ( 10 , 1 ) ;
			else if ( n == 12 )this.nBil ( 11 , 1 ) ;
			else if ( n == 13 )this.nBil ( 14 , 2 ) ;
		}
		else if ( b == 7 )
		if ( n == 1 )this.nBil ( 11 , 1 ) ;
		else if ( n == 2 )this.nBil ( 11 , 1 ) ;
		else if ( n == 3 )this.nBil ( 16 , 1 ) ;
		else if ( n == 4 )this.nBil ( 14 , 1 ) ;
		else if ( n == 5 )this.nBil ( 11 , 1 ) ;
		else if ( n == 6 )this.nBil ( 14 , 1 ) ;
		else if ( n == 7 )this.nBil ( 11 , 1 ) ;
		else if ( n == 8 )this.nBil ( 10 , 1 ) ;
		else if ( n == 9 )this.nBil ( 10 , 2 ) ;
		else if ( n == 10 )this.nBil ( 30 , 2 ) ;
		else if ( n == 11 )this.nBil ( 10 , 2 ) ;
		else if ( n == 12 )this.nBil ( 10 , 2 ) ;
	}
	public virtual void Main ()
	{
	}
}
