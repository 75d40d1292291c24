/*
 * Loads one song's notes and lyrics into the shared Saz statics, one section at a time. Update
 * polls Saz.grvS, and a value of 1, 2 or 3 makes bilgiAl run a single time. On 1, bilgiAl first
 * sets the lyrics, the section count of 8 and the play order, then it resolves the current section
 * unless grvS is 3. notalariYukle then rewrites slots 1 to 31 of Saz.nota and Saz.sure through
 * turNota and nBil, and grvS gets 10 added so later frames skip the load. turNota stores the slot
 * in nn before calling nBil, which writes at that index.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class SuDaglariDelmeli : MonoBehaviour
{
	public string	tAdi;
	/// <summary>
	/// Slot index shared from turNota to nBil. It is only valid after turNota has assigned it.
	/// </summary>
	int				nn;

	public SuDaglariDelmeli()
	{
		this.tAdi = "Şu Dağları Delmeli";
	}

	public void Update()
	{
		// Values 11 to 13, produced by bilgiAl, fall outside this window and so stop reloading.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			this.bilgiAl();
		}
	}

	public void bilgiAl()
	{
		// The play order is assigned here, before the lookup reads it, only when grvS is 1. Values
		// 2 and 3 reuse whatever plan Saz.bolumPlani already holds.
		if (Saz.grvS == 1)
		{
			this.turBilgisi();
			// 37 entries with indices 0 to 36. Position 0 maps to section 0, which has no turNota
			// branch, and any Saz.sycBlm outside 0 to 36 throws IndexOutOfRangeException. In this
			// order section 7 is followed by 8 every time it appears.
			Saz.bolumPlani = new int[] { 0, 5, 6, 7, 8, 5, 6, 7, 8, 1, 2, 3, 4, 7, 8, 3, 4, 7, 8, 5, 6, 7, 8, 1, 2, 3, 4, 7, 8, 3, 4, 7, 8, 5, 6, 7, 8 };
		}
		// grvS 3 skips the lookup, so the section already held in Saz.gecerliBol is rebuilt.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// For example 1 becomes 11, which leaves the 1 to 3 range tested in Update.
		Saz.grvS = Saz.grvS + 10;
	}

	public void notalariYukle()
	{
		// The decrement before the loop makes the first pass run with num 1, so the loop covers
		// slots 1 to 31 and never slot 0.
		int num = 1;
		int num2 = 31;
		num--;
		while (true)
		{
			num++;
			if (num <= num2)
			{
				// Prefill ensures no note from an earlier section survives in slots the current
				// section leaves undefined. In section 4, which ends at slot 12, slots 13 to 31
				// read 33.
				Saz.nota[num] = 33;
				Saz.sure[num] = 33;
				this.turNota(Saz.gecerliBol, num);
				continue;
			}
			break;
		}
	}

	public void turBilgisi()
	{
		// Matches the eight section branches in turNota.
		Saz.blmAdt = 8;
		// Each verse line ends in "W" and runs into the next, and pieces holding only " W"
		// separate the stanzas.
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Şu dağları delmeli W", "Kül edip elemeli W"), "İçerim kan ağlıyor W"), "Yarimi görmeyeli W"), " W"), "Şu dağın arkasından W"), "Öldüm yar sevdasından W"), "El edip çağırsaydı W"), "Giderdim arkasından W"), " W"), "Dağlar dağladı beni W"), "Gören ağladı beni W"), "Ayırdı zalim felek W"), "Derde bağladı beni W"), " W"), "Uyu demeye geldim W"), "Yari görmeye geldim W"), "Yavrum yaren nerende W"), "Merhem olmaya geldim");
	}

	public void nBil(int n, int s)
	{
		// Writes note and duration at the same slot nn, so nota and sure stay aligned by index.
		int num = this.nn;
		Saz.nota[num] = n;
		int num2 = this.nn;
		Saz.sure[num2] = s;
	}

	public void turNota(int b, int n)
	{
		// Section b outside 1 to 8, or slot n past the section's end, hits no branch and the slot
		// keeps 33.
		this.nn = n;
		if (b == 1)
		{
			// Every section here opens with value 30 for 2, and the durations in every section add
			// up to 16. For section 1 this is 2+1+1+1+1+2+1+1+1+1+1+1+1+1.
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(20, 1);
			}
			else if (n == 3)
			{
				this.nBil(21, 1);
			}
			else if (n == 4)
			{
				this.nBil(21, 1);
			}
			else if (n == 5)
			{
				this.nBil(20, 1);
			}
			else if (n == 6)
			{
				this.nBil(21, 2);
			}
			else if (n == 7)
			{
				this.nBil(21, 1);
			}
			else if (n == 8)
			{
				this.nBil(20, 1);
			}
			else if (n == 9)
			{
				this.nBil(21, 1);
			}
			else if (n == 10)
			{
				this.nBil(20, 1);
			}
			else if (n == 11)
			{
				this.nBil(21, 1);
			}
			else if (n == 12)
			{
				this.nBil(17, 1);
			}
			else if (n == 13)
			{
				this.nBil(18, 1);
			}
			else if (n == 14)
			{
				this.nBil(17, 1);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(21, 1);
			}
			else if (n == 3)
			{
				this.nBil(20, 1);
			}
			else if (n == 4)
			{
				this.nBil(21, 1);
			}
			else if (n == 5)
			{
				this.nBil(17, 1);
			}
			else if (n == 6)
			{
				this.nBil(17, 1);
			}
			else if (n == 7)
			{
				this.nBil(14, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 1);
			}
			else if (n == 9)
			{
				this.nBil(14, 1);
			}
			else if (n == 10)
			{
				this.nBil(17, 1);
			}
			else if (n == 11)
			{
				this.nBil(14, 1);
			}
			else if (n == 12)
			{
				this.nBil(17, 1);
			}
			else if (n == 13)
			{
				this.nBil(11, 1);
			}
			else if (n == 14)
			{
				this.nBil(14, 2);
			}
		}
		else if (b == 3)
		{
			// 15 slots, 2 plus fourteen 1s, which makes 16.
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(18, 1);
			}
			else if (n == 4)
			{
				this.nBil(18, 1);
			}
			else if (n == 5)
			{
				this.nBil(17, 1);
			}
			else if (n == 6)
			{
				this.nBil(18, 1);
			}
			else if (n == 7)
			{
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(18, 1);
			}
			else if (n == 9)
			{
				this.nBil(17, 1);
			}
			else if (n == 10)
			{
				this.nBil(18, 1);
			}
			else if (n == 11)
			{
				this.nBil(21, 1);
			}
			else if (n == 12)
			{
				this.nBil(21, 1);
			}
			else if (n == 13)
			{
				this.nBil(18, 1);
			}
			else if (n == 14)
			{
				this.nBil(17, 1);
			}
			else if (n == 15)
			{
				this.nBil(14, 1);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(17, 1);
			}
			else if (n == 4)
			{
				this.nBil(14, 1);
			}
			else if (n == 5)
			{
				this.nBil(11, 1);
			}
			else if (n == 6)
			{
				this.nBil(17, 2);
			}
			else if (n == 7)
			{
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 2);
			}
			else if (n == 9)
			{
				this.nBil(14, 1);
			}
			else if (n == 10)
			{
				this.nBil(14, 1);
			}
			else if (n == 11)
			{
				this.nBil(9, 1);
			}
			else if (n == 12)
			{
				this.nBil(11, 2);
			}
		}
		else if (b == 5)
		{
			// Same as section 4 except slots 10 to 12, which hold 17, 11 and 14 with duration 2 on
			// the last.
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(17, 1);
			}
			else if (n == 4)
			{
				this.nBil(14, 1);
			}
			else if (n == 5)
			{
				this.nBil(11, 1);
			}
			else if (n == 6)
			{
				this.nBil(17, 2);
			}
			else if (n == 7)
			{
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 2);
			}
			else if (n == 9)
			{
				this.nBil(14, 1);
			}
			else if (n == 10)
			{
				this.nBil(17, 1);
			}
			else if (n == 11)
			{
				this.nBil(11, 1);
			}
			else if (n == 12)
			{
				this.nBil(14, 2);
			}
		}
		else if (b == 6)
		{
			// Holds exactly the same twelve entries as section 4.
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(17, 1);
			}
			else if (n == 4)
			{
				this.nBil(14, 1);
			}
			else if (n == 5)
			{
				this.nBil(11, 1);
			}
			else if (n == 6)
			{
				this.nBil(17, 2);
			}
			else if (n == 7)
			{
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 2);
			}
			else if (n == 9)
			{
				this.nBil(14, 1);
			}
			else if (n == 10)
			{
				this.nBil(14, 1);
			}
			else if (n == 11)
			{
				this.nBil(9, 1);
			}
			else if (n == 12)
			{
				this.nBil(11, 2);
			}
		}
		else if (b == 7)
		{
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(11, 1);
			}
			else if (n == 3)
			{
				this.nBil(14, 1);
			}
			else if (n == 4)
			{
				this.nBil(14, 1);
			}
			else if (n == 5)
			{
				this.nBil(11, 1);
			}
			else if (n == 6)
			{
				this.nBil(14, 2);
			}
			else if (n == 7)
			{
				this.nBil(14, 1);
			}
			else if (n == 8)
			{
				this.nBil(11, 1);
			}
			else if (n == 9)
			{
				this.nBil(11, 1);
			}
			else if (n == 10)
			{
				this.nBil(9, 1);
			}
			else if (n == 11)
			{
				this.nBil(11, 1);
			}
			else if (n == 12)
			{
				this.nBil(11, 1);
			}
			else if (n == 13)
			{
				this.nBil(9, 1);
			}
			else if (n == 14)
			{
				this.nBil(7, 1);
			}
		}
		else if (b == 8)
		{
			// Eleven slots, and the closing slot repeats the opening value 30 for 2.
			if (n == 1)
			{
				this.nBil(30, 2);
			}
			else if (n == 2)
			{
				this.nBil(7, 1);
			}
			else if (n == 3)
			{
				this.nBil(11, 1);
			}
			else if (n == 4)
			{
				this.nBil(9, 1);
			}
			else if (n == 5)
			{
				this.nBil(7, 1);
			}
			else if (n == 6)
			{
				this.nBil(11, 2);
			}
			else if (n == 7)
			{
				this.nBil(11, 1);
			}
			else if (n == 8)
			{
				this.nBil(9, 2);
			}
			else if (n == 9)
			{
				this.nBil(7, 1);
			}
			else if (n == 10)
			{
				this.nBil(7, 2);
			}
			else if (n == 11)
			{
				this.nBil(30, 2);
			}
		}
	}
}
