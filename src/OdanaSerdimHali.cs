/*
 * Loads one song's pitch values, durations and lyrics into Saz's static fields. Update calls
 * bilgiAl while Saz.grvS is 1–3. On 1, bilgiAl also writes the lyrics and a plan that alternates
 * two sections. It then fills slots 1–31 through notalariYukle and turNota, with nn passing the
 * slot to nBil, and adds 10 to grvS so the load runs once.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class OdanaSerdimHali : MonoBehaviour
{
	private int nn;

	public string tAdi;

	public OdanaSerdimHali()
	{
		tAdi = "Odana Serdim Halı";
	}

	public virtual void Update()
	{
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
			// Positions 1–32 repeat the pair sections 1, 1, 2, 2; entry 0 is 0 and leaves all
			// slots at 33.
			Saz.bolumPlani = new int[33]
			{
				0, 1, 1, 2, 2, 1, 1, 2, 2, 1,
				1, 2, 2, 1, 1, 2, 2, 1, 1, 2,
				2, 1, 1, 2, 2, 1, 1, 2, 2, 1,
				1, 2, 2
			};
		}
		// Example: sycBlm 3 reads bolumPlani[3] = 2, loading section 2's 19 slots. grvS 3 keeps
		// the current section.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// The reset to 33 clears slots 16–19 that section 2 set whenever section 1, with 15 slots,
		// loads next.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// blmAdt 2 matches the two turNota sections. Stanzas are separated by " W" entries.
		Saz.blmAdt = 2;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Odana serdim halı W", "Boyun ireyhan dalı W"), "Gören maşallah desin W"), "Kimin var böyle yari W"), " W"), "Odana serdim kilim W"), "Gel otur benim gülüm W"), "Ne dedim de darıldın W"), "Kurusun ağzım dilim W"), " W"), "Susadım su isterim W"), "Bana çeşme gösterin W"), "Çeşme beni kandırmaz W"), "Al yanaktan isterim W"), " W"), "Susamım sümbülüm W"), "sevdiğim aman W"), "Çok sevdim ölüyom inan");
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// Section 1 fills slots 1–15 and section 2 fills 1–19; other slots keep 33.
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(7, 1);
			}
			else if (n == 2)
			{
				nBil(7, 2);
			}
			else if (n == 3)
			{
				nBil(17, 1);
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
				nBil(14, 1);
			}
			else if (n == 7)
			{
				nBil(11, 1);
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
				nBil(14, 1);
			}
			else if (n == 11)
			{
				nBil(14, 1);
			}
			else if (n == 12)
			{
				nBil(14, 1);
			}
			else if (n == 13)
			{
				nBil(11, 1);
			}
			else if (n == 14)
			{
				nBil(9, 1);
			}
			else if (n == 15)
			{
				nBil(7, 1);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(11, 1);
			}
			else if (n == 3)
			{
				nBil(14, 1);
			}
			else if (n == 4)
			{
				nBil(14, 1);
			}
			else if (n == 5)
			{
				nBil(11, 1);
			}
			else if (n == 6)
			{
				nBil(9, 1);
			}
			else if (n == 7)
			{
				nBil(7, 1);
			}
			else if (n == 8)
			{
				nBil(9, 1);
			}
			else if (n == 9)
			{
				nBil(9, 1);
			}
			else if (n == 10)
			{
				nBil(11, 1);
			}
			else if (n == 11)
			{
				nBil(11, 1);
			}
			else if (n == 12)
			{
				nBil(14, 1);
			}
			else if (n == 13)
			{
				nBil(11, 1);
			}
			else if (n == 14)
			{
				nBil(9, 1);
			}
			else if (n == 15)
			{
				nBil(7, 1);
			}
			else if (n == 16)
			{
				nBil(7, 2);
			}
			else if (n == 17)
			{
				nBil(30, 2);
			}
			else if (n == 18)
			{
				nBil(30, 2);
			}
			else if (n == 19)
			{
				nBil(30, 2);
			}
		}
	}
}
