/*
 * Loads one song's notes and lyrics into static fields of Saz, driven by the request value
 * Saz.grvS. Each frame Update checks for a pending request (grvS 1 to 3). bilgiAl then may set the
 * lyrics, section count and section plan, picks the current section, and has notalariYukle fill
 * slots 1 to 31 of Saz.nota and Saz.sure from the fixed table in turNota. Adding 10 to grvS marks
 * the request as handled, so each request loads only once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class YolVerDaglar : MonoBehaviour
{
	/// <summary>
	/// Slot index that turNota stores before each nBil call, so nBil writes to the slot being
	/// filled.
	/// </summary>
	private int nn;
	public string tAdi;
	
	public YolVerDaglar() : base() 
	{
		tAdi = "Yol Ver Dağlar";
	}
	
	public virtual void Update()
	{
		// Only 1, 2 and 3 start a load. After bilgiAl adds 10 the value is out of this range, and
		// Update does nothing until other code sets it back.
		if ((Saz.grvS > 0) && (Saz.grvS < 4))
		{
			bilgiAl();
		}
	}
	
	public virtual void bilgiAl()
	{
		// State 1 starts the song. The lyrics, section count and plan are set before the section
		// lookup below, so bolumPlani is ready when it is read.
		if (Saz.grvS == 1)
		{
			turBilgisi();
			// Each entry is a section number for turNota, indexed by Saz.sycBlm; the plan has 31
			// entries. Entry 0 holds 0, which matches no section in turNota, so it leaves every
			// slot at the filler value.
			Saz.bolumPlani = new[] {0, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 4, 5, 6, 3, 4, 5, 6};
		}
		// State 3 keeps the current Saz.gecerliBol and only reloads its notes. States 1 and 2 look
		// up the section for Saz.sycBlm in the plan.
		if (Saz.grvS == 3)
		{
		}
		else
		{
			// For example, sycBlm 9 selects entry 9 of the plan, which is section 1.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Moves 1 to 11, 2 to 12 and 3 to 13, all outside the range Update checks.
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle()
	{
		// Slots run from 1 to 31; this loop never writes slot 0.
		for (int a = 1; a < 32; a++)
		{
			// Each slot is first reset to 33 so slots the new section leaves undefined don't keep
			// values from the previous section. turNota then overwrites the slots it defines.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}
	
	public virtual void turBilgisi()
	{
		Saz.blmAdt = 6;
		// Each lyric line ends with " W". A line holding only " W" separates the four stanzas, and
		// the last line has no marker.
		Saz.tSoz = "Başı duman pare pare W" + "Yol ver dağlar yol ver bana W" + "Gönlüm gitmek ister yara W" + "Yol ver dağlar yol ver bana W" + " W" + "Ömrümün uzun yolu W" +
		"Geçip gitsem yare doğru W" + "Gözlerim yaş dolu dolu W" + "Yol ver dağlar yol ver bana W" + " W" + "Aşık olmak benim karım W" +
		"Çok aradım nazlı yarim W" + "Dudu dillim sitemkarım W" + "Yol ver dağlar yol ver bana W" + " W" + "Karlı dağından esmedim W" +
		"Ben o yare hiç küsmedim W" + "Daha umudum kesmedim W" + "Yol ver dağlar yol ver bana ";
	}
	
	/// <summary>
	/// Writes value n and duration s into the slot set by the last turNota call. Before any turNota
	/// call nn is 0, so the write goes to slot 0.
	/// </summary>
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	/// <summary>
	/// Fixed table keyed by section b (1 to 6) and slot n, passing a value and a duration of 1, 2
	/// or 4 to nBil. Sections 1, 3, 4 and 5 define 16 slots, section 2 defines 13 and section 6
	/// defines 15. Any other b or n writes nothing, so that slot keeps the 33 set by notalariYukle.
	/// </summary>
	public virtual void turNota(int b, int n)
	{
		nn = n;
		if (b == 1)
		{
			if (n == 1)
			{
				nBil(21, 1);
			}
			else if (n == 2)
			{
				nBil(20, 1);
			}
			else if (n == 3)
			{
				nBil(21, 2);
			}
			else if (n == 4)
			{
				nBil(17, 2);
			}
			else if (n == 5)
			{
				nBil(21, 4);
			}
			else if (n == 6)
			{
				nBil(20, 2);
			}
			else if (n == 7)
			{
				nBil(20, 2);
			}
			else if (n == 8)
			{
				nBil(17, 2);
			}
			else if (n == 9)
			{
				nBil(17, 4);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(21, 1);
			}
			else if (n == 12)
			{
				nBil(20, 1);
			}
			else if (n == 13)
			{
				nBil(21, 1);
			}
			else if (n == 14)
			{
				nBil(17, 1);
			}
			else if (n == 15)
			{
				nBil(21, 4);
			}
			else if (n == 16)
			{
				nBil(30, 2);
			}
		}
		else if (b == 2)
		{
			if (n == 1)
			{
				nBil(18, 1);
			}
			else if (n == 2)
			{
				nBil(17, 1);
			}
			else if (n == 3)
			{
				nBil(18, 2);
			}
			else if (n == 4)
			{
				nBil(14, 2);
			}
			else if (n == 5)
			{
				nBil(18, 4);
			}
			else if (n == 6)
			{
				nBil(17, 2);
			}
			else if (n == 7)
			{
				nBil(17, 2);
			}
			else if (n == 8)
			{
				nBil(14, 2);
			}
			else if (n == 9)
			{
				nBil(14, 4);
			}
			else if (n == 10)
			{
				nBil(14, 4);
			}
			else if (n == 11)
			{
				nBil(14, 2);
			}
			else if (n == 12)
			{
				nBil(14, 2);
			}
			else if (n == 13)
			{
				nBil(30, 4);
			}
		}
		else if (b == 3)
		{
			if (n == 1)
			{
				nBil(14, 1);
			}
			else if (n == 2)
			{
				nBil(17, 1);
			}
			else if (n == 3)
			{
				nBil(18, 2);
			}
			else if (n == 4)
			{
				nBil(14, 2);
			}
			else if (n == 5)
			{
				nBil(18, 4);
			}
			else if (n == 6)
			{
				nBil(17, 2);
			}
			else if (n == 7)
			{
				nBil(17, 2);
			}
			else if (n == 8)
			{
				nBil(14, 2);
			}
			else if (n == 9)
			{
				nBil(14, 4);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(17, 1);
			}
			else if (n == 12)
			{
				nBil(14, 1);
			}
			else if (n == 13)
			{
				nBil(17, 1);
			}
			else if (n == 14)
			{
				nBil(11, 1);
			}
			else if (n == 15)
			{
				nBil(17, 2);
			}
			else if (n == 16)
			{
				nBil(30, 4);
			}
		}
		else if (b == 4)
		{
			if (n == 1)
			{
				nBil(17, 1);
			}
			else if (n == 2)
			{
				nBil(11, 1);
			}
			else if (n == 3)
			{
				nBil(17, 2);
			}
			else if (n == 4)
			{
				nBil(11, 2);
			}
			else if (n == 5)
			{
				nBil(17, 4);
			}
			else if (n == 6)
			{
				nBil(14, 2);
			}
			else if (n == 7)
			{
				nBil(14, 2);
			}
			else if (n == 8)
			{
				nBil(11, 2);
			}
			else if (n == 9)
			{
				nBil(11, 4);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(14, 1);
			}
			else if (n == 12)
			{
				nBil(11, 1);
			}
			else if (n == 13)
			{
				nBil(14, 1);
			}
			else if (n == 14)
			{
				nBil(9, 1);
			}
			else if (n == 15)
			{
				nBil(14, 2);
			}
			else if (n == 16)
			{
				nBil(30, 4);
			}
		}
		else if (b == 5)
		{
			if (n == 1)
			{
				nBil(7, 1);
			}
			else if (n == 2)
			{
				nBil(9, 1);
			}
			else if (n == 3)
			{
				nBil(14, 2);
			}
			else if (n == 4)
			{
				nBil(9, 2);
			}
			else if (n == 5)
			{
				nBil(14, 4);
			}
			else if (n == 6)
			{
				nBil(11, 2);
			}
			else if (n == 7)
			{
				nBil(11, 2);
			}
			else if (n == 8)
			{
				nBil(9, 2);
			}
			else if (n == 9)
			{
				nBil(9, 4);
			}
			else if (n == 10)
			{
				nBil(30, 2);
			}
			else if (n == 11)
			{
				nBil(11, 1);
			}
			else if (n == 12)
			{
				nBil(9, 1);
			}
			else if (n == 13)
			{
				nBil(11, 1);
			}
			else if (n == 14)
			{
				nBil(7, 1);
			}
			else if (n == 15)
			{
				nBil(11, 2);
			}
			else if (n == 16)
			{
				nBil(30, 4);
			}
		}
		else if (b == 6)
		{
			if (n == 1)
			{
				nBil(11, 1);
			}
			else if (n == 2)
			{
				nBil(7, 1);
			}
			else if (n == 3)
			{
				nBil(11, 2);
			}
			else if (n == 4)
			{
				nBil(7, 2);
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
				nBil(9, 2);
			}
			else if (n == 8)
			{
				nBil(7, 2);
			}
			else if (n == 9)
			{
				nBil(7, 4);
			}
			else if (n == 10)
			{
				nBil(7, 4);
			}
			else if (n == 11)
			{
				nBil(7, 2);
			}
			else if (n == 12)
			{
				nBil(7, 2);
			}
			else if (n == 13)
			{
				nBil(30, 4);
			}
			else if (n == 14)
			{
				nBil(30, 4);
			}
			else if (n == 15)
			{
				nBil(30, 4);
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
