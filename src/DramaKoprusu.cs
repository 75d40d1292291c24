/*
 * Provides this song's section data through the static Saz fields. Update watches Saz.grvS and,
 * for 1 to 3, runs bilgiAl. A value of 1 adds the lyrics, Saz.blmAdt and the section plan, and
 * values 1 and 2 set Saz.gecerliBol from the plan entry at Saz.sycBlm. All three values then
 * refill Saz.nota and Saz.sure through notalariYukle and turNota. The final increase of grvS by 10
 * closes the request, so a component whose Update runs later finds nothing to do.
 */
using UnityEngine;

[System.Serializable]
public class DramaKoprusu : MonoBehaviour
{
public string tAdi = "Drama Köprüsü";
	
	/// <summary>
	/// Slot that nBil writes, set by turNota on each call.
	/// </summary>
	int nn;
	public virtual void Update ()
	{
		if(Saz.grvS > 0 && Saz.grvS < 4)
		{bilgiAl();}
		
	}
		
	public virtual void bilgiAl()
	{
		if(Saz.grvS == 1)
		{
			turBilgisi();
			// 33 entries, indexes 0 to 32: 4,5,4,6 once, then 1,2,3,4,5,4,6 four times.
			Saz.bolumPlani = new int[]{0, 4, 5, 4, 6, 1, 2, 3, 4, 5, 4, 6, 1, 2, 3, 4, 5, 4, 6, 1, 2, 3, 4, 5, 4, 6, 1, 2, 3, 4, 5, 4, 6};
		}
		// grvS 3 skips the lookup and reloads whatever section gecerliBol already holds.
		if(Saz.grvS != 3)
		{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Section 5 has the most notes, 18, so slots 19 to 31 stay at 33 for every section.
		for(int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		// Six matches the sections turNota defines.
		Saz.blmAdt = 6;
		// Lines end in W, with a lone W between stanzas.
		Saz.tSoz = "Drama köprüsü Hasan dardır geçilmez W" + "Soğuktur suları Hasan bir tas içilmez W" + "At martinini Debreli Hasan dağlar inlesin W" + "Drama mahpusunda Hasan Karakedi dinlesin W" + " W" +
			"Mezar taşlarını Hasan koyun mu sandın W" + "Adam öldürmeyi Hasan oyun mu sandın W" + "At martinini Debreli Hasan dağlar inlesin W" + "Drama mahpusunda Hasan dostlar dinlesin W" + " W" +
			"Drama köprüsü Hasan dardır daracık W" + "Çok istemem Yanko Çorbacı bin beş yüz liracık W" + "At martinini Debreli Hasan dağlar inlesin W" + "Drama mahpusunda Hasan Karakedi dinlesin W" + " W" +
			"Drama köprüsünü Hasan gece mi geçtin W" + "Ecel şerbetini Hasan ölmeden mi içtin W" + "At martinini Debreli Hasan dağlar inlesin W" + "Drama mahpusunda Hasan dostlar dinlesin";
	}

	public void nBil(int n, int s)
	{Saz.nota[nn] = n; Saz.sure[nn] = s;}
	
	/// <summary>
	/// The branch chain selects the section, then the slot; nBil stores one note and duration for
	/// slot n.
	/// </summary>
	public virtual void turNota (int b, int n)
	{nn = n;
		// Every section's durations total 20; sections 2 and 3 share their first 8 notes, and
		// sections 5 and 6 their first 9.
		if(b == 1)
		{if (n == 1)nBil(14, 2); else if (n == 2)nBil(30, 1); else if (n == 3)nBil(17, 2); else if (n == 4)nBil(18, 2); else if (n == 5)nBil(17, 2); else if (n == 6)nBil(30, 1); else if (n == 7)nBil(14, 2); else if (n == 8)nBil(30, 1); else if (n == 9)nBil(14, 2); else if (n == 10)nBil(14, 2); else if (n == 11)nBil(11, 2); else if (n == 12)nBil(30, 1);}
		
		else if(b == 2)
		{if (n == 1)nBil(14, 2); else if (n == 2)nBil(30, 1); else if (n == 3)nBil(17, 2); else if (n == 4)nBil(17, 1); else if (n == 5)nBil(21, 1); else if (n == 6)nBil(17, 1); else if (n == 7)nBil(17, 1); else if (n == 8)nBil(14, 1); else if (n == 9)nBil(14, 1); else if (n == 10)nBil(30, 2); else if (n == 11)nBil(30, 2); else if (n == 12)nBil(14, 2); else if (n == 13)nBil(11, 2); else if (n == 14)nBil(30, 1);}
		
		else if(b == 3)
		{if (n == 1)nBil(14, 2); else if (n == 2)nBil(30, 1); else if (n == 3)nBil(17, 2); else if (n == 4)nBil(17, 1); else if (n == 5)nBil(21, 1); else if (n == 6)nBil(17, 1); else if (n == 7)nBil(17, 1); else if (n == 8)nBil(14, 1); else if (n == 9)nBil(14, 2); else if (n == 10)nBil(30, 2); else if (n == 11)nBil(30, 2); else if (n == 12)nBil(30, 2); else if (n == 13)nBil(30, 2);}
		
		else if(b == 4)
		{if (n == 1)nBil(17, 1); else if (n == 2)nBil(17, 1); else if (n == 3)nBil(11, 2); else if (n == 4)nBil(17, 1); else if (n == 5)nBil(14, 2); else if (n == 6)nBil(9, 2); else if (n == 7)nBil(14, 1); else if (n == 8)nBil(11, 1); else if (n == 9)nBil(11, 1); else if (n == 10)nBil(7, 2); else if (n == 11)nBil(11, 1); else if (n == 12)nBil(9, 2); else if (n == 13)nBil(7, 2); else if (n == 14)nBil(30, 1);}
		
		else if(b == 5)
		{if (n == 1)nBil(7, 2); else if (n == 2)nBil(11, 1); else if (n == 3)nBil(11, 1); else if (n == 4)nBil(9, 1); else if (n == 5)nBil(11, 1); else if (n == 6)nBil(14, 1); else if (n == 7)nBil(9, 1); else if (n == 8)nBil(9, 1); else if (n == 9)nBil(7, 1); else if (n == 10)nBil(7, 1); else if (n == 11)nBil(30, 2); else if (n == 12)nBil(17, 1); else if (n == 13)nBil(17, 1); else if (n == 14)nBil(14, 1); else if (n == 15)nBil(17, 1); else if (n == 16)nBil(11, 1); else if (n == 17)nBil(14, 1); else if (n == 18)nBil(30, 1);}

		else if(b == 6)
		{if (n == 1)nBil(7, 2); else if (n == 2)nBil(11, 1); else if (n == 3)nBil(11, 1); else if (n == 4)nBil(9, 1); else if (n == 5)nBil(11, 1); else if (n == 6)nBil(14, 1); else if (n == 7)nBil(9, 1); else if (n == 8)nBil(9, 1); else if (n == 9)nBil(7, 1); else if (n == 10)nBil(7, 2); else if (n == 11)nBil(30, 2); else if (n == 12)nBil(30, 2); else if (n == 13)nBil(30, 2); else if (n == 14)nBil(30, 2);}
	}
		
	public virtual void Main ()
	{
	}
}
