/*
 * Feeds one song's notes and lyrics into the Saz statics section by section. Update watches
 * Saz.grvS, and bilgiAl runs once when it is 1, 2 or 3. On 1, the lyrics, the count of 5 sections
 * and the play order are set first. Unless grvS is 3, Saz.gecerliBol is then looked up from
 * Saz.bolumPlani at Saz.sycBlm, notalariYukle rewrites slots 1 to 31 through turNota and nBil, and
 * grvS is raised by 10 to end the trigger.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class SuDalmadanGectinmi : MonoBehaviour
{
	public string	tAdi;
	/// <summary>
	/// Current slot number. turNota assigns it and nBil reads it, so nBil depends on that order.
	/// </summary>
	int				nn;

	public SuDalmadanGectinmi()
	{
		this.tAdi = "Şu Dalmadan Geçtin mi";
	}

	public void Update()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			this.bilgiAl();
		}
	}

	public void bilgiAl()
	{
		// Only this case writes the lyrics and play order, and the lookup below depends on it
		// having run first.
		if (Saz.grvS == 1)
		{
			this.turBilgisi();
			// 33 entries, indices 0 to 32. Position 0 gives section 0, which leaves all slots at
			// 33, and indices outside 0 to 32 throw IndexOutOfRangeException.
			Saz.bolumPlani = new int[] { 0, 4, 5, 4, 5, 3, 3, 1, 2, 4, 5, 1, 2, 4, 5, 4, 5, 4, 5, 3, 3, 1, 2, 4, 5, 1, 2, 4, 5, 4, 5, 4, 5 };
		}
		// grvS 3 keeps the existing Saz.gecerliBol and reloads that section.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// Lifts grvS to 11 to 13, out of the range Update reacts to.
		Saz.grvS = Saz.grvS + 10;
	}

	public void notalariYukle()
	{
		// The loop visits slots 1 to 31; slot 0 is left as it was.
		int num = 1;
		int num2 = 31;
		num--;
		while (true)
		{
			num++;
			if (num <= num2)
			{
				// 33 is written first, and turNota replaces it only for slots its section lists.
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
		// Lines end in "W" and join the next line directly; "Nk W" pieces close each stanza.
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Şu Dalma'dan geçtin mi W", "Soğuk sular içtin mi W"), "Efelerin içinde W"), "Yörük Ali'yi seçtin mi W"), "Nk W"), "Şu Dalma'nın çeşmesi W"), "Ne hoş olur içmesi W"), "Yörük de Ali'yi sorarsan W"), "Efelerin seçmesi W"), "Nk W"), "Cepkeninin kolları W"), "Parıldıyor pulları W"), "Yörük de Ali geliyor W"), "Açıl Aydın yolları W"), "Nk W"), "Nakarat: W"), "Hey gidinin efesi W"), "Efesi efelerin efesi");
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
		// b outside 1 to 5 or n past a section's end matches no branch, so the slot keeps 33.
		this.nn = n;
		if (b == 1)
		{
			// In each of the five sections the durations sum to 36. Section 1 gives
			// 2+4+2+4+2+2+2+2+2+2+4+4+4.
			if (n == 1)
			{
				this.nBil(14, 2);
			}
			else if (n == 2)
			{
				this.nBil(17, 4);
			}
			else if (n == 3)
			{
				this.nBil(17, 2);
			}
			else if (n == 4)
			{
				this.nBil(17, 4);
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
				this.nBil(14, 2);
			}
			else if (n == 8)
			{
				this.nBil(21, 2);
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
				this.nBil(17, 4);
			}
			else if (n == 12)
			{
				this.nBil(17, 4);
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
				this.nBil(11, 2);
			}
			else if (n == 2)
			{
				this.nBil(14, 4);
			}
			else if (n == 3)
			{
				this.nBil(14, 2);
			}
			else if (n == 4)
			{
				this.nBil(14, 2);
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
				this.nBil(11, 2);
			}
			else if (n == 8)
			{
				this.nBil(14, 2);
			}
			else if (n == 9)
			{
				this.nBil(21, 2);
			}
			else if (n == 10)
			{
				this.nBil(18, 2);
			}
			else if (n == 11)
			{
				this.nBil(17, 2);
			}
			else if (n == 12)
			{
				this.nBil(14, 2);
			}
			else if (n == 13)
			{
				this.nBil(14, 2);
			}
			else if (n == 14)
			{
				this.nBil(11, 4);
			}
			else if (n == 15)
			{
				this.nBil(9, 4);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				this.nBil(4, 2);
			}
			else if (n == 2)
			{
				this.nBil(7, 4);
			}
			else if (n == 3)
			{
				this.nBil(7, 2);
			}
			else if (n == 4)
			{
				this.nBil(7, 4);
			}
			else if (n == 5)
			{
				this.nBil(7, 4);
			}
			else if (n == 6)
			{
				this.nBil(7, 2);
			}
			else if (n == 7)
			{
				this.nBil(11, 2);
			}
			else if (n == 8)
			{
				this.nBil(9, 2);
			}
			else if (n == 9)
			{
				this.nBil(7, 2);
			}
			else if (n == 10)
			{
				this.nBil(7, 2);
			}
			else if (n == 11)
			{
				this.nBil(4, 2);
			}
			else if (n == 12)
			{
				this.nBil(7, 4);
			}
			else if (n == 13)
			{
				this.nBil(9, 4);
			}
		}
		else if (b == 4)
		{
			// Opens with durations 3 then 1, the same start section 5 uses.
			if (n == 1)
			{
				this.nBil(4, 3);
			}
			else if (n == 2)
			{
				this.nBil(7, 1);
			}
			else if (n == 3)
			{
				this.nBil(7, 2);
			}
			else if (n == 4)
			{
				this.nBil(7, 2);
			}
			else if (n == 5)
			{
				this.nBil(7, 4);
			}
			else if (n == 6)
			{
				this.nBil(9, 4);
			}
			else if (n == 7)
			{
				this.nBil(4, 4);
			}
			else if (n == 8)
			{
				this.nBil(30, 4);
			}
			else if (n == 9)
			{
				this.nBil(9, 2);
			}
			else if (n == 10)
			{
				this.nBil(11, 2);
			}
			else if (n == 11)
			{
				this.nBil(14, 2);
			}
			else if (n == 12)
			{
				this.nBil(17, 2);
			}
			else if (n == 13)
			{
				this.nBil(14, 2);
			}
			else if (n == 14)
			{
				this.nBil(11, 2);
			}
		}
		else if (b == 5)
		{
			// Slots 10 to 13 all hold value 30 for 4, which fills the section out to the shared
			// total of 36.
			if (n == 1)
			{
				this.nBil(11, 3);
			}
			else if (n == 2)
			{
				this.nBil(11, 1);
			}
			else if (n == 3)
			{
				this.nBil(11, 2);
			}
			else if (n == 4)
			{
				this.nBil(9, 2);
			}
			else if (n == 5)
			{
				this.nBil(9, 2);
			}
			else if (n == 6)
			{
				this.nBil(7, 2);
			}
			else if (n == 7)
			{
				this.nBil(9, 2);
			}
			else if (n == 8)
			{
				this.nBil(7, 2);
			}
			else if (n == 9)
			{
				this.nBil(7, 4);
			}
			else if (n == 10)
			{
				this.nBil(30, 4);
			}
			else if (n == 11)
			{
				this.nBil(30, 4);
			}
			else if (n == 12)
			{
				this.nBil(30, 4);
			}
			else if (n == 13)
			{
				this.nBil(30, 4);
			}
		}
	}
}
