/*
 * Feeds this song's data into the shared Saz fields in response to Saz.grvS. Update hands a
 * request with grvS 1, 2 or 3 to bilgiAl. A request with 1 also stores the lyrics, the section
 * count and the plan. The chosen section's notes are then rebuilt into slots 1 to 31 by
 * notalariYukle, turNota and nBil, which share the slot index nn. grvS is raised by 10 afterwards
 * so the same request is not served twice.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class UrfaliyamEzelden : MonoBehaviour
{
	private int nn;
	public string tAdi;

	public UrfaliyamEzelden()
	{
		tAdi = "Urfalıyam Ezelden";
	}

	/// <summary>
	/// Polled each frame; values such as 11 or 13 left by bilgiAl keep it from reloading.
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
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// The plan repeats sections 1 to 4 six times after the leading 0, for 25 entries. For
			// example, sycBlm 5 gives section 4 and sycBlm 6 gives section 1.
			Saz.bolumPlani = new[]
			{
				0,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4
			};
		}
		// grvS 3 keeps the section already chosen; otherwise the plan entry at sycBlm becomes
		// gecerliBol.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Every one of slots 1 to 31 starts at 33, so notes left over from a longer section are
		// cleared. For example, section 2 writes slots 1 to 11 and slot 12 becomes 33 again.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// Matches the four sections defined in turNota.
		Saz.blmAdt = 4;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Urfalıyam ezelden W", "Göynüm geçmez gözelden W"), "Göynümün gözü çıksın W"), "Sevmeseydim ezelden W"), "W"), "Urfa bir yana düşer W"), "Zülüf gerdana düşer W"), "Bu nasıl baş bağlamak W"), "Her gün bir yana düşer W"), "W"), "Anam olasan Ömer W"), "Babam olasan Ömer W"), "Bensiz kalasan Ömer W"), "Yetim olasan Ömer");
	}

	/// <summary>
	/// Stores the pair at slot nn, which turNota has just set.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Durations here are 1 or 2, and slots with no case keep 33.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(30, 2);
					break;
				case 2:
					nBil(14, 1);
					break;
				case 3:
					nBil(17, 1);
					break;
				case 4:
					nBil(17, 2);
					break;
				case 5:
					nBil(17, 1);
					break;
				case 6:
					nBil(14, 1);
					break;
				case 7:
					nBil(14, 2);
					break;
				case 8:
					nBil(14, 1);
					break;
				case 9:
					nBil(14, 1);
					break;
				case 10:
					nBil(14, 2);
					break;
				case 11:
					nBil(11, 1);
					break;
				case 12:
					nBil(14, 1);
					break;
			}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(9, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(14, 1);
					break;
				case 4:
					nBil(9, 2);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(14, 2);
					break;
				case 7:
					nBil(14, 1);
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
				case 11:
					nBil(14, 1);
					break;
			}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(9, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(14, 1);
					break;
				case 4:
					nBil(9, 2);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(14, 1);
					break;
				case 7:
					nBil(11, 1);
					break;
				case 8:
					nBil(11, 1);
					break;
				case 9:
					nBil(9, 1);
					break;
				case 10:
					nBil(11, 2);
					break;
				case 11:
					nBil(9, 1);
					break;
				case 12:
					nBil(7, 1);
					break;
			}
		}
		else if (b == 4)
		{
			// Section 4 is the longest, at 15 slots.
			switch (n)
			{
				case 1:
					nBil(7, 2);
					break;
				case 2:
					nBil(7, 1);
					break;
				case 3:
					nBil(11, 1);
					break;
				case 4:
					nBil(7, 2);
					break;
				case 5:
					nBil(11, 2);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(9, 1);
					break;
				case 8:
					nBil(9, 1);
					break;
				case 9:
					nBil(7, 1);
					break;
				case 10:
					nBil(11, 1);
					break;
				case 11:
					nBil(9, 1);
					break;
				case 12:
					nBil(9, 1);
					break;
				case 13:
					nBil(7, 1);
					break;
				case 14:
					nBil(7, 2);
					break;
				case 15:
					nBil(30, 2);
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
