/*
 * Loads one song's lyrics, section order and per-section note tables into the static fields of Saz
 * whenever Saz.grvS asks for it. Update checks grvS every frame and calls bilgiAl for the values 1
 * to 3. bilgiAl picks the current section from the plan, and notalariYukle then refills note slots
 * 1 to 31 through turNota and nBil. turNota stores the slot number in nn before nBil writes, so
 * those two must run in that order. When several of these song components are active, whichever
 * Update runs first in a frame serves the request, because it moves grvS out of range.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class TurnamBasimDarda : MonoBehaviour
{
	/// <summary>
	/// Slot index handed from turNota to nBil; it holds a useful value only while turNota is
	/// running.
	/// </summary>
	private int nn;
	public string tAdi;

	public TurnamBasimDarda()
	{
		tAdi = "Turnam Başım Darda Benim";
	}

	/// <summary>
	/// The range check keeps this idle until grvS is 1, 2 or 3. After bilgiAl adds 10 (1 becomes
	/// 11, 3 becomes 13), it stays idle until grvS is set back into that range.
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
		// Only a request with grvS 1 rebuilds the lyrics, section count and plan; values 2 and 3
		// reuse the plan already stored in Saz.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Section numbers in playing order. Entry 0 is 0 and the others run from 1 to 6. With
			// sycBlm 2 the section is 4. With sycBlm 0 it is 0, which no branch of turNota
			// handles, so every slot stays 33.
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
				6,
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
				6,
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
				6
			};
		}
		// With grvS 3 the current gecerliBol is kept and only its notes are rebuilt; with 1 or 2
		// the section is read from the plan at Saz.sycBlm.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Leaves the 1 to 3 window, so this method runs once per request.
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Slot 0 is never written. Each of slots 1 to 31 is reset to 33 first, so slots the
		// section does not define keep 33. For example, section 1 writes slots 1 to 10 and slots
		// 11 to 31 stay 33.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// Equals the highest section number in the plan and in turNota.
		Saz.blmAdt = 6;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Turnam başım darda benim W", "Şu yaban diyarda beni W"), "Bir sevenim var mı bilmem W"), "Gözden uzaklarda beni W"), "Uzaklarda beni W"), " W"), "Başım öne eğdirdiler W"), "Yüzüm yere değdirdiler W"), "Saçıma kar yağdırdılar W"), "Yaz ile baharda benim W"), "Yaz baharda benim W"), " W"), "NAKARAT W"), "Çekerim turnam sineye derdi sineye W"), "Bu yıl bize gülmek haram belki seneye ");
	}

	/// <summary>
	/// Writes n to Saz.nota and s to Saz.sure at slot nn, so it relies on turNota having set nn.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// b selects the section and n the slot. A section or slot with no case writes nothing, leaving
	/// the 33 from notalariYukle. Durations in this song are 1 or 2.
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
					nBil(20, 1);
					break;
				case 3:
					nBil(21, 1);
					break;
				case 4:
					nBil(23, 2);
					break;
				case 5:
					nBil(23, 2);
					break;
				case 6:
					nBil(21, 2);
					break;
				case 7:
					nBil(21, 1);
					break;
				case 8:
					nBil(20, 2);
					break;
				case 9:
					nBil(21, 1);
					break;
				case 10:
					nBil(17, 2);
					break;
			}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(30, 2);
					break;
				case 2:
					nBil(17, 1);
					break;
				case 3:
					nBil(20, 1);
					break;
				case 4:
					nBil(21, 2);
					break;
				case 5:
					nBil(21, 2);
					break;
				case 6:
					nBil(20, 2);
					break;
				case 7:
					nBil(20, 1);
					break;
				case 8:
					nBil(17, 2);
					break;
				case 9:
					nBil(18, 1);
					break;
				case 10:
					nBil(14, 2);
					break;
			}
		}
		else if (b == 3)
		{
			// Sections 3, 4 and 5 fill slots 1 to 12 each.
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
					nBil(18, 1);
					break;
				case 5:
					nBil(17, 1);
					break;
				case 6:
					nBil(18, 2);
					break;
				case 7:
					nBil(14, 2);
					break;
				case 8:
					nBil(14, 1);
					break;
				case 9:
					nBil(17, 1);
					break;
				case 10:
					nBil(14, 1);
					break;
				case 11:
					nBil(17, 1);
					break;
				case 12:
					nBil(11, 2);
					break;
			}
		}
		else if (b == 4)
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
					nBil(11, 1);
					break;
				case 4:
					nBil(17, 1);
					break;
				case 5:
					nBil(14, 1);
					break;
				case 6:
					nBil(30, 2);
					break;
				case 7:
					nBil(11, 2);
					break;
				case 8:
					nBil(11, 1);
					break;
				case 9:
					nBil(14, 1);
					break;
				case 10:
					nBil(11, 1);
					break;
				case 11:
					nBil(14, 1);
					break;
				case 12:
					nBil(9, 2);
					break;
			}
		}
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(30, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(14, 1);
					break;
				case 5:
					nBil(11, 1);
					break;
				case 6:
					nBil(30, 2);
					break;
				case 7:
					nBil(9, 2);
					break;
				case 8:
					nBil(9, 1);
					break;
				case 9:
					nBil(11, 1);
					break;
				case 10:
					nBil(9, 1);
					break;
				case 11:
					nBil(11, 1);
					break;
				case 12:
					nBil(7, 2);
					break;
			}
		}
		else if (b == 6)
		{
			// Section 6 fills slots 1 to 11, and its last three slots all get 30 with duration 2.
			switch (n)
			{
				case 1:
					nBil(30, 2);
					break;
				case 2:
					nBil(11, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(14, 2);
					break;
				case 5:
					nBil(11, 1);
					break;
				case 6:
					nBil(9, 1);
					break;
				case 7:
					nBil(7, 1);
					break;
				case 8:
					nBil(7, 1);
					break;
				case 9:
					nBil(30, 2);
					break;
				case 10:
					nBil(30, 2);
					break;
				case 11:
					nBil(30, 2);
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
