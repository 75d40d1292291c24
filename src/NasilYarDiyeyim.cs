/*
 * Loads one song's pitch values, durations and lyrics into static fields of Saz, driven by
 * Saz.grvS. Update polls grvS every frame and, while it is 1, 2 or 3, calls bilgiAl. bilgiAl may
 * first set up the lyrics and the 57-entry section plan, then picks the current section and fills
 * slots 1–31 of Saz.nota and Saz.sure through notalariYukle and turNota. Finally it adds 10 to
 * grvS, so each request is served once. turNota and nBil share the field nn, so turNota must set
 * it before any nBil call.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class NasilYarDiyeyim : MonoBehaviour
{
	/// <summary>
	/// Slot currently being filled. turNota stores its n here because nBil receives only a value
	/// and a duration and needs to know which index of Saz.nota and Saz.sure to write.
	/// </summary>
	private int nn;

	public string tAdi;

	/// <summary>
	/// The title is assigned here; Unity overwrites a serialized public field like tAdi with any
	/// value saved on the component when it loads.
	/// </summary>
	public NasilYarDiyeyim()
	{
		tAdi = "Nasıl Yar Diyeyim Ben Böyle Yare";
	}

	/// <summary>
	/// Only grvS values 1 to 3 trigger a load. bilgiAl lifts grvS to 11–13, so the next frame fails
	/// this test and nothing more happens here until grvS returns to 1–3.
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
		// grvS 1 is the full start: section count, lyrics and plan are written before a section is
		// chosen. With grvS 2 or 3, whatever array Saz.bolumPlani already holds is used as it
		// stands.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Maps a position, Saz.sycBlm, to a section number for turNota. Entry 0 is 0, and
			// turNota has no case for 0, so position 0 leaves every slot at 33. The largest entry,
			// 14, equals the blmAdt set in turBilgisi.
			Saz.bolumPlani = new int[57]
			{
				0, 10, 11, 12, 13, 14, 10, 11, 12, 13,
				14, 3, 4, 1, 2, 3, 4, 1, 2, 5,
				6, 7, 8, 9, 10, 11, 12, 13, 14, 10,
				11, 12, 13, 14, 3, 4, 1, 2, 3, 4,
				1, 2, 5, 6, 7, 8, 9, 10, 11, 12,
				13, 14, 10, 11, 12, 13, 14
			};
		}
		// grvS 3 keeps the current gecerliBol and only reloads its notes; 1 and 2 read it from the
		// plan. Example: sycBlm 1 gives bolumPlani[1] = 10, so section 10 is loaded. sycBlm
		// outside 0–56 makes this index throw.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Adding instead of assigning keeps which request was served: 1, 2 and 3 become 11, 12 and
		// 13.
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Each slot 1–31 is reset to 33 before turNota writes, so slots the new section does not
		// define keep no values from the previous section. Slot 0 is never written, and Saz.nota
		// and Saz.sure need at least 32 elements.
		for (int i = 1; i < 32; i++)
		{
			Saz.nota[i] = 33;
			Saz.sure[i] = 33;
			turNota(Saz.gecerliBol, i);
		}
	}

	public virtual void turBilgisi()
	{
		// blmAdt matches the 14 sections turNota knows. tSoz joins the lyric lines in order, each
		// ending in "W", with " W" entries between the three stanzas and no "W" after the last
		// line.
		Saz.blmAdt = 14;
		Saz.tSoz = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nasıl yar diyeyim ben böyle yare W", "Mecnun edip çöle saldıktan sonra W"), "Alemin bağına bülbüller konmuş W"), "Nidem benim gülüm solduktan sonra W"), " W"), "Coşkun sular gibi çağlamayan yar W"), "Gönlünü gönlüme bağlamayan yar W"), "Benim bu halime ağlamayan yar W"), "Daha ağlamasın öldükten sonra W"), " W"), "Aşık Daimi'yim sürem bu yolu W"), "Muhabbet bağının olaydım gülü W"), "İster yağmur yağsın isterse dolu W"), "Nidem ben ummana daldıktan sonra");
	}

	/// <summary>
	/// Writes value n and duration s at index nn, so it only works right after turNota has set nn.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// b picks the section, n the slot; an n with no case leaves that slot at 33. The sections
		// here define between 7 and 10 slots.
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(26, 3);
			}
			else if (n == 2)
			{
				nBil(25, 1);
			}
			else if (n == 3)
			{
				nBil(26, 2);
			}
			else if (n == 4)
			{
				nBil(25, 4);
			}
			else if (n == 5)
			{
				nBil(23, 4);
			}
			else if (n == 6)
			{
				nBil(21, 1);
			}
			else if (n == 7)
			{
				nBil(20, 1);
			}
			else if (n == 8)
			{
				nBil(21, 4);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				nBil(26, 3);
			}
			else if (n == 2)
			{
				nBil(25, 1);
			}
			else if (n == 3)
			{
				nBil(26, 1);
			}
			else if (n == 4)
			{
				nBil(26, 1);
			}
			else if (n == 5)
			{
				nBil(25, 4);
			}
			else if (n == 6)
			{
				nBil(23, 4);
			}
			else if (n == 7)
			{
				nBil(21, 1);
			}
			else if (n == 8)
			{
				nBil(20, 1);
			}
			else if (n == 9)
			{
				nBil(21, 4);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				nBil(20, 2);
			}
			else if (n == 2)
			{
				nBil(21, 2);
			}
			else if (n == 3)
			{
				nBil(23, 2);
			}
			else if (n == 4)
			{
				nBil(23, 4);
			}
			else if (n == 5)
			{
				nBil(23, 2);
			}
			else if (n == 6)
			{
				nBil(25, 1);
			}
			else if (n == 7)
			{
				nBil(23, 1);
			}
			else if (n == 8)
			{
				nBil(23, 4);
			}
			else if (n == 9)
			{
				nBil(23, 2);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				nBil(25, 1);
			}
			else if (n == 2)
			{
				nBil(23, 1);
			}
			else if (n == 3)
			{
				nBil(23, 2);
			}
			else if (n == 4)
			{
				nBil(23, 4);
			}
			else if (n == 5)
			{
				nBil(23, 4);
			}
			else if (n == 6)
			{
				nBil(21, 1);
			}
			else if (n == 7)
			{
				nBil(20, 1);
			}
			else if (n == 8)
			{
				nBil(21, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 5)
		{
			if (n == 1)
			{
				nBil(20, 2);
			}
			else if (n == 2)
			{
				nBil(21, 2);
			}
			else if (n == 3)
			{
				nBil(23, 2);
			}
			else if (n == 4)
			{
				nBil(23, 4);
			}
			else if (n == 5)
			{
				nBil(23, 4);
			}
			else if (n == 6)
			{
				nBil(17, 2);
			}
			else if (n == 7)
			{
				nBil(30, 4);
			}
		}
		else if (b == 6)
		{
			if (n == 1)
			{
				nBil(17, 4);
			}
			else if (n == 2)
			{
				nBil(17, 1);
			}
			else if (n == 3)
			{
				nBil(14, 1);
			}
			else if (n == 4)
			{
				nBil(14, 3);
			}
			else if (n == 5)
			{
				nBil(11, 1);
			}
			else if (n == 6)
			{
				nBil(17, 3);
			}
			else if (n == 7)
			{
				nBil(14, 1);
			}
			else if (n == 8)
			{
				nBil(14, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 7)
		{
			if (n == 1)
			{
				nBil(11, 2);
			}
			else if (n == 2)
			{
				nBil(14, 2);
			}
			else if (n == 3)
			{
				nBil(14, 2);
			}
			else if (n == 4)
			{
				nBil(11, 2);
			}
			else if (n == 5)
			{
				nBil(9, 2);
			}
			else if (n == 6)
			{
				nBil(14, 3);
			}
			else if (n == 7)
			{
				nBil(11, 1);
			}
			else if (n == 8)
			{
				nBil(11, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 8)
		{
			if (n == 1)
			{
				nBil(11, 4);
			}
			else if (n == 2)
			{
				nBil(11, 2);
			}
			else if (n == 3)
			{
				nBil(9, 3);
			}
			else if (n == 4)
			{
				nBil(7, 1);
			}
			else if (n == 5)
			{
				nBil(11, 4);
			}
			else if (n == 6)
			{
				nBil(9, 2);
			}
			else if (n == 7)
			{
				nBil(30, 4);
			}
		}
		else if (b == 9)
		{
			if (n == 1)
			{
				nBil(7, 4);
			}
			else if (n == 2)
			{
				nBil(11, 2);
			}
			else if (n == 3)
			{
				nBil(9, 3);
			}
			else if (n == 4)
			{
				nBil(7, 1);
			}
			else if (n == 5)
			{
				nBil(7, 4);
			}
			else if (n == 6)
			{
				nBil(7, 2);
			}
			else if (n == 7)
			{
				nBil(30, 4);
			}
		}
		else if (b == 10)
		{
			if (n == 1)
			{
				nBil(11, 2);
			}
			else if (n == 2)
			{
				nBil(14, 2);
			}
			else if (n == 3)
			{
				nBil(17, 2);
			}
			else if (n == 4)
			{
				nBil(17, 4);
			}
			else if (n == 5)
			{
				nBil(17, 3);
			}
			else if (n == 6)
			{
				nBil(14, 1);
			}
			else if (n == 7)
			{
				nBil(14, 2);
			}
			else if (n == 8)
			{
				nBil(30, 4);
			}
		}
		else if (b == 11)
		{
			if (n == 1)
			{
				nBil(14, 4);
			}
			else if (n == 2)
			{
				nBil(14, 1);
			}
			else if (n == 3)
			{
				nBil(11, 1);
			}
			else if (n == 4)
			{
				nBil(11, 3);
			}
			else if (n == 5)
			{
				nBil(9, 1);
			}
			else if (n == 6)
			{
				nBil(14, 3);
			}
			else if (n == 7)
			{
				nBil(11, 1);
			}
			else if (n == 8)
			{
				nBil(11, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 12)
		{
			if (n == 1)
			{
				nBil(9, 2);
			}
			else if (n == 2)
			{
				nBil(11, 2);
			}
			else if (n == 3)
			{
				nBil(11, 2);
			}
			else if (n == 4)
			{
				nBil(9, 3);
			}
			else if (n == 5)
			{
				nBil(11, 1);
			}
			else if (n == 6)
			{
				nBil(11, 3);
			}
			else if (n == 7)
			{
				nBil(9, 1);
			}
			else if (n == 8)
			{
				nBil(9, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 13)
		{
			if (n == 1)
			{
				nBil(9, 4);
			}
			else if (n == 2)
			{
				nBil(9, 1);
			}
			else if (n == 3)
			{
				nBil(11, 1);
			}
			else if (n == 4)
			{
				nBil(7, 4);
			}
			else if (n == 5)
			{
				nBil(9, 2);
			}
			else if (n == 6)
			{
				nBil(11, 1);
			}
			else if (n == 7)
			{
				nBil(7, 1);
			}
			else if (n == 8)
			{
				nBil(7, 2);
			}
			else if (n == 9)
			{
				nBil(30, 4);
			}
		}
		else if (b == 14)
		{
			// Section 14 is the longest with 10 slots; slots 11–31 stay at 33.
			if (n == 1)
			{
				nBil(11, 2);
			}
			else if (n == 2)
			{
				nBil(11, 1);
			}
			else if (n == 3)
			{
				nBil(9, 1);
			}
			else if (n == 4)
			{
				nBil(11, 1);
			}
			else if (n == 5)
			{
				nBil(14, 1);
			}
			else if (n == 6)
			{
				nBil(9, 3);
			}
			else if (n == 7)
			{
				nBil(7, 1);
			}
			else if (n == 8)
			{
				nBil(7, 4);
			}
			else if (n == 9)
			{
				nBil(7, 2);
			}
			else if (n == 10)
			{
				nBil(7, 4);
			}
		}
	}
}
