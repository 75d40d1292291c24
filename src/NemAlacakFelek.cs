/*
 * Loads one song's pitch values, durations and lyrics into Saz's static fields. Update calls
 * bilgiAl while Saz.grvS is 1–3; on 1 it also writes the lyrics and a 29-entry section plan. The
 * chosen section is written into slots 1–31 of Saz.nota and Saz.sure via notalariYukle and
 * turNota, with nn carrying the slot index to nBil, and grvS is then raised by 10 so the load runs
 * once.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class NemAlacakFelek : MonoBehaviour
{
	public string tAdi;

	private int nn;

	public NemAlacakFelek()
	{
		tAdi = "Nem Alacak Felek Benim";
	}

	public virtual void Update()
	{
		// Out-of-range grvS, including the 11–13 left by bilgiAl, makes Update do nothing.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			bilgiAl();
		}
	}

	public virtual void bilgiAl()
	{
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Positions 0–28 map to sections 1–5; entry 0 is 0 and matches no turNota case, so
			// every slot stays 33.
			Saz.bolumPlani = new int[29]
			{
				0, 4, 5, 4, 5, 3, 5, 3, 5, 1,
				2, 3, 5, 3, 5, 4, 5, 4, 5, 1,
				2, 3, 5, 3, 5, 4, 5, 4, 5
			};
		}
		// Example: sycBlm 5 reads bolumPlani[5] = 3, loading section 3's 11 slots. On grvS 3 this
		// is skipped and the current section reloads.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// 1, 2 or 3 become 11, 12 or 13, ending the request.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Clearing each slot to 33 before turNota ensures shorter sections leave no values from a
		// longer one behind.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// blmAdt 5 equals the number of turNota sections. The lyrics hold four stanzas split by
		// three "W" entries.
		Saz.blmAdt = 5;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Bir okkacık yağım mı var W", "Bir dönümcük bağım mı var W"), "Bir derdime bin dert katar W"), "Nem alacak felek benim W"), "W"), "Dedi boyun eğ hükmüme W"), "Bela verdi küme küme W"), "Kıran vurdurdu köküme W"), "Nem alacak felek benim W"), "W"), "Yandım, yandım kar mı verdi W"), "Ekşi tatlı nar mı verdi W"), "Sarılacak yar mı verdi W"), "Nem alacak felek benim W"), "W"), "Tükenmeyen mal mı verdi W"), "Nem alacak felek benim");
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// Sections fill 9 to 14 slots; any n without a case keeps 33.
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(20, 2);
			}
			else if (n == 2)
			{
				nBil(20, 2);
			}
			else if (n == 3)
			{
				nBil(20, 2);
			}
			else if (n == 4)
			{
				nBil(20, 2);
			}
			else if (n == 5)
			{
				nBil(23, 1);
			}
			else if (n == 6)
			{
				nBil(23, 1);
			}
			else if (n == 7)
			{
				nBil(21, 2);
			}
			else if (n == 8)
			{
				nBil(21, 2);
			}
			else if (n == 9)
			{
				nBil(20, 2);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				nBil(21, 2);
			}
			else if (n == 2)
			{
				nBil(21, 2);
			}
			else if (n == 3)
			{
				nBil(21, 2);
			}
			else if (n == 4)
			{
				nBil(20, 2);
			}
			else if (n == 5)
			{
				nBil(20, 1);
			}
			else if (n == 6)
			{
				nBil(20, 1);
			}
			else if (n == 7)
			{
				nBil(17, 2);
			}
			else if (n == 8)
			{
				nBil(17, 2);
			}
			else if (n == 9)
			{
				nBil(14, 2);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				nBil(17, 2);
			}
			else if (n == 2)
			{
				nBil(17, 2);
			}
			else if (n == 3)
			{
				nBil(18, 2);
			}
			else if (n == 4)
			{
				nBil(17, 1);
			}
			else if (n == 5)
			{
				nBil(14, 1);
			}
			else if (n == 6)
			{
				nBil(17, 2);
			}
			else if (n == 7)
			{
				nBil(14, 1);
			}
			else if (n == 8)
			{
				nBil(11, 1);
			}
			else if (n == 9)
			{
				nBil(14, 1);
			}
			else if (n == 10)
			{
				nBil(14, 1);
			}
			else if (n == 11)
			{
				nBil(11, 2);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				nBil(10, 1);
			}
			else if (n == 2)
			{
				nBil(10, 2);
			}
			else if (n == 3)
			{
				nBil(7, 1);
			}
			else if (n == 4)
			{
				nBil(10, 1);
			}
			else if (n == 5)
			{
				nBil(11, 1);
			}
			else if (n == 6)
			{
				nBil(14, 2);
			}
			else if (n == 7)
			{
				nBil(14, 1);
			}
			else if (n == 8)
			{
				nBil(14, 1);
			}
			else if (n == 9)
			{
				nBil(11, 1);
			}
			else if (n == 10)
			{
				nBil(10, 1);
			}
			else if (n == 11)
			{
				nBil(11, 1);
			}
			else if (n == 12)
			{
				nBil(11, 1);
			}
			else if (n == 13)
			{
				nBil(10, 2);
			}
		}
		else if (b == 5)
		{
			// Section 5 is the longest here, filling slots 1–14.
			if (n == 1)
			{
				nBil(10, 1);
			}
			else if (n == 2)
			{
				nBil(11, 1);
			}
			else if (n == 3)
			{
				nBil(10, 1);
			}
			else if (n == 4)
			{
				nBil(7, 1);
			}
			else if (n == 5)
			{
				nBil(10, 1);
			}
			else if (n == 6)
			{
				nBil(11, 1);
			}
			else if (n == 7)
			{
				nBil(14, 2);
			}
			else if (n == 8)
			{
				nBil(14, 1);
			}
			else if (n == 9)
			{
				nBil(14, 1);
			}
			else if (n == 10)
			{
				nBil(11, 1);
			}
			else if (n == 11)
			{
				nBil(10, 1);
			}
			else if (n == 12)
			{
				nBil(11, 1);
			}
			else if (n == 13)
			{
				nBil(11, 1);
			}
			else if (n == 14)
			{
				nBil(10, 2);
			}
		}
	}
}
