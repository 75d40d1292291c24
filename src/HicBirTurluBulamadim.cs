/*
 * Loads one section of a song into Saz.nota and Saz.sure each time Update sees Saz.grvS at 1, 2 or
 * 3. Stage 1 also sets blmAdt to 6, the text and a 43-entry section plan. At stages 1 and 2 the
 * section number comes from the plan at Saz.sycBlm, while stage 3 keeps the current
 * Saz.gecerliBol. notalariYukle resets slots 1–31 to 33 and asks turNota, which writes through
 * nBil at the shared nn slot, for each slot, and adding 10 to grvS then ends the polling for that
 * stage.
 */
using System;
using UnityEngine;

[Serializable]
public class HicBirTurluBulamadim : MonoBehaviour
{
	/// <summary>
	/// Slot index shared between turNota and nBil; nBil has no slot parameter and reads it here.
	/// </summary>
	int nn;

	public string tAdi;
	/// <summary>
	/// Unity deserialization can replace this value with one saved on the component.
	/// </summary>
	public HicBirTurluBulamadim()
	{
		tAdi = "Hiç Bir Türlü Bulamadım Ben Beni";
	}

	public virtual void Update()
	{
		// Values outside 1–3, including the 11–13 that bilgiAl leaves, make Update return without
		// work.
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
			// Unlike the five-section plans, this one uses section 6 as well; sycBlm must stay
			// within 0–42, and for example sycBlm 11 gives section 6.
			Saz.bolumPlani = new int[43]
			{
				0,
				3,
				4,
				5,
				4,
				3,
				4,
				5,
				4,
				1,
				2,
				6,
				1,
				2,
				6,
				1,
				2,
				6,
				3,
				4,
				5,
				4,
				3,
				4,
				5,
				4,
				1,
				2,
				6,
				1,
				2,
				6,
				1,
				2,
				6,
				3,
				4,
				5,
				4,
				3,
				4,
				5,
				4
			};
		}
		// Stage 3 reuses the section already in gecerliBol instead of reading the plan.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		for (int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			// With gecerliBol 2, turNota sets slots 1–8 and slots 9–31 keep 33.
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		// Six sections, matching the six turNota branches and the largest plan value.
		Saz.blmAdt = 6;
		Saz.tSoz = "Yıllarca aradım kendi kendimi W" +
			"Hiçbir türlü bulamadım ben beni W" +
			"Hayal mıyım ürüya mı bilinmez W" +
			"Hiçbir türlü bulamadım ben beni W" +
			" W" +
			"İnsan mıyım mahluk muyum ot muyum W" +
			"Ekilir biçilir bir nebat mıyım W" +
			"Yoksa görünüşte bir sıfat mıyım W" +
			"Hiçbir türlü bulamadım ben beni W" +
			" W" +
			"Leyla mıyım Mecnun muyum çöl müyüm W" +
			"Arı mıyım çiçek miyim bal mıyım W" +
			"Köle miyim bir güzele kul muyum W" +
			"Hiçbir türlü bulamadım ben beni W" +
			" W" +
			"Varlığım yokluğum bir Veysel adım W" +
			"Gök kubbede kalacaktır ses kadim W" +
			"Elli üç yıl kendi kendim aradım W" +
			"Hiçbir türlü bulamadım ben beni";
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Sections 1–6 define 12, 8, 11, 10, 14 and 11 slots in turn; a section number outside 1–6
	/// writes nothing, leaving every slot at 33.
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
					nBil(21, 4);
					break;
				case 6:
					nBil(20, 2);
					break;
				case 7:
					nBil(20, 2);
					break;
				case 8:
					nBil(20, 4);
					break;
				case 9:
					nBil(17, 2);
					break;
				case 10:
					nBil(17, 2);
					break;
				case 11:
					nBil(17, 4);
					break;
				case 12:
					nBil(14, 2);
					break;
				}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(14, 2);
					break;
				case 2:
					nBil(11, 2);
					break;
				case 3:
					nBil(17, 2);
					break;
				case 4:
					nBil(14, 2);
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
				}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(30, 4);
					break;
				case 2:
					nBil(7, 2);
					break;
				case 3:
					nBil(14, 2);
					break;
				case 4:
					nBil(14, 4);
					break;
				case 5:
					nBil(14, 4);
					break;
				case 6:
					nBil(14, 2);
					break;
				case 7:
					nBil(14, 4);
					break;
				case 8:
					nBil(11, 2);
					break;
				case 9:
					nBil(14, 4);
					break;
				case 10:
					nBil(11, 2);
					break;
				case 11:
					nBil(9, 2);
					break;
				}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(7, 4);
					break;
				case 2:
					nBil(11, 4);
					break;
				case 3:
					nBil(11, 2);
					break;
				case 4:
					nBil(9, 4);
					break;
				case 5:
					nBil(7, 2);
					break;
				case 6:
					nBil(7, 4);
					break;
				case 7:
					nBil(9, 2);
					break;
				case 8:
					nBil(7, 2);
					break;
				case 9:
					nBil(7, 4);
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
					nBil(4, 2);
					break;
				case 3:
					nBil(4, 2);
					break;
				case 4:
					nBil(11, 4);
					break;
				case 5:
					nBil(9, 2);
					break;
				case 6:
					nBil(7, 2);
					break;
				case 7:
					nBil(7, 2);
					break;
				case 8:
					nBil(4, 2);
					break;
				case 9:
					nBil(11, 2);
					break;
				case 10:
					nBil(9, 2);
					break;
				case 11:
					nBil(11, 2);
					break;
				case 12:
					nBil(9, 2);
					break;
				case 13:
					nBil(9, 2);
					break;
				case 14:
					nBil(7, 2);
					break;
				}
		}
		else if (b == 6)
		{
			switch (n)
			{
				case 1:
					nBil(4, 4);
					break;
				case 2:
					nBil(11, 2);
					break;
				case 3:
					nBil(9, 2);
					break;
				case 4:
					nBil(11, 2);
					break;
				case 5:
					nBil(9, 4);
					break;
				case 6:
					nBil(7, 2);
					break;
				case 7:
					nBil(7, 4);
					break;
				case 8:
					nBil(9, 2);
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
				}
		}
	}
}
