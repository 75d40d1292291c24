/*
 * Loads one song's melody and lyrics into the shared Saz statics, one section at a time. Update
 * polls Saz.grvS each frame, and a value of 1, 2 or 3 runs bilgiAl once. On 1, bilgiAl first
 * writes the lyrics, section count and play order. Unless grvS is 3, it then takes the current
 * section from Saz.bolumPlani at Saz.sycBlm. notalariYukle then refills slots 1 to 31 of Saz.nota
 * and Saz.sure through turNota and nBil, and finally grvS is raised by 10. The field nn carries
 * the slot number from turNota to nBil, so the two must be called in that order.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class SilifkeninYogurdu : MonoBehaviour
{
	public string	tAdi;
	/// <summary>
	/// Slot being written. turNota sets it before any nBil call, and nBil writes at this index
	/// rather than at a parameter.
	/// </summary>
	int				nn;

	public SilifkeninYogurdu()
	{
		this.tAdi = "Silifkenin Yoğurdu";
	}

	public void Update()
	{
		// Only 1 to 3 trigger a load. bilgiAl lifts grvS to 11 to 13, so the trigger lasts exactly
		// one frame.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			this.bilgiAl();
		}
	}

	public void bilgiAl()
	{
		// Value 1 is the full start, and it must write the play order before the lookup below
		// reads Saz.bolumPlani.
		if (Saz.grvS == 1)
		{
			this.turBilgisi();
			// Entry 0 is 0 and entries 1 to 35 name sections 1 to 6. A Saz.sycBlm of 0 selects
			// section 0, which turNota has no branch for, so every slot keeps the prefill. An
			// index outside 0 to 35 throws IndexOutOfRangeException.
			Saz.bolumPlani = new int[] { 0, 1, 2, 3, 1, 1, 2, 3, 1, 1, 2, 3, 1, 1, 2, 3, 1, 4, 5, 6, 1, 2, 3, 1, 1, 2, 3, 1, 1, 2, 3, 1, 1, 2, 3, 1 };
		}
		// With grvS 3 no lookup happens, so Saz.gecerliBol keeps its current value and that same
		// section is reloaded.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// Pushes grvS out of 1 to 3; for example 2 becomes 12, so Update stops calling bilgiAl.
		Saz.grvS = Saz.grvS + 10;
	}

	public void notalariYukle()
	{
		// num starts at 1, drops to 0 and is raised at the top of each pass, so slots 1 through 31
		// are visited and slot 0 is never touched. Both arrays need at least 32 entries.
		int num = 1;
		int num2 = 31;
		num--;
		while (true)
		{
			num++;
			if (num <= num2)
			{
				// Each slot first gets 33 for note and duration, and turNota then overwrites only
				// the slots its section defines. For section 1, slots 15 to 31 stay at 33.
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
		// Equals the number of section branches in turNota.
		Saz.blmAdt = 6;
		// Lines are run together, each ending in "W" with the next line joined straight after it,
		// and a lone " W" piece leaves an empty line between stanzas.
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Silifke'nin yoğurdu W", "Seni kimler doğurdu W"), "Seni doğuran ana W"), "Balınan mı yoğurdu W"), " W"), "Kale kaleye bakar W"), "Kaleden toplar atar W"), "Delikanlı dururken W"), "İhtiyara kim bakar W"), " W"), "Bağa girdim üzüme W"), "Çubuk battı gözüme W"), "Çubuk seni keserim W"), "Yar göründü gözüme W"), " W"), "Nakarat: W"), "Beşiği çamdan W"), "Yuvarlandı damdan W"), "Anası pilav pişirir W"), "Oğlu durmaz aşırır W"), "W"), "Beşiği çamdan W"), "Yuvarlandı damdan W"), "Keşke sevmez olaydım W"), "Usandırdı bu candan");
	}

	public void nBil(int n, int s)
	{
		int num = this.nn;
		Saz.nota[num] = n;
		int num2 = this.nn;
		Saz.sure[num2] = s;
	}

	public void turNota(int b, int n)
	{
		// b picks the section and n the slot. A b outside 1 to 6, or an n past the section's last
		// entry, matches nothing and keeps the prefill.
		this.nn = n;
		if (b == 1)
		{
			// 14 slots, and their durations 1,1,1,1,1,1,2,1,1,1,1,1,1,2 add up to 16.
			if (n == 1)
			{
				this.nBil(21, 1);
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
				this.nBil(20, 1);
			}
			else if (n == 7)
			{
				this.nBil(17, 2);
			}
			else if (n == 8)
			{
				this.nBil(14, 1);
			}
			else if (n == 9)
			{
				this.nBil(11, 1);
			}
			else if (n == 10)
			{
				this.nBil(14, 1);
			}
			else if (n == 11)
			{
				this.nBil(11, 1);
			}
			else if (n == 12)
			{
				this.nBil(10, 1);
			}
			else if (n == 13)
			{
				this.nBil(7, 1);
			}
			else if (n == 14)
			{
				this.nBil(10, 2);
			}
		}
		else if (b == 2)
		{
			// 13 slots, with durations that also total 16.
			if (n == 1)
			{
				this.nBil(10, 1);
			}
			else if (n == 2)
			{
				this.nBil(7, 1);
			}
			else if (n == 3)
			{
				this.nBil(10, 1);
			}
			else if (n == 4)
			{
				this.nBil(11, 1);
			}
			else if (n == 5)
			{
				this.nBil(14, 2);
			}
			else if (n == 6)
			{
				this.nBil(14, 2);
			}
			else if (n == 7)
			{
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 1);
			}
			else if (n == 9)
			{
				this.nBil(17, 1);
			}
			else if (n == 10)
			{
				this.nBil(11, 1);
			}
			else if (n == 11)
			{
				this.nBil(10, 1);
			}
			else if (n == 12)
			{
				this.nBil(7, 1);
			}
			else if (n == 13)
			{
				this.nBil(10, 2);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				this.nBil(21, 1);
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
				this.nBil(20, 1);
			}
			else if (n == 7)
			{
				this.nBil(17, 2);
			}
			else if (n == 8)
			{
				this.nBil(14, 1);
			}
			else if (n == 9)
			{
				this.nBil(17, 1);
			}
			else if (n == 10)
			{
				this.nBil(14, 1);
			}
			else if (n == 11)
			{
				this.nBil(17, 1);
			}
			else if (n == 12)
			{
				this.nBil(20, 2);
			}
			else if (n == 13)
			{
				this.nBil(20, 1);
			}
			else if (n == 14)
			{
				this.nBil(17, 1);
			}
		}
		else if (b == 4)
		{
			// Sections 4 and 5 fill all 16 of their slots with duration 1.
			if (n == 1)
			{
				this.nBil(10, 1);
			}
			else if (n == 2)
			{
				this.nBil(14, 1);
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
				this.nBil(14, 1);
			}
			else if (n == 6)
			{
				this.nBil(14, 1);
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
				this.nBil(21, 1);
			}
			else if (n == 10)
			{
				this.nBil(20, 1);
			}
			else if (n == 11)
			{
				this.nBil(20, 1);
			}
			else if (n == 12)
			{
				this.nBil(20, 1);
			}
			else if (n == 13)
			{
				this.nBil(20, 1);
			}
			else if (n == 14)
			{
				this.nBil(20, 1);
			}
			else if (n == 15)
			{
				this.nBil(20, 1);
			}
			else if (n == 16)
			{
				this.nBil(20, 1);
			}
		}
		else if (b == 5)
		{
			if (n == 1)
			{
				this.nBil(20, 1);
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
				this.nBil(17, 1);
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
				this.nBil(17, 1);
			}
			else if (n == 8)
			{
				this.nBil(17, 1);
			}
			else if (n == 9)
			{
				this.nBil(20, 1);
			}
			else if (n == 10)
			{
				this.nBil(14, 1);
			}
			else if (n == 11)
			{
				this.nBil(14, 1);
			}
			else if (n == 12)
			{
				this.nBil(14, 1);
			}
			else if (n == 13)
			{
				this.nBil(14, 1);
			}
			else if (n == 14)
			{
				this.nBil(14, 1);
			}
			else if (n == 15)
			{
				this.nBil(14, 1);
			}
			else if (n == 16)
			{
				this.nBil(14, 1);
			}
		}
		else if (b == 6)
		{
			// 15 slots whose durations total 24, with the last two lasting 4 each. The play order
			// uses this section only once, at position 19.
			if (n == 1)
			{
				this.nBil(14, 1);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(20, 1);
			}
			else if (n == 4)
			{
				this.nBil(17, 1);
			}
			else if (n == 5)
			{
				this.nBil(20, 2);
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
				this.nBil(14, 2);
			}
			else if (n == 9)
			{
				this.nBil(11, 1);
			}
			else if (n == 10)
			{
				this.nBil(10, 1);
			}
			else if (n == 11)
			{
				this.nBil(20, 2);
			}
			else if (n == 12)
			{
				this.nBil(17, 1);
			}
			else if (n == 13)
			{
				this.nBil(14, 1);
			}
			else if (n == 14)
			{
				this.nBil(14, 4);
			}
			else if (n == 15)
			{
				this.nBil(30, 4);
			}
		}
	}
}
