/*
 * Turns a request in Saz.grvS into this song's lyrics, section plan and note tables in Saz. Update
 * calls bilgiAl when grvS is between 1 and 3. bilgiAl sets up the song on 1, picks a section from
 * the plan unless grvS is 3, and lets notalariYukle rebuild slots 1 to 31. Each slot is filled by
 * turNota, which saves the slot in nn for nBil to write. The closing increment of 10 takes grvS
 * out of range so the load is not repeated.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class UzunInceBirYoldayim : MonoBehaviour
{
	private int nn;
	public string tAdi;

	public UzunInceBirYoldayim()
	{
		tAdi = "Uzun İnce Bir Yoldayım";
	}

	/// <summary>
	/// Checked every frame; both bounds are needed because bilgiAl leaves grvS at 11 to 13.
	/// </summary>
	public virtual void Update()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4)
		{
			bilgiAl();
		}
	}

	public virtual void bilgiAl()
	{
		// A first request (grvS 1) also sets the lyrics, the section count and the plan before the
		// notes are built.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// The plan starts 5, 6, 5, 6, 7 after the leading 0, so sections 5 and 6 come before 1
			// to 4. It holds 31 entries. For example, sycBlm 5 gives section 7 and sycBlm 6 gives
			// section 1.
			Saz.bolumPlani = new[]
			{
				0,
				5,
				6,
				5,
				6,
				7,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				5,
				6,
				5,
				6,
				7,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				5,
				6,
				5,
				6
			};
		}
		// For grvS 3 the section stays as it was; the notes are still reloaded below.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Each slot from 1 to 31 is reset to 33 first. Section 7 defines only five slots, so slots
		// 6 to 31 keep 33.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// Seven sections, the largest number in both the plan and turNota.
		Saz.blmAdt = 7;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Uzun ince bir yoldayım W", "Gidiyorum gündüz gece W"), "Bilmiyorum ne haldeyim W"), "Gidiyorum gündüz gece W"), "W"), "Dünyaya geldiğim anda W"), "Yürüdüm aynı zamanda W"), "İki kapılı bir handa W"), "Gidiyorum gündüz gece W"), "W"), "Şaşar veysel iş bu hale W"), "Gâh ağlaya gâhi güle W"), "Yetişmek için menzile W"), "Gidiyorum gündüz gece.");
	}

	/// <summary>
	/// Writes the two values at slot nn. Calling it without turNota first would write to whatever
	/// slot nn last held.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Durations in this song are 1, 2 or 4. A slot missing from the chosen section is left at 33.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(30, 4);
					break;
				case 2:
					nBil(20, 2);
					break;
				case 3:
					nBil(21, 2);
					break;
				case 4:
					nBil(21, 2);
					break;
				case 5:
					nBil(20, 2);
					break;
				case 6:
					nBil(21, 4);
					break;
				case 7:
					nBil(21, 2);
					break;
				case 8:
					nBil(20, 4);
					break;
				case 9:
					nBil(17, 2);
					break;
				case 10:
					nBil(21, 2);
					break;
				case 11:
					nBil(20, 2);
					break;
				case 12:
					nBil(20, 4);
					break;
			}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(20, 2);
					break;
				case 2:
					nBil(17, 4);
					break;
				case 3:
					nBil(14, 2);
					break;
				case 4:
					nBil(18, 2);
					break;
				case 5:
					nBil(17, 2);
					break;
				case 6:
					nBil(17, 4);
					break;
				case 7:
					nBil(17, 2);
					break;
				case 8:
					nBil(14, 4);
					break;
				case 9:
					nBil(11, 2);
					break;
				case 10:
					nBil(17, 2);
					break;
				case 11:
					nBil(14, 2);
					break;
				case 12:
					nBil(14, 4);
					break;
			}
		}
		else if (b == 3)
		{
			// Sections 3 and 6 are the longest, with 13 slots each.
			switch (n)
			{
				case 1:
					nBil(14, 4);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(7, 2);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(9, 2);
					break;
				case 7:
					nBil(11, 4);
					break;
				case 8:
					nBil(11, 2);
					break;
				case 9:
					nBil(9, 4);
					break;
				case 10:
					nBil(7, 2);
					break;
				case 11:
					nBil(11, 2);
					break;
				case 12:
					nBil(9, 2);
					break;
				case 13:
					nBil(9, 4);
					break;
			}
		}
		else if (b == 4)
		{
			// Section 4 ends with three slots of 30 and duration 4.
			switch (n)
			{
				case 1:
					nBil(9, 2);
					break;
				case 2:
					nBil(7, 4);
					break;
				case 3:
					nBil(4, 2);
					break;
				case 4:
					nBil(11, 2);
					break;
				case 5:
					nBil(9, 2);
					break;
				case 6:
					nBil(11, 4);
					break;
				case 7:
					nBil(7, 4);
					break;
				case 8:
					nBil(30, 4);
					break;
				case 9:
					nBil(30, 4);
					break;
				case 10:
					nBil(30, 4);
					break;
			}
		}
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(30, 4);
					break;
				case 2:
					nBil(11, 2);
					break;
				case 3:
					nBil(14, 2);
					break;
				case 4:
					nBil(14, 4);
					break;
				case 5:
					nBil(11, 1);
					break;
				case 6:
					nBil(9, 1);
					break;
				case 7:
					nBil(7, 2);
					break;
				case 8:
					nBil(11, 2);
					break;
				case 9:
					nBil(9, 4);
					break;
				case 10:
					nBil(7, 2);
					break;
				case 11:
					nBil(7, 4);
					break;
				case 12:
					nBil(7, 4);
					break;
			}
		}
		else if (b == 6)
		{
			switch (n)
			{
				case 1:
					nBil(17, 2);
					break;
				case 2:
					nBil(14, 2);
					break;
				case 3:
					nBil(17, 2);
					break;
				case 4:
					nBil(11, 2);
					break;
				case 5:
					nBil(14, 4);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(9, 1);
					break;
				case 8:
					nBil(7, 2);
					break;
				case 9:
					nBil(11, 2);
					break;
				case 10:
					nBil(9, 4);
					break;
				case 11:
					nBil(7, 2);
					break;
				case 12:
					nBil(7, 4);
					break;
				case 13:
					nBil(7, 4);
					break;
			}
		}
		else if (b == 7)
		{
			// Section 7 is the shortest, with five slots.
			switch (n)
			{
				case 1:
					nBil(11, 1);
					break;
				case 2:
					nBil(14, 1);
					break;
				case 3:
					nBil(17, 1);
					break;
				case 4:
					nBil(20, 1);
					break;
				case 5:
					nBil(21, 4);
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
