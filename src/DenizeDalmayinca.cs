/*
 * Fills the static Saz fields with this song when Saz.grvS asks for it. Update hands values 1 to 3
 * to bilgiAl, which on 1 sets the lyrics, Saz.blmAdt and a 25-entry plan, and on 1 or 2 takes
 * Saz.gecerliBol from the plan at Saz.sycBlm. It then rewrites Saz.nota and Saz.sure for that
 * section and raises grvS by 10. That raise ends the request, so only the watching component that
 * runs first acts on it.
 */
using UnityEngine;

[System.Serializable]
public class DenizeDalmayinca : MonoBehaviour
{
public string tAdi = "Denize Dalmayınca";

	/// <summary>
	/// Carries the slot from turNota into nBil.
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
			// The song opens with sections 3,4,3,4 before 1 and 2 appear; sycBlm must stay within
			// 0 to 24.
			Saz.bolumPlani = new int[]{0, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4};
		}
		if(Saz.grvS != 3)
		{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// The longest sections have 17 notes, so slots 18 to 31 keep the 33 set here.
		for(int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 4;
		// Each line ends with a tab and W; a lone W separates stanzas.
		Saz.tSoz = "Denize dalmayınca\tW" + "Bir balık almayınca\tW" + "Biz burdan kalkmayız\tW" + "Gök kandil olmayınca\tW" + "W" +
			"Denize dalayım mı\tW" + "Bir balık alayım mı\tW" + "Ay battı güneş doğdu\tW" + "Daha yalvarayım mı\tW" + "W" +
			"Söğüt altı serindir\tW" + "Dibi pekte derindir\tW" + "Ben sevdim eller aldı\tW" + "Bunun sonu ölümdür\tW" + "W" +
			"Aman aman Alim nerdesin\tW" + "Aman kaldır camın perdesin\tW" + "Aman benim gibi dertli misin\tW";
	}

	public void nBil(int n, int s)
	{Saz.nota[nn] = n; Saz.sure[nn] = s;}

	public virtual void turNota (int b, int n)
	{nn = n;
		// Every section's durations total 32; sections 2, 3 and 4 share notes 9 to 17, and
		// sections 3 and 4 differ only at note 2, 10 against 11.
		if(b == 1)
		{if (n == 1)nBil(10, 4); else if (n == 2)nBil(20, 2); else if (n == 3)nBil(20, 2); else if (n == 4)nBil(20, 2); else if (n == 5)nBil(20, 4); else if (n == 6)nBil(14, 2); else if (n == 7)nBil(20, 3); else if (n == 8)nBil(23, 1); else if (n == 9)nBil(21, 2); else if (n == 10)nBil(23, 2); else if (n == 11)nBil(20, 2); else if (n == 12)nBil(21, 2); else if (n == 13)nBil(17, 2); else if (n == 14)nBil(14, 2);}

		else if(b == 2)
		{if (n == 1)nBil(21, 1); else if (n == 2)nBil(20, 1); else if (n == 3)nBil(21, 2); else if (n == 4)nBil(17, 2); else if (n == 5)nBil(14, 2); else if (n == 6)nBil(14, 2); else if (n == 7)nBil(14, 1); else if (n == 8)nBil(17, 1); else if (n == 9)nBil(14, 2); else if (n == 10)nBil(11, 2); else if (n == 11)nBil(14, 2); else if (n == 12)nBil(16, 1); else if (n == 13)nBil(14, 1); else if (n == 14)nBil(11, 2); else if (n == 15)nBil(11, 2); else if (n == 16)nBil(10, 4); else if (n == 17)nBil(10, 4);}

		else if(b == 3)
		{if (n == 1)nBil(10, 1); else if (n == 2)nBil(10, 1); else if (n == 3)nBil(7, 2); else if (n == 4)nBil(10, 2); else if (n == 5)nBil(11, 2); else if (n == 6)nBil(14, 2); else if (n == 7)nBil(14, 1); else if (n == 8)nBil(16, 1); else if (n == 9)nBil(14, 2); else if (n == 10)nBil(11, 2); else if (n == 11)nBil(14, 2); else if (n == 12)nBil(16, 1); else if (n == 13)nBil(14, 1); else if (n == 14)nBil(11, 2); else if (n == 15)nBil(11, 2); else if (n == 16)nBil(10, 4); else if (n == 17)nBil(10, 4);}

		else if(b == 4)
		{if (n == 1)nBil(10, 1); else if (n == 2)nBil(11, 1); else if (n == 3)nBil(7, 2); else if (n == 4)nBil(10, 2); else if (n == 5)nBil(11, 2); else if (n == 6)nBil(14, 2); else if (n == 7)nBil(14, 1); else if (n == 8)nBil(16, 1); else if (n == 9)nBil(14, 2); else if (n == 10)nBil(11, 2); else if (n == 11)nBil(14, 2); else if (n == 12)nBil(16, 1); else if (n == 13)nBil(14, 1); else if (n == 14)nBil(11, 2); else if (n == 15)nBil(11, 2); else if (n == 16)nBil(10, 4); else if (n == 17)nBil(10, 4);}
	}
		
	public virtual void Main ()
	{
	}
}
