/*
 * Loads one song's pitch values, durations and lyrics into Saz's static fields when Saz.grvS is 1,
 * 2 or 3. Update polls grvS. bilgiAl sets lyrics and a 33-entry section plan only on grvS 1, then
 * picks a section and fills slots 1–31 through notalariYukle and turNota, before adding 10 to grvS
 * so the request is handled once. turNota stores the slot in nn, which nBil then uses as its write
 * index.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class NeAglarsin : MonoBehaviour
{
	public string tAdi;

	/// <summary>
	/// Slot index handed from turNota to nBil; it is overwritten on every turNota call.
	/// </summary>
	private int nn;

	public NeAglarsin()
	{
		tAdi = "Ne Ağlarsın Benim Zülfü Siyahım";
	}

	public virtual void Update()
	{
		// Values 1–3 start a load; after bilgiAl they become 11–13, and this test stays false
		// until grvS is moved back into range.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			bilgiAl();
		}
	}

	public virtual void bilgiAl()
	{
		// Only grvS 1 rebuilds the plan and lyrics; 2 and 3 rely on the plan already stored in
		// Saz.bolumPlani.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Positions 0–32 map to sections 1–7; entry 0 is 0, which turNota ignores, so position
			// 0 leaves all slots at 33.
			Saz.bolumPlani = new int[33]
			{
				0, 4, 5, 6, 7, 4, 5, 6, 7, 1,
				1, 2, 3, 4, 5, 6, 7, 4, 5, 6,
				7, 1, 1, 2, 3, 4, 5, 6, 7, 4,
				5, 6, 7
			};
		}
		// Example: sycBlm 9 reads bolumPlani[9] = 1, loading section 1 with 14 slots. grvS 3 skips
		// this read and reloads the current gecerliBol.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Moves 1, 2 or 3 to 11, 12 or 13 so Update stops re-entering.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Resetting to 33 first means slots past the section's last defined one never keep notes
		// from an earlier section.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// blmAdt 7 equals the highest section number in the plan and the count of turNota cases.
		// The stanzas are separated by plain "W" entries.
		Saz.blmAdt = 7;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Ne ağlarsın benim zülfü siyahım W", "Bu da gelir bu da geçer ağlama W"), "Göklere erişti figânım ahım W"), "Bu da gelir bu da geçer ağlama W"), "W"), "Bir gülün çevresi dikendir hardır W"), "Bülbül har elinde ah ile zardır W"), "Ne olsa da kışın sonu bahardır W"), "Bu da gelir bu da geçer ağlama W"), "W"), "Daimi'yem her can ermez bu sırra W"), "Gerçek aşık olan erer o nûra W"), "Yusuf sabır ile vardı mısır’a W"), "Bu da gelir bu da geçer ağlama");
	}

	/// <summary>
	/// Relies on nn having been set by turNota just before.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// Sections define very different lengths, from 3 slots (section 7) to 16 (section 6);
		// unmatched n keeps 33.
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(21, 1);
			}
			else if (n == 2)
			{
				nBil(21, 1);
			}
			else if (n == 3)
			{
				nBil(20, 2);
			}
			else if (n == 4)
			{
				nBil(21, 2);
			}
			else if (n == 5)
			{
				nBil(17, 4);
			}
			else if (n == 6)
			{
				nBil(20, 1);
			}
			else if (n == 7)
			{
				nBil(21, 1);
			}
			else if (n == 8)
			{
				nBil(20, 2);
			}
			else if (n == 9)
			{
				nBil(21, 2);
			}
			else if (n == 10)
			{
				nBil(17, 4);
			}
			else if (n == 11)
			{
				nBil(17, 4);
			}
			else if (n == 12)
			{
				nBil(17, 1);
			}
			else if (n == 13)
			{
				nBil(18, 1);
			}
			else if (n == 14)
			{
				nBil(14, 4);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				nBil(18, 1);
			}
			else if (n == 2)
			{
				nBil(18, 1);
			}
			else if (n == 3)
			{
				nBil(17, 2);
			}
			else if (n == 4)
			{
				nBil(18, 2);
			}
			else if (n == 5)
			{
				nBil(14, 4);
			}
			else if (n == 6)
			{
				nBil(17, 1);
			}
			else if (n == 7)
			{
				nBil(18, 1);
			}
			else if (n == 8)
			{
				nBil(17, 2);
			}
			else if (n == 9)
			{
				nBil(18, 2);
			}
			else if (n == 10)
			{
				nBil(14, 4);
			}
			else if (n == 11)
			{
				nBil(14, 4);
			}
			else if (n == 12)
			{
				nBil(14, 1);
			}
			else if (n == 13)
			{
				nBil(17, 1);
			}
			else if (n == 14)
			{
				nBil(11, 4);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				nBil(14, 1);
			}
			else if (n == 2)
			{
				nBil(17, 1);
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
				nBil(17, 2);
			}
			else if (n == 6)
			{
				nBil(11, 4);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				nBil(17, 1);
			}
			else if (n == 2)
			{
				nBil(17, 1);
			}
			else if (n == 3)
			{
				nBil(14, 2);
			}
			else if (n == 4)
			{
				nBil(17, 2);
			}
			else if (n == 5)
			{
				nBil(11, 4);
			}
			else if (n == 6)
			{
				nBil(14, 1);
			}
			else if (n == 7)
			{
				nBil(17, 1);
			}
			else if (n == 8)
			{
				nBil(14, 2);
			}
			else if (n == 9)
			{
				nBil(17, 2);
			}
			else if (n == 10)
			{
				nBil(11, 4);
			}
			else if (n == 11)
			{
				nBil(11, 4);
			}
			else if (n == 12)
			{
				nBil(11, 1);
			}
			else if (n == 13)
			{
				nBil(14, 1);
			}
			else if (n == 14)
			{
				nBil(9, 4);
			}
		}
		else if (b == 5)
		{
			if (n == 1)
			{
				nBil(14, 1);
			}
			else if (n == 2)
			{
				nBil(14, 1);
			}
			else if (n == 3)
			{
				nBil(11, 2);
			}
			else if (n == 4)
			{
				nBil(14, 2);
			}
			else if (n == 5)
			{
				nBil(9, 4);
			}
			else if (n == 6)
			{
				nBil(11, 1);
			}
			else if (n == 7)
			{
				nBil(14, 1);
			}
			else if (n == 8)
			{
				nBil(11, 2);
			}
			else if (n == 9)
			{
				nBil(14, 2);
			}
			else if (n == 10)
			{
				nBil(9, 4);
			}
			else if (n == 11)
			{
				nBil(9, 4);
			}
			else if (n == 12)
			{
				nBil(9, 1);
			}
			else if (n == 13)
			{
				nBil(11, 1);
			}
			else if (n == 14)
			{
				nBil(7, 4);
			}
		}
		else if (b == 6)
		{
			// Section 6 is the longest, filling slots 1–16.
			if (n == 1)
			{
				nBil(11, 1);
			}
			else if (n == 2)
			{
				nBil(11, 1);
			}
			else if (n == 3)
			{
				nBil(9, 2);
			}
			else if (n == 4)
			{
				nBil(11, 2);
			}
			else if (n == 5)
			{
				nBil(7, 4);
			}
			else if (n == 6)
			{
				nBil(9, 1);
			}
			else if (n == 7)
			{
				nBil(11, 1);
			}
			else if (n == 8)
			{
				nBil(9, 2);
			}
			else if (n == 9)
			{
				nBil(11, 2);
			}
			else if (n == 10)
			{
				nBil(7, 4);
			}
			else if (n == 11)
			{
				nBil(9, 2);
			}
			else if (n == 12)
			{
				nBil(11, 1);
			}
			else if (n == 13)
			{
				nBil(9, 1);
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
				nBil(7, 4);
			}
		}
		else if (b == 7)
		{
			// Section 7 fills only slots 1–3, so slots 4–31 stay at 33.
			if (n == 1)
			{
				nBil(7, 4);
			}
			else if (n == 2)
			{
				nBil(7, 2);
			}
			else if (n == 3)
			{
				nBil(7, 4);
			}
		}
	}
}
