/*
 * Loads one song's pitch values, durations and lyrics into Saz's static fields. While Saz.grvS is
 * 1, 2 or 3, Update calls bilgiAl. On 1 it writes the lyrics, a section count of 8 and a 39-entry
 * plan. It then takes a section from the plan unless grvS is 3, refills slots 1–31 of Saz.nota and
 * Saz.sure through notalariYukle and turNota, and adds 10 to grvS. nn is shared state: turNota
 * sets it and nBil writes at that index.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class NeredesinSen : MonoBehaviour
{
	public string tAdi;

	/// <summary>
	/// Index of the slot being filled, set by turNota for nBil.
	/// </summary>
	private int nn;

	public NeredesinSen()
	{
		tAdi = "Neredesin Sen";
	}

	public virtual void Update()
	{
		// After bilgiAl grvS is 11–13, so this stays false until grvS goes back into 1–3.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			bilgiAl();
		}
	}

	public virtual void bilgiAl()
	{
		// grvS 1 is the only case that writes the plan and lyrics; 2 and 3 reuse whatever
		// Saz.bolumPlani already holds.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Positions 0–38 map to sections 1–8. Entry 0 is 0, which turNota does not handle, so
			// position 0 leaves all slots at 33.
			Saz.bolumPlani = new int[39]
			{
				0, 3, 4, 5, 6, 7, 8, 1, 2, 1,
				2, 3, 4, 5, 6, 7, 8, 3, 4, 5,
				6, 7, 8, 1, 2, 1, 2, 3, 4, 5,
				6, 7, 8, 3, 4, 5, 6, 7, 8
			};
		}
		// Example: sycBlm 7 reads bolumPlani[7] = 1, loading section 1, which defines 11 slots. An
		// index outside 0–38 throws.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Raising 1–3 to 11–13 stops Update from reloading every frame.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// All slots 1–31 are set to 33 before turNota runs, so only the section's own slots end up
		// with other values.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// blmAdt 8 is the number of sections turNota handles. The lyrics have four stanzas
		// separated by "W" entries.
		Saz.blmAdt = 8;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Şu garip halimden bilen işveli nazlım W", "Gönlüm hep seni arıyor neredesin sen W"), "Tatlı dillim güler yüzlüm ey ceylan gözlüm W"), "Gönlüm hep seni arıyor neredesin sen W"), "W"), "Ben ağlarsam ağlayıp gülersem gülen W"), "Bütün dertlerim anlayıp gönlümü bilen W"), "Sanki kalbimi bilerek yüzüme gülen W"), "Gönlüm hep seni arıyor neredesin sen W"), "W"), "Sinemde gizli yaramı kimse bilmiyor W"), "Hiç bir tabib şu yarama merhem olmuyor W"), "Boynu bükük bir garibim yüzüm gülmüyor W"), "Gönlüm hep seni arıyor neredesin sen");
	}

	/// <summary>
	/// Writes at nn, so it must follow the nn assignment in turNota.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// Sections fill 10 to 14 slots; an n without a case keeps 33.
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(23, 1);
			}
			else if (n == 3)
			{
				nBil(23, 1);
			}
			else if (n == 4)
			{
				nBil(23, 2);
			}
			else if (n == 5)
			{
				nBil(23, 2);
			}
			else if (n == 6)
			{
				nBil(23, 1);
			}
			else if (n == 7)
			{
				nBil(23, 2);
			}
			else if (n == 8)
			{
				nBil(23, 1);
			}
			else if (n == 9)
			{
				nBil(21, 1);
			}
			else if (n == 10)
			{
				nBil(18, 2);
			}
			else if (n == 11)
			{
				nBil(30, 1);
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
				nBil(18, 1);
			}
			else if (n == 3)
			{
				nBil(21, 1);
			}
			else if (n == 4)
			{
				nBil(18, 2);
			}
			else if (n == 5)
			{
				nBil(21, 1);
			}
			else if (n == 6)
			{
				nBil(23, 1);
			}
			else if (n == 7)
			{
				nBil(23, 2);
			}
			else if (n == 8)
			{
				nBil(30, 2);
			}
			else if (n == 9)
			{
				nBil(30, 2);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
		}
		else if (b == 3)
		{
			// Section 3 is the longest, filling slots 1–14.
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(17, 1);
			}
			else if (n == 3)
			{
				nBil(18, 1);
			}
			else if (n == 4)
			{
				nBil(18, 1);
			}
			else if (n == 5)
			{
				nBil(17, 1);
			}
			else if (n == 6)
			{
				nBil(18, 1);
			}
			else if (n == 7)
			{
				nBil(21, 1);
			}
			else if (n == 8)
			{
				nBil(30, 2);
			}
			else if (n == 9)
			{
				nBil(17, 1);
			}
			else if (n == 10)
			{
				nBil(18, 1);
			}
			else if (n == 11)
			{
				nBil(17, 1);
			}
			else if (n == 12)
			{
				nBil(14, 1);
			}
			else if (n == 13)
			{
				nBil(18, 1);
			}
			else if (n == 14)
			{
				nBil(14, 1);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(14, 1);
			}
			else if (n == 3)
			{
				nBil(15, 1);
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
				nBil(15, 1);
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
				nBil(11, 1);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(11, 2);
			}
			else if (n == 12)
			{
				nBil(11, 2);
			}
		}
		else if (b == 5)
		{
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(14, 1);
			}
			else if (n == 3)
			{
				nBil(15, 1);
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
				nBil(15, 2);
			}
			else if (n == 7)
			{
				nBil(30, 2);
			}
			else if (n == 8)
			{
				nBil(11, 1);
			}
			else if (n == 9)
			{
				nBil(11, 1);
			}
			else if (n == 10)
			{
				nBil(11, 1);
			}
			else if (n == 11)
			{
				nBil(8, 1);
			}
			else if (n == 12)
			{
				nBil(14, 2);
			}
		}
		else if (b == 6)
		{
			if (n == 1)
			{
				nBil(30, 2);
			}
			else if (n == 2)
			{
				nBil(7, 1);
			}
			else if (n == 3)
			{
				nBil(8, 1);
			}
			else if (n == 4)
			{
				nBil(8, 1);
			}
			else if (n == 5)
			{
				nBil(7, 1);
			}
			else if (n == 6)
			{
				nBil(11, 1);
			}
			else if (n == 7)
			{
				nBil(8, 1);
			}
			else if (n == 8)
			{
				nBil(7, 2);
			}
			else if (n == 9)
			{
				nBil(30, 2);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(30, 2);
			}
		}
		else if (b == 7)
		{
			if (n == 1)
			{
				nBil(7, 1);
			}
			else if (n == 2)
			{
				nBil(4, 1);
			}
			else if (n == 3)
			{
				nBil(1, 2);
			}
			else if (n == 4)
			{
				nBil(1, 1);
			}
			else if (n == 5)
			{
				nBil(1, 1);
			}
			else if (n == 6)
			{
				nBil(1, 2);
			}
			else if (n == 7)
			{
				nBil(8, 1);
			}
			else if (n == 8)
			{
				nBil(7, 1);
			}
			else if (n == 9)
			{
				nBil(7, 2);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(30, 2);
			}
		}
		else if (b == 8)
		{
			// Section 8, the last, fills slots 1–11; slots 12–31 stay at 33.
			if (n == 1)
			{
				nBil(7, 1);
			}
			else if (n == 2)
			{
				nBil(4, 1);
			}
			else if (n == 3)
			{
				nBil(1, 2);
			}
			else if (n == 4)
			{
				nBil(1, 2);
			}
			else if (n == 5)
			{
				nBil(1, 1);
			}
			else if (n == 6)
			{
				nBil(4, 1);
			}
			else if (n == 7)
			{
				nBil(1, 2);
			}
			else if (n == 8)
			{
				nBil(8, 1);
			}
			else if (n == 9)
			{
				nBil(7, 1);
			}
			else if (n == 10)
			{
				nBil(7, 2);
			}
			else if (n == 11)
			{
				nBil(30, 2);
			}
		}
	}
}
