/*
 * Serves one song's data through the static Saz fields: Update runs bilgiAl only while Saz.grvS is
 * 1, 2 or 3. Value 1 also writes the lyrics, section count and plan. Values 1 and 2 take the
 * section at plan position Saz.sycBlm. Then notalariYukle fills Saz.nota and Saz.sure for that
 * section. Adding 10 to grvS takes it out of range, so each request is served once and other
 * components checking the same range skip it.
 */
using UnityEngine;

[System.Serializable]
public class DegmenBenimGamli : MonoBehaviour
{
public string tAdi = "Değmen Benim Gamlı Yaslı Gönlüme";

	/// <summary>
	/// Slot being written; turNota sets it before nBil reads it.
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
			// Entry 0 has no branch in turNota, so sycBlm 0 gives a section with every slot at 33;
			// valid indexes are 0 to 30.
			Saz.bolumPlani = new int[]{0, 5, 6, 7, 5, 6, 7, 1, 2, 3, 1, 2, 4, 5, 6, 7, 5, 6, 7, 1, 2, 3, 1, 2, 4, 5, 6, 7, 5, 6, 7};
		}
		// On grvS 3 the section already in gecerliBol is reloaded.
		if(Saz.grvS != 3)
		{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Every slot from 1 to 31 starts at 33, and only the section's own notes overwrite it:
		// section 3 has three notes, so slots 4 to 31 stay 33.
		for(int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 7;
		Saz.tSoz = "Değmen benim gamlı yaslı gönlüme W" + "Ben bir selvi boylu yardan ayrıldım... W" + "W" +
			"Evvel bağban idim dostun bağında W" + "Talan vurdu ayva nardan ayrıldım... W" + "W" +
			"Garip kaldım simdi gurbet ellerde W" + "Ben gönlümü çalan yardan ayrıldım... W" + "W" +
			"Çok ağladım mecnun gibi çöllerde W" + "Ferhat gibi nazlı yardan ayrıldım...";
	}

	public void nBil(int n, int s)
	{Saz.nota[nn] = n; Saz.sure[nn] = s;}

	public virtual void turNota (int b, int n)
	{nn = n;
		// Durations total 32 in sections 1, 5, 6 and 7, 12 in section 2, and 4 in sections 3 and
		// 4.
		if(b == 1)
		{if (n == 1) nBil(30, 4); else if (n == 2) nBil(13, 2); else if (n == 3) nBil(14, 2);
		 else if (n == 4) nBil(17, 2); else if (n == 5) nBil(17, 4); else if (n == 6) nBil(30, 2); else if (n == 7) nBil(17, 2);
		 else if (n == 8) nBil(17, 4); else if (n == 9) nBil(30, 2); else if (n == 10) nBil(17, 2); else if (n == 11) nBil(17, 4);
		 else if (n == 12) nBil(30, 2);}
		
		else if(b == 2)
		{if (n == 1) nBil(17, 2); else if (n == 2) nBil(14, 2); else if (n == 3) nBil(18, 2);
		 else if (n == 4) nBil(17, 2); else if (n == 5) nBil(17, 4);}
		
		else if(b == 3)
		{if (n == 1) nBil(11, 1); else if (n == 2) nBil(9, 1); else if (n == 3) nBil(7, 2);}
		
		else if(b == 4)
		{if (n == 1) nBil(18, 1); else if (n == 2) nBil(17, 1); else if (n == 3) nBil(18, 2);}
		
		else if(b == 5)
		{if (n == 1) nBil(30, 4); else if (n == 2) nBil(17, 2); else if (n == 3) nBil(18, 2);
		 else if (n == 4) nBil(18, 2); else if (n == 5) nBil(17, 2); else if (n == 6) nBil(18, 2);
		 else if (n == 7) nBil(17, 2); else if (n == 8) nBil(17, 2); else if (n == 9) nBil(17, 4);
		 else if (n == 10) nBil(14, 2); else if (n == 11) nBil(14, 2); else if (n == 12) nBil(13, 2);
		 else if (n == 13) nBil(14, 4);}
		
		else if(b == 6)
		{if (n == 1) nBil(14, 4); else if (n == 2) nBil(30, 2); else if (n == 3) nBil(13, 2); 
		 else if (n == 4) nBil(17, 2); else if (n == 5) nBil(14, 2); else if (n == 6) nBil(14, 2);
		 else if (n == 7) nBil(13, 2); else if (n == 8) nBil(13, 4); else if (n == 9) nBil(30, 2);
		 else if (n == 10) nBil(8, 2); else if (n == 11) nBil(14, 2); else if (n == 12) nBil(13, 2);
		 else if (n == 13) nBil(13, 2); else if (n == 14) nBil(8, 2);}
		
		else if(b == 7)
		{if (n == 1) nBil(8, 4); else if (n == 2) nBil(30, 2); else if (n == 3) nBil(7, 2);
		 else if (n == 4) nBil(13, 2); else if (n == 5) nBil(8, 2); else if (n == 6) nBil(8, 2);
		 else if (n == 7) nBil(7, 2); else if (n == 8) nBil(7, 4); else if (n == 9) nBil(30, 4);
		 else if (n == 10) nBil(7, 4); else if (n == 11) nBil(7, 4);}


	}

	public virtual void Main ()
	{
	}
}
