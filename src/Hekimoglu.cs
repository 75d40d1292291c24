/*
 * Loads one section of a song into Saz.nota and Saz.sure whenever Update sees Saz.grvS at 1, 2 or
 * 3. Stage 1 also sets blmAdt to 5, the text and a 23-entry section plan. Stages 1 and 2 then take
 * Saz.gecerliBol from that plan at Saz.sycBlm, and stage 3 reuses the current gecerliBol. Slots
 * 1–31 are reset to 33 before turNota fills the slots its section defines, with nBil writing at
 * the slot held in nn, and the final +10 moves grvS out of range so the load runs once.
 */
using System;
using UnityEngine;

[Serializable]
public class Hekimoglu : MonoBehaviour
{

	public string tAdi;
	/// <summary>
	/// Shared between turNota and nBil; holds the slot index of the current notalariYukle step.
	/// </summary>
	int nn;
	public Hekimoglu()
	{
		tAdi = "Hekimoğlu";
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
			// After the leading 0 the plan cycles 3, 4, 3, 5, 1, 2, so sycBlm 4 yields section 5
			// and sycBlm 6 yields section 2; sycBlm must stay within 0–22.
			Saz.bolumPlani = new int[23]
			{
				0,
				3,
				4,
				3,
				5,
				1,
				2,
				3,
				4,
				3,
				5,
				1,
				2,
				3,
				4,
				3,
				5,
				1,
				2,
				3,
				4,
				3,
				5
			};
		}
		// Stage 3 skips this read and loads the section already in gecerliBol.
		if (Saz.grvS != 3)
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Slot 0 is never written; the loop covers slots 1–31, so nota and sure need at least 32
		// entries.
		for (int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 5;
		Saz.tSoz = "Hekimoğlu derler benim aslıma  W" +
			"Aynalı martin yaptırdım kendi nefsime  W" +
			"W" +
			"Konaklar yaptırdım mermer direkli  W" +
			"Hekimoğlu geliyor aslan yürekli  W" +
			"W" +
			"Konaklar yaptırdım döşetemedim  W" +
			"Ünye Fatsa bir oldu başedemedim  W" +
			"W" +
			"Ünye Fatsa arası ordu kuruldu  W" +
			"Hekimoğlu dediğin o da vuruldu";
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// Sections 1–5 define 11, 12, 14, 11 and 10 slots in turn; any slot without a case keeps the
	/// 33 written just before the call.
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
					nBil(7, 2);
					break;
				case 3:
					nBil(7, 1);
					break;
				case 4:
					nBil(7, 2);
					break;
				case 5:
					nBil(7, 2);
					break;
				case 6:
					nBil(10, 1);
					break;
				case 7:
					nBil(7, 1);
					break;
				case 8:
					nBil(10, 1);
					break;
				case 9:
					nBil(13, 1);
					break;
				case 10:
					nBil(7, 2);
					break;
				case 11:
					nBil(30, 2);
					break;
				}
		}
		else if (b == 2)
		{
			switch (n)
			{
				case 1:
					nBil(13, 1);
					break;
				case 2:
					nBil(14, 1);
					break;
				case 3:
					nBil(17, 2);
					break;
				case 4:
					nBil(17, 2);
					break;
				case 5:
					nBil(17, 2);
					break;
				case 6:
					nBil(17, 1);
					break;
				case 7:
					nBil(20, 1);
					break;
				case 8:
					nBil(14, 1);
					break;
				case 9:
					nBil(17, 1);
					break;
				case 10:
					nBil(13, 1);
					break;
				case 11:
					nBil(14, 1);
					break;
				case 12:
					nBil(17, 2);
					break;
				}
		}
		else if (b == 3)
		{
			switch (n)
			{
				case 1:
					nBil(14, 2);
					break;
				case 2:
					nBil(14, 1);
					break;
				case 3:
					nBil(14, 1);
					break;
				case 4:
					nBil(14, 2);
					break;
				case 5:
					nBil(14, 1);
					break;
				case 6:
					nBil(13, 1);
					break;
				case 7:
					nBil(13, 1);
					break;
				case 8:
					nBil(13, 1);
					break;
				case 9:
					nBil(13, 1);
					break;
				case 10:
					nBil(10, 1);
					break;
				case 11:
					nBil(13, 1);
					break;
				case 12:
					nBil(13, 1);
					break;
				case 13:
					nBil(10, 1);
					break;
				case 14:
					nBil(10, 1);
					break;
				}
		}
		else if (b == 4)
		{
			switch (n)
			{
				case 1:
					nBil(7, 1);
					break;
				case 2:
					nBil(7, 1);
					break;
				case 3:
					nBil(10, 1);
					break;
				case 4:
					nBil(13, 1);
					break;
				case 5:
					nBil(7, 2);
					break;
				case 6:
					nBil(10, 1);
					break;
				case 7:
					nBil(6, 1);
					break;
				case 8:
					nBil(7, 2);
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
		else if (b == 5)
		{
			switch (n)
			{
				case 1:
					nBil(7, 2);
					break;
				case 2:
					nBil(10, 1);
					break;
				case 3:
					nBil(13, 1);
					break;
				case 4:
					nBil(7, 2);
					break;
				case 5:
					nBil(10, 1);
					break;
				case 6:
					nBil(6, 1);
					break;
				case 7:
					nBil(7, 2);
					break;
				case 8:
					nBil(30, 2);
					break;
				case 9:
					nBil(30, 2);
					break;
				case 10:
					nBil(30, 2);
					break;
			}
		}
	}
}
