/*
 * Loads one song's lyrics, section plan and note data into static fields on Saz whenever Saz.grvS
 * asks for it. Update polls grvS and hands 1, 2 or 3 to bilgiAl. On 1, bilgiAl first writes the
 * lyrics, section count and plan. On 1 or 2 it takes Saz.gecerliBol from the plan at Saz.sycBlm.
 * It then refills slots 1 to 31 of Saz.nota and Saz.sure through turNota and nBil, and adds 10 to
 * grvS so each request is served once.
 */
using System;
using Boo.Lang.Runtime;


[Serializable]
public class BahcelerdeMorMeni : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Slot index that turNota sets before each nBil call; nBil writes to whatever slot it holds at
	/// that moment.
	/// </summary>
	private int nn = 0;
	public string tAdi;
	public BahcelerdeMorMeni()
	{
		this.tAdi = "Bahçalarda Mor Meni" ;
	}
	/// <summary>
	/// If several song components are active, the first whose Update runs in a frame takes the
	/// request, because bilgiAl then moves grvS out of this range.
	/// </summary>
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
				// Entry 0 is 0, which matches no section in turNota and would leave every slot at
				// 33. The 32 entries after it name sections 1 to 6, so sycBlm must stay within 0
				// to 32 or the lookup throws. Example: sycBlm 1 picks section 3.
				int[] list = new int[]{ 0 , 3 , 4 , 5 , 6 , 3 , 4 , 5 , 6 , 1 , 2 , 1 , 2 , 3 , 4 , 5 , 6 , 3 , 4 , 5 , 6 , 1 , 2 , 1 , 2 , 3 , 4 , 5 , 6 , 3 , 4 , 5 , 6 } ;
				Saz.bolumPlani = list ;
			}
		}
		// On 3 the section already in gecerliBol is reloaded without reading the plan.
		if ( Saz.grvS == 3 )
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani [ Saz.sycBlm ] ;
		}
		this.notalariYukle () ;
		Saz.grvS += 10 ;
	}

	public virtual void notalariYukle ()
	{
		// Both arrays are reset to 33 before each lookup, so slots the section does not list hold
		// 33 rather than values from the previous section; slot 0 is never touched.
		for ( int i = 1 ; i < 32 ; i ++ )
		{
			Saz.nota [ i ] = 33 ;
			Saz.sure [ i ] = 33 ;
			this.turNota ( Saz.gecerliBol , i ) ;
		}
	}

	public virtual void turBilgisi ()
	{
		Saz.blmAdt = 6 ;
		// Joined with Boo's runtime string addition. Each line but the last ends in " W", and lone
		// " W" pieces sit between groups of four lines.
		Saz.tSoz = RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( RuntimeServices.op_Addition ( "Bahçalarda mor meni W" , "Verem ettin sen beni W" ) , "Nasıl verem olmayım W" ) , "Eller sarıyor seni W" ) , " W" ) , "Bahçalarda meleme W" ) , "Yar göğsün düğmeleme W" ) , "Ölürsem kanlım sensin W" ) , "Gözlerin sürmeleme W" ) , " W" ) , "Bahçalarda saz olur W" ) , "Gül açılır yaz olur W" ) , "Ben yarime gül demem W" ) , "Gülün ömrü az olur W" ) , " W" ) , "Ben sana yandım gelin W" ) , "Yanağı allı gelin W" ) , "Gaziantep yolunda W" ) , "Öldürdün beni gelin" ) ;
	}

	public virtual void nBil (int n, int s)
	{
		Saz.nota [ nn ] = n ;
		Saz.sure [ nn ] = s ;
	}

	/// <summary>
	/// A pair with no branch, such as b outside 1 to 6 or n past the section's last slot, writes
	/// nothing and leaves 33. Example: b 2, n 13 writes 30 and 2.
	/// </summary>
	public virtual void turNota (int b, int n)
	{
		this.nn = n ;
		if ( b == 1 )
		{
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 20 , 1 ) ;
			else if ( n == 3 )this.nBil ( 21 , 1 ) ;
			else if ( n == 4 )this.nBil ( 21 , 1 ) ;
			else if ( n == 5 )this.nBil ( 20 , 1 ) ;
			else if ( n == 6 )this.nBil ( 21 , 2 ) ;
			else if ( n == 7 )this.nBil ( 20 , 1 ) ;
			else if ( n == 8 )this.nBil ( 21 , 1 ) ;
			else if ( n == 9 )this.nBil ( 21 , 1 ) ;
			else if ( n == 10 )this.nBil ( 20 , 1 ) ;
			else if ( n == 11 )this.nBil ( 20 , 2 ) ;
			else if ( n == 12 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 2 )
		{
			if ( n == 1 )this.nBil ( 21 , 1 ) ;
			else if ( n == 2 )this.nBil ( 20 , 1 ) ;
			else if ( n == 3 )this.nBil ( 21 , 1 ) ;
			else if ( n == 4 )this.nBil ( 17 , 1 ) ;
			else if ( n == 5 )this.nBil ( 17 , 2 ) ;
			else if ( n == 6 )this.nBil ( 17 , 1 ) ;
			else if ( n == 7 )this.nBil ( 14 , 1 ) ;
			else if ( n == 8 )this.nBil ( 14 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 1 ) ;
			else if ( n == 10 )this.nBil ( 17 , 1 ) ;
			else if ( n == 11 )this.nBil ( 14 , 1 ) ;
			else if ( n == 12 )this.nBil ( 14 , 2 ) ;
			else if ( n == 13 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 3 )
		{
			// Slots 4 to 12 here repeat slots 5 to 13 of section 2.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 11 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 17 , 2 ) ;
			else if ( n == 5 )this.nBil ( 17 , 1 ) ;
			else if ( n == 6 )this.nBil ( 14 , 1 ) ;
			else if ( n == 7 )this.nBil ( 14 , 1 ) ;
			else if ( n == 8 )this.nBil ( 17 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 1 ) ;
			else if ( n == 10 )this.nBil ( 14 , 1 ) ;
			else if ( n == 11 )this.nBil ( 14 , 2 ) ;
			else if ( n == 12 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 4 )
		{
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 11 , 1 ) ;
			else if ( n == 3 )this.nBil ( 14 , 1 ) ;
			else if ( n == 4 )this.nBil ( 14 , 1 ) ;
			else if ( n == 5 )this.nBil ( 11 , 1 ) ;
			else if ( n == 6 )this.nBil ( 14 , 2 ) ;
			else if ( n == 7 )this.nBil ( 14 , 1 ) ;
			else if ( n == 8 )this.nBil ( 14 , 1 ) ;
			else if ( n == 9 )this.nBil ( 17 , 1 ) ;
			else if ( n == 10 )this.nBil ( 11 , 1 ) ;
			else if ( n == 11 )this.nBil ( 11 , 2 ) ;
			else if ( n == 12 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 5 )
		{
			// Uses the same sure values as section 4, with 11, 14 and 17 replaced by 9, 11 and 14.
			// The unbraced section 6 chain below still applies only when b is 6, since C# binds
			// each else to the nearest if.
			if ( n == 1 )this.nBil ( 30 , 2 ) ;
			else if ( n == 2 )this.nBil ( 9 , 1 ) ;
			else if ( n == 3 )this.nBil ( 11 , 1 ) ;
			else if ( n == 4 )this.nBil ( 11 , 1 ) ;
			else if ( n == 5 )this.nBil ( 9 , 1 ) ;
			else if ( n == 6 )this.nBil ( 11 , 2 ) ;
			else if ( n == 7 )this.nBil ( 11 , 1 ) ;
			else if ( n == 8 )this.nBil ( 11 , 1 ) ;
			else if ( n == 9 )this.nBil ( 14 , 1 ) ;
			else if ( n == 10 )this.nBil ( 9 , 1 ) ;
			else if ( n == 11 )this.nBil ( 9 , 2 ) ;
			else if ( n == 12 )this.nBil ( 30 , 2 ) ;
		}
		else if ( b == 6 )
		if ( n == 1 )this.nBil ( 7 , 2 ) ;
		else if ( n == 2 )this.nBil ( 7 , 1 ) ;
		else if ( n == 3 )this.nBil ( 11 , 1 ) ;
		else if ( n == 4 )this.nBil ( 9 , 1 ) ;
		else if ( n == 5 )this.nBil ( 7 , 1 ) ;
		else if ( n == 6 )this.nBil ( 11 , 2 ) ;
		else if ( n == 7 )this.nBil ( 11 , 1 ) ;
		else if ( n == 8 )this.nBil ( 9 , 1 ) ;
		else if ( n == 9 )this.nBil ( 9 , 1 ) ;
		else if ( n == 10 )this.nBil ( 7 , 1 ) ;
		else if ( n == 11 )this.nBil ( 7 , 2 ) ;
		else if ( n == 12 )this.nBil ( 30 , 2 ) ;
	}
	public virtual void Main ()
	{
	}
}
