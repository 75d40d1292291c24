/*
 * Supplies this song's data to the shared static fields of Saz. Update reacts while Saz.grvS is 1,
 * 2 or 3, and bilgiAl then works in three steps: an optional song setup for grvS 1, choosing the
 * section, and rebuilding its notes. notalariYukle clears slots 1 to 31 to 33 and asks turNota for
 * each slot. turNota records the slot in nn and calls nBil, which writes the note and duration
 * arrays. Adding 10 to grvS marks the request as handled.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class UyandimSabahile : MonoBehaviour
{
	private int nn;
	public string tAdi;

	public UyandimSabahile()
	{
		tAdi = "Uyandım Sabah İle Gözyaşım Sile Sile";
	}

	/// <summary>
	/// Unity calls this each frame; after a load has raised grvS by 10, it does nothing until grvS
	/// is set to 1, 2 or 3 again.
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
		// Lyrics, section count and plan are replaced only when grvS is 1.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// After the leading 0 the plan alternates the blocks 3, 4, 5, 6 and 3, 4, 5, 7 with
			// the block 1, 2, 1, 2, for 45 entries. Section 7 appears only at every eighth step of
			// a four-section block, e.g. sycBlm 8 gives 7 while sycBlm 4 gives 6.
			Saz.bolumPlani = new[]
			{
				0,
				3,
				4,
				5,
				6,
				3,
				4,
				5,
				7,
				1,
				2,
				1,
				2,
				3,
				4,
				5,
				6,
				3,
				4,
				5,
				7,
				1,
				2,
				1,
				2,
				3,
				4,
				5,
				6,
				3,
				4,
				5,
				7,
				1,
				2,
				1,
				2,
				3,
				4,
				5,
				6,
				3,
				4,
				5,
				7
			};
		}
		// Skipped for grvS 3, so the current section's notes are rebuilt without moving along the
		// plan.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Slot 0 stays as it was. Slots beyond the section's last case keep the 33 set here;
		// sections 1 and 2 leave slots 8 to 31 at 33.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// Seven sections, matching the highest number in the plan and the last branch of turNota.
		Saz.blmAdt = 7;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Uyandım sabah ile W", "Göz yaşım sile sile W"), "Ecel kapımı çaldı W"), "Ağlıyorum nafile WW"), "Tekrarlanan WW"), "Elimde yeşil güğüm W"), "Yara yetmiyor gücüm W"), "Yar gurbet ellerinde W"), "Ağlıyorum dilsizim WW"), "Tekrarlanan WW"), "Elinde yeşil fincan W"), "İçim kan ağlar hicran W"), "Yar gurbet ellerinde W"), "Dayanır mı buna can WW"), "Tekrarlanan WW"), "Tekrarlanan bölüm W"), "Deryada feryada W"), "Gam çekmişem dünyada");
	}

	/// <summary>
	/// Uses nn, not n, as the slot, so it depends on turNota setting nn just before.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Durations in this song are 1, 2 or 3. Any b above 7, or 0, writes nothing.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(7, 1);
					break;
				case 2:
					nBil(8, 2);
					break;
				case 3:
					nBil(11, 2);
					break;
				case 4:
					nBil(11, 1);
					break;
				case 5:
					nBil(11, 2);
					break;
				case 6:
					nBil(8, 1);
					break;
				case 7:
					nBil(11, 3);
					break;
			}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(11, 2);
					break;
				case 2:
					nBil(14, 1);
					break;
				case 3:
					nBil(17, 2);
					break;
				case 4:
					nBil(14, 1);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(11, 3);
					break;
			}
		}
		else if (b == 3)
		{
			// Section 3 has ten slots; sections 4 to 7 have eight each.
			switch (n)
			{
				case 1:
					nBil(17, 1);
					break;
				case 2:
					nBil(18, 2);
					break;
				case 3:
					nBil(18, 1);
					break;
				case 4:
					nBil(18, 1);
					break;
				case 5:
					nBil(17, 1);
					break;
				case 6:
					nBil(17, 1);
					break;
				case 7:
					nBil(17, 1);
					break;
				case 8:
					nBil(14, 1);
					break;
				case 9:
					nBil(14, 2);
					break;
				case 10:
					nBil(11, 1);
					break;
			}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(17, 2);
					break;
				case 2:
					nBil(17, 1);
					break;
				case 3:
					nBil(17, 2);
					break;
				case 4:
					nBil(14, 1);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(11, 2);
					break;
				case 8:
					nBil(8, 1);
					break;
			}
		}
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(14, 1);
					break;
				case 2:
					nBil(14, 2);
					break;
				case 3:
					nBil(14, 2);
					break;
				case 4:
					nBil(11, 1);
					break;
				case 5:
					nBil(11, 2);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(8, 2);
					break;
				case 8:
					nBil(7, 1);
					break;
			}
		}
		else if (b == 6)
		{
			switch (n)
			{
				case 1:
					nBil(11, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(14, 1);
					break;
				case 4:
					nBil(11, 1);
					break;
				case 5:
					nBil(8, 1);
					break;
				case 6:
					nBil(8, 2);
					break;
				case 7:
					nBil(7, 1);
					break;
				case 8:
					nBil(7, 3);
					break;
			}
		}
		else if (b == 7)
		{
			switch (n)
			{
				case 1:
					nBil(11, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(11, 1);
					break;
				case 4:
					nBil(11, 1);
					break;
				case 5:
					nBil(8, 1);
					break;
				case 6:
					nBil(8, 2);
					break;
				case 7:
					nBil(7, 1);
					break;
				case 8:
					nBil(7, 3);
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
