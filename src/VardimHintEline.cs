/*
 * Fills Saz with this song's lyrics, section plan and note tables whenever Saz.grvS is set to 1, 2
 * or 3. Update watches grvS each frame and calls bilgiAl. A value of 1 first stores the lyrics,
 * the count of 10 sections and the plan. Any value other than 3 then takes gecerliBol from the
 * plan at Saz.sycBlm. notalariYukle rebuilds note slots 1 to 31, with turNota setting nn and nBil
 * writing at that slot, and grvS is finally raised by 10 so the request is handled once.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class VardimHintEline : MonoBehaviour
{
	private int nn;
	public string tAdi;

	public VardimHintEline()
	{
		tAdi = "Vardım Hint Eline Kumaş Getirdim";
	}

	/// <summary>
	/// Does nothing while grvS is 0 or at 11 and above. The latter is what bilgiAl leaves behind,
	/// e.g. 2 becomes 12.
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
		// Only grvS 1 rebuilds the lyrics and the plan; later requests rely on the plan stored
		// then.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// The plan opens with sections 6 to 10 twice, then 1, 2, 1, 3, 4, 5, and repeats that
			// pattern, for 43 entries. For example, sycBlm 11 gives section 1 and sycBlm 13 gives
			// section 1 again. Entry 0 selects no section, so a load at sycBlm 0 leaves all slots
			// at 33.
			Saz.bolumPlani = new[]
			{
				0,
				6,
				7,
				8,
				9,
				10,
				6,
				7,
				8,
				9,
				10,
				1,
				2,
				1,
				3,
				4,
				5,
				6,
				7,
				8,
				9,
				10,
				6,
				7,
				8,
				9,
				10,
				1,
				2,
				1,
				3,
				4,
				5,
				6,
				7,
				8,
				9,
				10,
				6,
				7,
				8,
				9,
				10
			};
		}
		// With grvS 3 the section already chosen is reloaded unchanged.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Resetting each of slots 1 to 31 to 33 before turNota means a shorter section never keeps
		// notes from a longer one. For example, after section 5 (ten slots), loading section 7
		// (seven slots) sets slots 8 to 10 back to 33.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// Ten sections; plan entries and turNota branches both run from 1 to 10.
		Saz.blmAdt = 10;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vardım Hint eline kumaş getirdim W", "Açtım bedestanı sattım oturdum W"), "Sen benim başıma neler getirdin W"), " W"), "Eline aluben sazlar istersin W"), "Göllerde ördeği kazlar istersin W"), "Benden mahbup gelin kızlar istersin W"), " W"), "Kara bulut gibi göğe çıkarsın W"), "Sulu yağmur olur yere yağarsın W"), "O yar senin değil ne çok bakarsın W"), " W"), "NAKARAT W"), "Ben senin derdini çekemem gönül W"), "Ben senin kahrını çekemem gönül");
	}

	/// <summary>
	/// Stores n and s at slot nn, the slot turNota recorded just before calling.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Durations in this song range from 1 to 4. A b outside 1 to 10, or a slot past a section's
	/// last case, writes nothing.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(20, 2);
					break;
				case 2:
					nBil(21, 2);
					break;
				case 3:
					nBil(23, 2);
					break;
				case 4:
					nBil(23, 4);
					break;
				case 5:
					nBil(23, 2);
					break;
				case 6:
					nBil(25, 1);
					break;
				case 7:
					nBil(23, 1);
					break;
				case 8:
					nBil(23, 4);
					break;
				case 9:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(23, 2);
					break;
				case 2:
					nBil(25, 1);
					break;
				case 3:
					nBil(23, 1);
					break;
				case 4:
					nBil(23, 2);
					break;
				case 5:
					nBil(23, 4);
					break;
				case 6:
					nBil(23, 4);
					break;
				case 7:
					nBil(21, 1);
					break;
				case 8:
					nBil(20, 1);
					break;
				case 9:
					nBil(21, 4);
					break;
			}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(25, 3);
					break;
				case 2:
					nBil(23, 1);
					break;
				case 3:
					nBil(23, 2);
					break;
				case 4:
					nBil(23, 4);
					break;
				case 5:
					nBil(23, 4);
					break;
				case 6:
					nBil(21, 1);
					break;
				case 7:
					nBil(20, 1);
					break;
				case 8:
					nBil(21, 4);
					break;
			}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(20, 2);
					break;
				case 2:
					nBil(21, 2);
					break;
				case 3:
					nBil(21, 2);
					break;
				case 4:
					nBil(20, 4);
					break;
				case 5:
					nBil(21, 2);
					break;
				case 6:
					nBil(23, 1);
					break;
				case 7:
					nBil(20, 1);
					break;
				case 8:
					nBil(20, 4);
					break;
				case 9:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 5)
		{
			// Sections 5 and 10 have ten slots each, the most in this song.
			switch (n)
			{
				case 1:
					nBil(20, 2);
					break;
				case 2:
					nBil(21, 1);
					break;
				case 3:
					nBil(17, 1);
					break;
				case 4:
					nBil(17, 2);
					break;
				case 5:
					nBil(17, 4);
					break;
				case 6:
					nBil(20, 2);
					break;
				case 7:
					nBil(21, 1);
					break;
				case 8:
					nBil(17, 1);
					break;
				case 9:
					nBil(17, 4);
					break;
				case 10:
					nBil(30, 2);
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
					nBil(20, 2);
					break;
				case 3:
					nBil(21, 2);
					break;
				case 4:
					nBil(17, 4);
					break;
				case 5:
					nBil(20, 2);
					break;
				case 6:
					nBil(21, 1);
					break;
				case 7:
					nBil(17, 1);
					break;
				case 8:
					nBil(17, 4);
					break;
				case 9:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 7)
		{
			// Sections 7 to 9 have seven or eight slots, and each ends with 30 and duration 2.
			switch (n)
			{
				case 1:
					nBil(17, 4);
					break;
				case 2:
					nBil(14, 2);
					break;
				case 3:
					nBil(11, 4);
					break;
				case 4:
					nBil(17, 3);
					break;
				case 5:
					nBil(14, 1);
					break;
				case 6:
					nBil(14, 4);
					break;
				case 7:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 8)
		{
			switch (n)
			{
				case 1:
					nBil(14, 2);
					break;
				case 2:
					nBil(14, 2);
					break;
				case 3:
					nBil(11, 2);
					break;
				case 4:
					nBil(9, 4);
					break;
				case 5:
					nBil(14, 3);
					break;
				case 6:
					nBil(11, 1);
					break;
				case 7:
					nBil(11, 4);
					break;
				case 8:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 9)
		{
			switch (n)
			{
				case 1:
					nBil(11, 4);
					break;
				case 2:
					nBil(9, 2);
					break;
				case 3:
					nBil(7, 4);
					break;
				case 4:
					nBil(11, 3);
					break;
				case 5:
					nBil(9, 1);
					break;
				case 6:
					nBil(9, 4);
					break;
				case 7:
					nBil(30, 2);
					break;
			}
		}
		else if (b == 10)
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
					nBil(9, 1);
					break;
				case 4:
					nBil(9, 2);
					break;
				case 5:
					nBil(7, 4);
					break;
				case 6:
					nBil(9, 2);
					break;
				case 7:
					nBil(11, 1);
					break;
				case 8:
					nBil(7, 1);
					break;
				case 9:
					nBil(7, 4);
					break;
				case 10:
					nBil(30, 2);
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
