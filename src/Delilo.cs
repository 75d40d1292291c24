/*
 * Delivers the song's data to the static Saz fields once per request: Update calls bilgiAl only
 * while Saz.grvS is 1 to 3, and bilgiAl ends by adding 10 so the request is not handled again. A
 * value of 1 first sets the lyrics, Saz.blmAdt and the section plan. Values 1 and 2 then read the
 * current section from the plan at Saz.sycBlm, while 3 keeps Saz.gecerliBol as given.
 * notalariYukle finally writes that section's notes and durations into slots 1 to 31.
 */
using UnityEngine;

[System.Serializable]
public class Delilo : MonoBehaviour 
{
public string tAdi = "Delilo";
		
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
			// 49 entries, indexes 0 to 48: a leading 0, then 1,2,1,2,1,2,3,2,4,5,4,5 three times,
			// and a closing run that replaces the 4,5 pairs with 1,2.
			Saz.bolumPlani = new int[]{0, 1, 2, 1, 2, 1, 2, 3, 2, 4, 5, 4, 5, 1, 2, 1, 2, 1, 2, 3, 2, 4, 5, 4, 5, 1, 2, 1, 2, 1, 2, 3, 2, 4, 5, 4, 5, 1, 2, 1, 2, 1, 2, 3, 2, 1, 2, 1, 2};
		}
		if(Saz.grvS != 3)
		{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		Saz.grvS += 10;
	}

	public virtual void notalariYukle()
	{
		// Slots the section doesn't reach keep 33; section 4 has 11 notes, so slots 12 to 31 keep
		// it.
		for(int a = 1; a < 32; a++)
		{
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		Saz.blmAdt = 5;
		Saz.tSoz = "Dam başında duran kız(+1) W" + "Az derdim artıran kız (+2) W" + "Ben yaralı bir kuşum (+1) W" + "Bana tuzak kuran kız (+2) W" + " W" +
			"Dam başında dolanır (+1)  W" + "İçtim başım bulanır (+2) W" + "Sen orada ben burda (+1) W" + "Buna can mı dayanır (+2) W" + " W" +
			"Damdan küze indirdim (+1) W" + "Süze süze indirdim (+2) W" + "Kırk ayak merdivenden (+1) W" + "Yari bize indirdim (+2) W" + " W" +
			"1(Delilo Delilo hayranım)W" + "2(Delilo Delilo kurbanım)";
	}

	/// <summary>
	/// Writes to slot nn, so it depends on turNota having set nn first.
	/// </summary>
	public void nBil(int n, int s)
	{Saz.nota[nn] = n; Saz.sure[nn] = s;}
	
	public virtual void turNota (int b, int n)
	{nn = n;
		// Every section's durations total 16; sections 1 and 2 differ only in note 1, 14 against
		// 11.
		if(b == 1)
		{
		if (n == 1) nBil(14, 1); else if (n == 2) nBil(14, 1); else if (n == 3) nBil(11, 1); else if (n == 4) nBil(11, 1); else if (n == 5) nBil(14, 1); else if (n == 6) nBil(17, 1); else if (n == 7) nBil(11, 1); else if (n == 8) nBil(11, 1); else if (n == 9) nBil(14, 1); else if (n == 10) nBil(14, 1); else if (n == 11) nBil(10, 2); else if (n == 12) nBil(11, 2); else if (n == 13) nBil(30, 2);}

		else if(b == 2)
		{
		if (n == 1) nBil(11, 1); else if (n == 2) nBil(14, 1); else if (n == 3) nBil(11, 1); else if (n == 4) nBil(11, 1); else if (n == 5) nBil(14, 1); else if (n == 6) nBil(17, 1); else if (n == 7) nBil(11, 1); else if (n == 8) nBil(11, 1); else if (n == 9) nBil(14, 1); else if (n == 10) nBil(14, 1); else if (n == 11) nBil(10, 2); else if (n == 12) nBil(11, 2); else if (n == 13) nBil(30, 2);}

		else if(b == 3)
		{if (n == 1) nBil(11, 1); else if (n == 2) nBil(14, 1); else if (n == 3) nBil(17, 1); else if (n == 4) nBil(14, 1); else if (n == 5) nBil(17, 1); else if (n == 6) nBil(17, 1); else if (n == 7) nBil(14, 1); else if (n == 8) nBil(14, 1); else if (n == 9) nBil(14, 1); else if (n == 10) nBil(14, 1); else if (n == 11) nBil(10, 1); else if (n == 12) nBil(14, 1); else if (n == 13) nBil(11, 2); else if (n == 14) nBil(30, 2);}

		else if(b == 4)
		{if (n == 1) nBil(11, 2); else if (n == 2) nBil(11, 1); else if (n == 3) nBil(14, 1); else if (n == 4) nBil(17, 1); else if (n == 5) nBil(17, 1); else if (n == 6) nBil(14, 2); else if (n == 7) nBil(17, 1); else if (n == 8) nBil(17, 1); else if (n == 9) nBil(14, 2); else if (n == 10) nBil(17, 1); else if (n == 11) nBil(17, 3);}

		else if(b == 5)
		{if (n == 1) nBil(11, 2); else if (n == 2) nBil(11, 1); else if (n == 3) nBil(14, 1); else if (n == 4) nBil(17, 1); else if (n == 5) nBil(17, 1); else if (n == 6) nBil(11, 2); else if (n == 7) nBil(14, 1); else if (n == 8) nBil(14, 1); else if (n == 9) nBil(11, 2); else if (n == 10) nBil(11, 2); else if (n == 11) nBil(30, 2);}
	}
	
	public virtual void Main ()
	{
	}
}
