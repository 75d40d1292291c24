/*
 * Feeds a five-section song into static Saz fields when Saz.grvS carries request code 1, 2 or 3.
 * bilgiAl stores the lyrics, section count and plan on 1, and takes the section from the plan at
 * Saz.sycBlm on 1 and 2. It then refills Saz.nota and Saz.sure slots 1 to 31 through turNota and
 * nBil before adding 10 to grvS.
 */
using System;
using Boo.Lang.Runtime;


[Serializable]
public class BeyazGiymeTozOlur : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// turNota stores the current slot here so nBil knows where to write.
	/// </summary>
	private int nn = 0;
	public string tAdi;
	public BeyazGiymeTozOlur()
	{
		this.tAdi = "Beyaz Giyme Toz Olur" ;
	}
	public virtual void Update ()
	{
		// bilgiAl leaves grvS at 11 to 13, which fails this check, so each request loads once.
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
				// 29 entries: 0, then 4, 5, 4, 5, 1, 2, 1, 3 three times, then 4, 5, 4, 5. sycBlm
				// must stay within 0 to 28. Example: sycBlm 8 gives section 3.
				int[] list = new int[]{ 0 , 4 , 5 , 4 , 5 , 1 , 2 , 1 , 3 , 4 , 5 , 4 , 5 , 1 , 2 , 1 , 3 , 4 , 5 , 4 , 5 , 1 , 2 , 1 , 3 , 4 , 5 , 4 , 5 } ;
				Saz.bolumPlani = list ;
			}
		}
		if ( Saz.grvS == 3 )
		{
		}
		else
		{
			// Code 3 skips this and reloads the section already in gecerliBol.
			Saz.gecerliBol = Saz.bolumPlani [ Saz.sycBlm ] ;
		}
		this.notalariYukle () ;
		Saz.grvS += 10 ;
	}

	public virtual void notalariYukle ()
	{
		// Resetting each slot to 33 first keeps values from an earlier, longer section out of
		// shorter ones.
		for ( int i = 1 ; i < 32 ; i ++ )
		{
			Saz.nota [ i ] = 33 ;
			Saz.sure [ i ] = 33 ;
			this.turNota ( Saz.gecerliBol , i ) ;
		}
	}

	public virtual void turBilgisi ()
	{
		// Five sections, matching turNota's b branches.
		Saz.blmAdt = 5 ;
		// Built with Boo's runtime string addition; the lone " W" pieces separate the groups of
		// lines.
		Saz.tSoz = RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( "Beyaz giyme toz olur W" , "Siyah giyme söz olur W" ) , "Gel beraber gezelim W" ) , "Muradımız tez olur W" ) , " W" ) , "Alçak ceviz dalları W" ) , "Sıva beyaz kolları W" ) , "Kız nereden geleyim W" ) , "Hep tutmuşlar yolları W" ) , " W" ) , "Nakarat: W" ) , "Salına da salına da gel W" ) , "Haydi yavrum W" ) , "Dön dolaş yine bana gel." ) ;
	}

	public virtual void nBil (int n, int s)
	{
		Saz.nota [ nn ] = n ;
		Saz.sure [ nn ] = s ;
	}

	public virtual void turNota (int b, int n)
	{
		// Pairs without a branch write nothing. Example: b 1, n 12 writes 7 and 2, while b 1, n 14
		// leaves 33.
		this.nn = n ;
		if ( b == 1 )
		{
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 14 , 1 ) ;
			else if ( n == 3 )this.nBil ( 17 , 1 ) ;
			else if ( n == 4 )this.nBil ( 17 , 1 ) ;
			else if ( n == 5 )this.nBil ( 14 , 1 ) ;
			else if ( n == 6 )this.nBil ( 14 , 2 ) ;
			else if ( n == 7 )this.nBil ( 13 , 2 ) ;
			else if ( n == 8 )this.nBil ( 30 , 2 ) ;
			else if ( n == 9 )this.nBil ( 14 , 2 ) ;
			else if ( n == 10 )this.nBil ( 13 , 1 ) ;
			else if ( n == 11 )this.nBil ( 10 , 1 ) ;
			else if ( n == 12 )this.nBil ( 7 , 2 ) ;
			else if ( n == 13 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 2 )
		{
			// Section 2 lists 16 slots, the most here, so slots 17 to 31 stay at 33 in every
			// section.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 10 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 13 , 1 ) ;
			else if ( n == 5 )this.nBil ( 10 , 1 ) ;
			else if ( n == 6 )this.nBil ( 7 , 1 ) ;
			else if ( n == 7 )this.nBil ( 4 , 1 ) ;
			else if ( n == 8 )this.nBil ( 3 , 2 ) ;
			else if ( n == 9 )this.nBil ( 30 , 2 ) ;
			else if ( n == 10 )this.nBil ( 14 , 2 ) ;
			else if ( n == 11 )this.nBil ( 13 , 2 ) ;
			else if ( n == 12 )this.nBil ( 10 , 1 ) ;
			else if ( n == 13 )this.nBil ( 14 , 1 ) ;
			else if ( n == 14 )this.nBil ( 13 , 2 ) ;
			else if ( n == 15 )this.nBil ( 30 , 2 ) ;
			else if ( n == 16 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 3 )
		{
			// Slots 1 to 10 match section 2; only the slots after them differ.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 10 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 13 , 1 ) ;
			else if ( n == 5 )this.nBil ( 10 , 1 ) ;
			else if ( n == 6 )this.nBil ( 7 , 1 ) ;
			else if ( n == 7 )this.nBil ( 4 , 1 ) ;
			else if ( n == 8 )this.nBil ( 3 , 2 ) ;
			else if ( n == 9 )this.nBil ( 30 , 2 ) ;
			else if ( n == 10 )this.nBil ( 14 , 2 ) ;
			else if ( n == 11 )this.nBil ( 13 , 1 ) ;
			else if ( n == 12 )this.nBil ( 10 , 1 ) ;
			else if ( n == 13 )this.nBil ( 7 , 2 ) ;
			else if ( n == 14 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 4 )
		{
			// Slots 1 to 9 match section 5. The unbraced section 5 chain after this block still
			// applies only when b is 5, as each else binds to the nearest if.
			if ( n == 1 )this.nBil ( 13 , 1 ) ;
			else if ( n == 2 )this.nBil ( 10 , 1 ) ;
			else if ( n == 3 )this.nBil ( 10 , 1 ) ;
			else if ( n == 4 )this.nBil ( 7 , 1 ) ;
			else if ( n == 5 )this.nBil ( 7 , 1 ) ;
			else if ( n == 6 )this.nBil ( 4 , 1 ) ;
			else if ( n == 7 )this.nBil ( 4 , 1 ) ;
			else if ( n == 8 )this.nBil ( 3 , 1 ) ;
			else if ( n == 9 )this.nBil ( 3 , 2 ) ;
			else if ( n == 10 )this.nBil ( 3 , 1 ) ;
			else if ( n == 11 )this.nBil ( 4 , 1 ) ;
			else if ( n == 12 )this.nBil ( 7 , 2 ) ;
			else if ( n == 13 )this.nBil ( 10 , 1 ) ;
			else if ( n == 14 )this.nBil ( 7 , 1 ) ;
		}
		else if ( b == 5 )
		if ( n == 1 )this.nBil ( 13 , 1 ) ;
		else if ( n == 2 )this.nBil ( 10 , 1 ) ;
		else if ( n == 3 )this.nBil ( 10 , 1 ) ;
		else if ( n == 4 )this.nBil ( 7 , 1 ) ;
		else if ( n == 5 )this.nBil ( 7 , 1 ) ;
		else if ( n == 6 )this.nBil ( 4 , 1 ) ;
		else if ( n == 7 )this.nBil ( 4 , 1 ) ;
		else if ( n == 8 )this.nBil ( 3 , 1 ) ;
		else if ( n == 9 )this.nBil ( 3 , 2 ) ;
		else if ( n == 10 )this.nBil ( 30 , 2 ) ;
		else if ( n == 11 )this.nBil ( 3 , 2 ) ;
		else if ( n == 12 )this.nBil ( 3 , 2 ) ;
	}
	public virtual void Main ()
	{
	}
}
