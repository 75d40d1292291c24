/*
 * Writes the notes and durations of one song section into Saz.nota and Saz.sure, run from Update
 * while the shared stage Saz.grvS is 1, 2 or 3. Stage 1 first sets blmAdt, the text and the
 * section plan. Stages 1 and 2 then choose Saz.gecerliBol from the plan entry at Saz.sycBlm, and
 * stage 3 keeps the existing gecerliBol. notalariYukle resets slots 1–31 to 33 and hands each slot
 * to turNota, which calls nBil through the shared nn field, after which grvS rises by 10 and the
 * checks stop.
 */
using System;
using UnityEngine;

[Serializable]
public class HeyNari : MonoBehaviour
{

	public string tAdi;
	/// <summary>
	/// Set by turNota and read by nBil, so the two must be called in that order for the same slot.
	/// </summary>
	int nn;
	public HeyNari()
	{
		tAdi = "Hey Nari";
	}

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
			// 29 entries, indexed by sycBlm from 0 to 28; for example sycBlm 1 gives section 4 and
			// sycBlm 5 gives section 1.
			Saz.bolumPlani = new int[29]
			{
				0,
				4,
				5,
				4,
				3,
				1,
				3,
				2,
				3,
				4,
				5,
				4,
				3,
				1,
				3,
				2,
				3,
				4,
				5,
				4,
				3,
				1,
				3,
				2,
				3,
				4,
				5,
				4,
				3
			};
		}
		// With stage 3 the plan is not read, so the section already in gecerliBol is reloaded.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Because grvS is shared, raising it also keeps the other song classes here, which check
		// the same 1–3 range, from acting on this stage in the same frame.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Every slot from 1 to 31 is reset before turNota runs, so values from the previous
		// section never leak into slots the new section leaves undefined.
		for (int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		// Matches the five section numbers that turNota handles and that the plan uses.
		Saz.blmAdt = 5;
		Saz.tSoz = "Hey nari topak daşın kenarı W" +
			"Naride dibinde yedik nari W" +
			"Heynarı aldattı da gelmiyor W" +
			"Naride seni alaram deyi W" +
			" W" +
			"Hey nari karşıdan el eyleme W" +
			"Nari oy kız beni del eyleme W" +
			"Oy nari de öldürürsen sen öldür W" +
			"Nari oy kötüye kul eyleme W" +
			" W" +
			"Naride vur dibekler oynasın W" +
			"Nari oy çal bilekler oynasın W" +
			"Naride vur dibekler inlesin W" +
			"Nari oy çal bilekler oynasın";
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Sections 1–5 define 16, 16, 15, 14 and 14 slots; for section 4, slots 15–31 stay at 33.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(21, 2);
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
					nBil(11, 1);
					break;
				case 10:
					nBil(17, 2);
					break;
				case 11:
					nBil(17, 1);
					break;
				case 12:
					nBil(14, 1);
					break;
				case 13:
					nBil(11, 2);
					break;
				case 14:
					nBil(11, 1);
					break;
				case 15:
					nBil(9, 1);
					break;
				case 16:
					nBil(7, 4);
					break;
				}
		}
		else if (b == 2)
		{
			// Same as section 1 except slot 1, which gets 14 instead of 21.
			switch (n)
			{
				case 1:
					nBil(14, 2);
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
					nBil(11, 1);
					break;
				case 10:
					nBil(17, 2);
					break;
				case 11:
					nBil(17, 1);
					break;
				case 12:
					nBil(14, 1);
					break;
				case 13:
					nBil(11, 2);
					break;
				case 14:
					nBil(11, 1);
					break;
				case 15:
					nBil(9, 1);
					break;
				case 16:
					nBil(7, 4);
					break;
				}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(7, 2);
					break;
				case 2:
					nBil(7, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(11, 2);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(17, 2);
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
					nBil(14, 1);
					break;
				case 11:
					nBil(11, 1);
					break;
				case 12:
					nBil(11, 2);
					break;
				case 13:
					nBil(11, 1);
					break;
				case 14:
					nBil(9, 1);
					break;
				case 15:
					nBil(7, 4);
					break;
				}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(7, 2);
					break;
				case 2:
					nBil(7, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(11, 4);
					break;
				case 5:
					nBil(11, 2);
					break;
				case 6:
					nBil(17, 1);
					break;
				case 7:
					nBil(14, 1);
					break;
				case 8:
					nBil(14, 2);
					break;
				case 9:
					nBil(14, 1);
					break;
				case 10:
					nBil(11, 1);
					break;
				case 11:
					nBil(11, 2);
					break;
				case 12:
					nBil(14, 1);
					break;
				case 13:
					nBil(9, 1);
					break;
				case 14:
					nBil(7, 4);
					break;
				}
		}
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(7, 2);
					break;
				case 2:
					nBil(7, 1);
					break;
				case 3:
					nBil(9, 1);
					break;
				case 4:
					nBil(11, 4);
					break;
				case 5:
					nBil(17, 2);
					break;
				case 6:
					nBil(17, 1);
					break;
				case 7:
					nBil(14, 1);
					break;
				case 8:
					nBil(14, 2);
					break;
				case 9:
					nBil(14, 1);
					break;
				case 10:
					nBil(11, 1);
					break;
				case 11:
					nBil(11, 2);
					break;
				case 12:
					nBil(11, 1);
					break;
				case 13:
					nBil(9, 1);
					break;
				case 14:
					nBil(7, 4);
					break;
			}
		}
	}
}
