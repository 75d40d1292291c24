/*
 * Writes one song's notes, durations and lyrics into shared Saz statics, section by section.
 * Update checks Saz.grvS each frame, and for 1, 2 or 3 it runs bilgiAl once. On 1, bilgiAl first
 * sets the lyrics, a count of 5 sections and the play order. Except when grvS is 3, it then reads
 * the section to load from Saz.bolumPlani at Saz.sycBlm, and notalariYukle refills slots 1 to 31.
 * Afterwards grvS goes up by 10 so the load stops.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class SuKarsiDagdaKarVar : MonoBehaviour
{
	/// <summary>
	/// Slot handed from turNota to nBil; it must be set before nBil runs.
	/// </summary>
	int		nn;
	public string	tAdi;

	public SuKarsiDagdaKarVar()
	{
		this.tAdi = "Şu Karşıki Dağda Kar Var Duman Yok";
	}

	public void Update()
	{
		// bilgiAl moves grvS to 11 to 13, outside this check, so a load happens once per trigger.
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			this.bilgiAl();
		}
	}

	public void bilgiAl()
	{
		if (Saz.grvS == 1)
		{
			this.turBilgisi();
			// 22 entries, indices 0 to 21, repeating 1,2,3,4,5,4,5 three times after the leading
			// 0. Section 0 leaves every slot at 33, and indices beyond 0 to 21 throw
			// IndexOutOfRangeException.
			Saz.bolumPlani = new int[] { 0, 1, 2, 3, 4, 5, 4, 5, 1, 2, 3, 4, 5, 4, 5, 1, 2, 3, 4, 5, 4, 5 };
		}
		// grvS 3 skips the lookup and rebuilds the section Saz.gecerliBol already holds.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// For example 3 becomes 13, which ends the trigger.
		Saz.grvS = Saz.grvS + 10;
	}

	public void notalariYukle()
	{
		// Covers slots 1 through 31 only; slot 0 stays untouched.
		int num = 1;
		int num2 = 31;
		num--;
		while (true)
		{
			num++;
			if (num <= num2)
			{
				// Prefill with 33 so that slots a section does not define never keep notes from
				// the previously loaded section.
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
		Saz.blmAdt = 5;
		// Lines are joined with a trailing "W" and no space, and " W" pieces leave blank lines
		// between stanzas.
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Şu karşıki dağda kar var duman yok W", "Benim sevdiceğimde din var iman yok W"), "Vardım baktım nazlı yarim evde yok W"), " W"), "Ver benim sazım efendim ben gider oldum W"), "Süremedim lavantayı konsola koydum W"), " W"), "Şu karşıki dağda titrer dallar W"), "Benim gönlüm arzu çeker tomurcuk güller W"), "Kader kısmet böyleyimiş ne yapsın eller W"), " W"), "Ver benim sazım efendim ben gider oldum W"), "Süremedim lavantayı konsola koydum");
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
		// Sections 1 to 5 are handled; other b values, or n past a section's end, leave the slot
		// at 33.
		this.nn = n;
		if (b == 1)
		{
			// Durations in every section total 32. Section 1 gives 4+2+2+4+2+2+3+1+2+2+2+2+4.
			if (n == 1)
			{
				this.nBil(30, 4);
			}
			else if (n == 2)
			{
				this.nBil(10, 2);
			}
			else if (n == 3)
			{
				this.nBil(11, 2);
			}
			else if (n == 4)
			{
				this.nBil(14, 4);
			}
			else if (n == 5)
			{
				this.nBil(17, 2);
			}
			else if (n == 6)
			{
				this.nBil(14, 2);
			}
			else if (n == 7)
			{
				this.nBil(20, 3);
			}
			else if (n == 8)
			{
				this.nBil(17, 1);
			}
			else if (n == 9)
			{
				this.nBil(20, 2);
			}
			else if (n == 10)
			{
				this.nBil(21, 2);
			}
			else if (n == 11)
			{
				this.nBil(20, 2);
			}
			else if (n == 12)
			{
				this.nBil(17, 2);
			}
			else if (n == 13)
			{
				this.nBil(14, 4);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				this.nBil(30, 4);
			}
			else if (n == 2)
			{
				this.nBil(10, 2);
			}
			else if (n == 3)
			{
				this.nBil(11, 2);
			}
			else if (n == 4)
			{
				this.nBil(14, 4);
			}
			else if (n == 5)
			{
				this.nBil(17, 2);
			}
			else if (n == 6)
			{
				this.nBil(14, 2);
			}
			else if (n == 7)
			{
				this.nBil(20, 2);
			}
			else if (n == 8)
			{
				this.nBil(20, 1);
			}
			else if (n == 9)
			{
				this.nBil(17, 1);
			}
			else if (n == 10)
			{
				this.nBil(20, 2);
			}
			else if (n == 11)
			{
				this.nBil(21, 2);
			}
			else if (n == 12)
			{
				this.nBil(20, 2);
			}
			else if (n == 13)
			{
				this.nBil(17, 1);
			}
			else if (n == 14)
			{
				this.nBil(17, 1);
			}
			else if (n == 15)
			{
				this.nBil(14, 4);
			}
		}
		else if (b == 3)
		{
			// Its last three slots, 9 to 11, hold value 30 for 4 each.
			if (n == 1)
			{
				this.nBil(21, 4);
			}
			else if (n == 2)
			{
				this.nBil(17, 2);
			}
			else if (n == 3)
			{
				this.nBil(21, 2);
			}
			else if (n == 4)
			{
				this.nBil(20, 2);
			}
			else if (n == 5)
			{
				this.nBil(17, 2);
			}
			else if (n == 6)
			{
				this.nBil(17, 2);
			}
			else if (n == 7)
			{
				this.nBil(14, 2);
			}
			else if (n == 8)
			{
				this.nBil(14, 4);
			}
			else if (n == 9)
			{
				this.nBil(30, 4);
			}
			else if (n == 10)
			{
				this.nBil(30, 4);
			}
			else if (n == 11)
			{
				this.nBil(30, 4);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				this.nBil(30, 4);
			}
			else if (n == 2)
			{
				this.nBil(20, 2);
			}
			else if (n == 3)
			{
				this.nBil(21, 2);
			}
			else if (n == 4)
			{
				this.nBil(21, 4);
			}
			else if (n == 5)
			{
				this.nBil(21, 4);
			}
			else if (n == 6)
			{
				this.nBil(20, 2);
			}
			else if (n == 7)
			{
				this.nBil(21, 2);
			}
			else if (n == 8)
			{
				this.nBil(20, 2);
			}
			else if (n == 9)
			{
				this.nBil(17, 2);
			}
			else if (n == 10)
			{
				this.nBil(14, 2);
			}
			else if (n == 11)
			{
				this.nBil(11, 2);
			}
			else if (n == 12)
			{
				this.nBil(10, 4);
			}
		}
		else if (b == 5)
		{
			// Uses 3 and 1 pairs (slots 1 to 4 and 9 to 10) and ends with three slots of value 30
			// for 4.
			if (n == 1)
			{
				this.nBil(20, 3);
			}
			else if (n == 2)
			{
				this.nBil(17, 1);
			}
			else if (n == 3)
			{
				this.nBil(17, 3);
			}
			else if (n == 4)
			{
				this.nBil(14, 1);
			}
			else if (n == 5)
			{
				this.nBil(17, 1);
			}
			else if (n == 6)
			{
				this.nBil(14, 1);
			}
			else if (n == 7)
			{
				this.nBil(11, 1);
			}
			else if (n == 8)
			{
				this.nBil(14, 1);
			}
			else if (n == 9)
			{
				this.nBil(11, 3);
			}
			else if (n == 10)
			{
				this.nBil(10, 1);
			}
			else if (n == 11)
			{
				this.nBil(10, 4);
			}
			else if (n == 12)
			{
				this.nBil(30, 4);
			}
			else if (n == 13)
			{
				this.nBil(30, 4);
			}
			else if (n == 14)
			{
				this.nBil(30, 4);
			}
		}
	}
}
