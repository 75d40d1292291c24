/*
 * Fills the note and duration arrays on Saz for one section of a song, driven by the shared
 * Saz.grvS stage that Update checks every frame. At stage 1 the song-wide data is set first:
 * section count, text and the section plan. At stages 1 and 2 the section comes from the plan at
 * Saz.sycBlm, while stage 3 keeps whatever Saz.gecerliBol already holds. notalariYukle resets
 * slots 1–31 and then turNota writes the slots that section defines through nBil, and adding 10 to
 * grvS stops the checks until grvS is set back into 1–3.
 */
using System;
using UnityEngine;

[Serializable]
public class HaydarHaydar : MonoBehaviour
{
	/// <summary>
	/// Slot being written; turNota sets it before any nBil call, so nBil targets the slot of the
	/// current notalariYukle step.
	/// </summary>
	int nn;

	public string tAdi;
	public HaydarHaydar()
	{
		tAdi = "Haydar Haydar";
	}

	/// <summary>
	/// Only stages 1, 2 and 3 start a load; any other value, including the 11–13 left after a load,
	/// does nothing.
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
			// Entry 0 is 0, which matches no turNota branch and so leaves every slot at 33; sycBlm
			// 1 gives section 3 and sycBlm 9 gives section 2, and sycBlm must stay within 0–32.
			Saz.bolumPlani = new int[33]
			{
				0,
				3,
				4,
				5,
				2,
				3,
				4,
				5,
				2,
				1,
				2,
				1,
				2,
				3,
				4,
				5,
				2,
				3,
				4,
				5,
				2,
				1,
				2,
				1,
				2,
				3,
				4,
				5,
				2,
				3,
				4,
				5,
				2
			};
		}
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Moves the stage out of the 1–3 range so this load runs once per stage change.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		for (int a = 1; a < 32; a++)
		{
			// Reset before turNota so a slot the section does not define keeps 33; section 5 sets
			// slots 1–8, so slots 9–31 keep 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 5;
		// Each text line ends in " W", and a lone " W" entry separates stanzas.
		Saz.tSoz = "Ben melamet hırkasını kendim giydim eğnime W" +
			"Ar namus şişesini taşa çaldım kime ne W" +
			"Ah Haydar Haydar, taşa çaldım kime ne W" +
			" W" +
			"Kâh çıkarım gökyüzüne, seyrederim âlemi W" +
			"Kâh inerim yeryüzüne, seyreder âlem beni W" +
			"Ah Haydar Haydar, seyreder âlem beni W" +
			" W" +
			"Sofular haram demişler, bu aşkın badesini W" +
			"Ben doldurur, ben içerim, günah benim kime ne W" +
			"Ah Haydar Haydar, günah benim kime ne W" +
			" W" +
			"Nesimi’ye sormuşlar yarin ile hoşmusun W" +
			"Hoş olayım olmayayım, o yar benim kime ne W" +
			"Ah Haydar Haydar, o yar benim kime ne";
	}

	/// <summary>
	/// Takes no slot argument and writes at nn, so it is only correct after turNota has assigned
	/// nn.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		nn = n;
		// Sections 1–5 define 13, 12, 14, 12 and 8 slots in turn; a section number outside 1–5
		// matches no branch and writes nothing.
		if (b == 1)
		{
			switch (n)
			{
				case 1:
					nBil(3, 2);
					break;
				case 2:
					nBil(4, 2);
					break;
				case 3:
					nBil(7, 4);
					break;
				case 4:
					nBil(7, 4);
					break;
				case 5:
					nBil(7, 4);
					break;
				case 6:
					nBil(10, 2);
					break;
				case 7:
					nBil(11, 2);
					break;
				case 8:
					nBil(10, 3);
					break;
				case 9:
					nBil(7, 1);
					break;
				case 10:
					nBil(4, 2);
					break;
				case 11:
					nBil(7, 1);
					break;
				case 12:
					nBil(10, 1);
					break;
				case 13:
					nBil(11, 4);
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
					nBil(11, 2);
					break;
				case 3:
					nBil(11, 2);
					break;
				case 4:
					nBil(10, 2);
					break;
				case 5:
					nBil(11, 4);
					break;
				case 6:
					nBil(7, 2);
					break;
				case 7:
					nBil(4, 2);
					break;
				case 8:
					nBil(4, 2);
					break;
				case 9:
					nBil(7, 2);
					break;
				case 10:
					nBil(7, 4);
					break;
				case 11:
					nBil(30, 4);
					break;
				case 12:
					nBil(30, 4);
					break;
				}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(11, 2);
					break;
				case 2:
					nBil(14, 2);
					break;
				case 3:
					nBil(17, 4);
					break;
				case 4:
					nBil(17, 2);
					break;
				case 5:
					nBil(14, 2);
					break;
				case 6:
					nBil(21, 2);
					break;
				case 7:
					nBil(17, 2);
					break;
				case 8:
					nBil(17, 2);
					break;
				case 9:
					nBil(14, 2);
					break;
				case 10:
					nBil(14, 1);
					break;
				case 11:
					nBil(11, 2);
					break;
				case 12:
					nBil(10, 1);
					break;
				case 13:
					nBil(14, 4);
					break;
				case 14:
					nBil(30, 4);
					break;
				}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(10, 2);
					break;
				case 2:
					nBil(11, 2);
					break;
				case 3:
					nBil(11, 2);
					break;
				case 4:
					nBil(10, 2);
					break;
				case 5:
					nBil(11, 4);
					break;
				case 6:
					nBil(7, 2);
					break;
				case 7:
					nBil(4, 2);
					break;
				case 8:
					nBil(4, 2);
					break;
				case 9:
					nBil(7, 2);
					break;
				case 10:
					nBil(7, 4);
					break;
				case 11:
					nBil(30, 4);
					break;
				case 12:
					nBil(14, 4);
					break;
				}
		}
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(10, 2);
					break;
				case 2:
					nBil(11, 2);
					break;
				case 3:
					nBil(10, 3);
					break;
				case 4:
					nBil(7, 1);
					break;
				case 5:
					nBil(4, 2);
					break;
				case 6:
					nBil(7, 1);
					break;
				case 7:
					nBil(10, 1);
					break;
				case 8:
					nBil(11, 4);
					break;
			}
		}
	}
}
