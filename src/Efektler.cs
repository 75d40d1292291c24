/*
 * Serves each request flagged in Saz.grvE by filling the first ten slots of the static arrays
 * Saz.eZmn and Saz.enst with one numbered pattern for the current Saz.orkestraNo, taken from
 * hard-coded per-orkestra tables. A value of 1 first counts the orkestra's patterns and then loads
 * the next one. A value of 2 only loads the next one, cycling back to pattern 1 after the last.
 * The shared field n is both loop counter and slot index: efektler clears slot n and routes to an
 * orkestra table, and that table calls eBil for its entry matching n. Slots without an entry stay
 * at -1.
 */
using UnityEngine;

[System.Serializable]
public class Efektler : MonoBehaviour
{
	/// <summary>
	/// efektler, eBil and every table read n, so it must hold the target slot before each efektler
	/// call; after a load it is left at 10.
	/// </summary>
	int n, no;
	/// <summary>
	/// efektNo is the pattern loaded last, which is 0 before the first load and after a recount.
	/// efektSayisi is the highest pattern number efektSayisiAl found, or 0 when there is none.
	/// </summary>
	int efektNo, efektSayisi;
	/// <summary>
	/// Polls every frame but acts only when Saz.grvE is 1 or 2. orkestraEfektiAl sets it to 5, so
	/// each request is served in one frame and a 1 never also triggers the check for 2.
	/// </summary>
	public virtual void Update()
	{
		if (Saz.grvE == 1)
		{
			// The count must come first, since orkestraEfektiAl wraps efektNo against efektSayisi;
			// with efektNo reset to 0, the load that follows is pattern 1.
			efektSayisiAl();
			orkestraEfektiAl();
		}
		if (Saz.grvE == 2) orkestraEfektiAl();
	}
	
	public virtual void orkestraEfektiAl()
	{
		Saz.grvE=5;
		// Example: with efektSayisi 5 (orkestra31), successive loads give 1, 2, 3, 4, 5, 1. With
		// efektSayisi 0, as for an empty or unmatched orkestra, efektNo is 1 every time and all
		// slots end at -1.
		efektNo++;if(efektNo>efektSayisi)efektNo=1;
		// Slots 0 to 9 are written, so Saz.eZmn and Saz.enst need at least ten elements or
		// indexing throws.
		for(n=0;n<10;n++)	efektler(Saz.orkestraNo,efektNo);
	}
	/// <summary>
	/// Probes patterns 1 to 11 with n held at 0 and keeps the last one whose table fills slot 0;
	/// every shown pattern defines an n == 0 entry. Example: orkestra48 defines patterns 1 to 9, so
	/// efektSayisi becomes 9, while orkestra23 defines none and it stays 0.
	/// </summary>
	public virtual void efektSayisiAl()
	{
		// n must be 0 so each probe touches only slot 0, and efektNo returns to 0 so the next load
		// restarts at pattern 1.
		n=0;efektNo=0;efektSayisi=0;
		for(int i=1;i<12;i++)
		{
			efektler(Saz.orkestraNo,i);
			// Each probe first sets slot 0 to -1, so a value above -1 shows the pattern exists;
			// every shown first value is at least 6. The highest existing number wins even if
			// lower numbers are missing. Slot 0 keeps the pattern 11 probe until the following
			// load overwrites it.
			if(Saz.eZmn[0]>-1)efektSayisi=i;
		}
	}
	/// <summary>
	/// Only eZmn[n] is reset to -1; enst[n] keeps its earlier value, so eZmn[n] alone shows whether
	/// a slot is filled.
	/// </summary>
	public virtual void efektler(int no, int eNo)
	{ 
		Saz.eZmn[n]=-1;
		// Handled orkestra numbers are 1–8, 11–14, 21–24, 31–34 and 41–48. Any other number, such
		// as 9 or 20, matches no branch and leaves the slot at -1.
		if(no==1)orkestra1(eNo);
	else 	if(no==2)orkestra2(eNo);
	else 	if(no==3)orkestra3(eNo);
	else 	if(no==4)orkestra4(eNo);
	else 	if(no==5)orkestra5(eNo);
	else 	if(no==6)orkestra6(eNo);
	else 	if(no==7)orkestra7(eNo);
	else 	if(no==8)orkestra8(eNo);
	else 	if(no==11)orkestra11(eNo);
	else 	if(no==12)orkestra12(eNo);
	else 	if(no==13)orkestra13(eNo);
	else 	if(no==14)orkestra14(eNo);
	else 	if(no==21)orkestra21(eNo);
	else 	if(no==22)orkestra22(eNo);
	else 	if(no==23)orkestra23(eNo);
	else 	if(no==24)orkestra24(eNo);
	else 	if(no==31)orkestra31(eNo);
	else 	if(no==32)orkestra32(eNo);
	else 	if(no==33)orkestra33(eNo);
	else 	if(no==34)orkestra34(eNo);
	else 	if(no==41)orkestra41(eNo);
	else 	if(no==42)orkestra42(eNo);
	else 	if(no==43)orkestra43(eNo);
	else 	if(no==44)orkestra44(eNo);
	else 	if(no==45)orkestra45(eNo);
	else 	if(no==46)orkestra46(eNo);
	else 	if(no==47)orkestra47(eNo);
	else 	if(no==48)orkestra48(eNo);
	}
	/// <summary>
	/// Stores one table entry in the current slot n: z goes to Saz.eZmn and d goes to Saz.enst.
	/// </summary>
	public virtual void eBil(int z, int d)
	{ 
		Saz.eZmn[n]=z;
		Saz.enst[n]=d;
	}
	/// <summary>
	/// Every orkestra method has this shape: eNo picks a pattern, and an if-else chain on n picks
	/// that pattern's entry for the current slot. An n past the chain, or an eNo with no branch,
	/// writes nothing. Literals such as 06 are ordinary decimal ints in C#.
	/// </summary>
	public virtual void orkestra1(int eNo)
	{
		if(eNo==1)
		{
			{
				// Pattern 1 fills slots 0 to 6; slots 7 to 9 stay -1.
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(15, 111); else
				if (n == 2) eBil(22, 102); else
				if (n == 3) eBil(30, 103); else
				if (n == 4) eBil(39, 111); else
				if (n == 5) eBil(45, 102); else
				if (n == 6) eBil(56, 111);
			}
		}
		else if(eNo==2)
		{ 
			{
				// Pattern 2 is pattern 1 plus slot 7 holding (10, 103), so it fills slots 0 to 7.
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(15, 111); else
				if (n == 2) eBil(22, 102); else
				if (n == 3) eBil(30, 103); else
				if (n == 4) eBil(39, 111); else
				if (n == 5) eBil(45, 102); else
				if (n == 6) eBil(56, 111); else
				if (n == 7) eBil(10, 103);
			}
		}
	}
	/// <summary>
	/// Both patterns fill slots 0 to 5 and share slot 0, (6, 106).
	/// </summary>
	public virtual void orkestra2(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 106); else
				if (n == 2) eBil(15, 102); else
				if (n == 3) eBil(23, 113); else
				if (n == 4) eBil(45, 100); else
				if (n == 5) eBil(56, 102);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(15, 111); else
				if (n == 2) eBil(22, 102); else
				if (n == 3) eBil(30, 103); else
				if (n == 4) eBil(39, 111); else
				if (n == 5) eBil(45, 102);
			}
		}
	}
	/// <summary>
	/// Pattern 1 fills slots 0 to 4 and pattern 2 fills slots 0 to 5.
	/// </summary>
	public virtual void orkestra3(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(30, 106); else
				if (n == 2) eBil(15, 102); else
				if (n == 3) eBil(23, 111); else
				if (n == 4) eBil(45, 102);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 103); else
				if (n == 2) eBil(15, 111); else
				if (n == 3) eBil(23, 101); else
				if (n == 4) eBil(45, 102); else
				if (n == 5) eBil(56, 110);
			}
		}
	}
	public virtual void orkestra4(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 103); else
				if (n == 2) eBil(15, 111); else
				if (n == 3) eBil(23, 108); else
				if (n == 4) eBil(45, 108); else
				if (n == 5) eBil(56, 110);
			}
		}
		else if(eNo==2)
		{
			{
				// Slots 4 and 5 share first value 10 with different second values; entries are
				// stored per slot, so equal first values are allowed.
				if (n == 0) eBil(06, 110); else
				if (n == 1) eBil(30, 107); else
				if (n == 2) eBil(39, 111); else
				if (n == 3) eBil(23, 111); else
				if (n == 4) eBil(10, 114); else
				if (n == 5) eBil(10, 101);
			}
		}
	}
	/// <summary>
	/// Pattern 1 fills slots 0 to 3 and pattern 2 fills slots 0 to 4; slot 3 is (23, 111) in both.
	/// </summary>
	public virtual void orkestra5(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 107); else
				if (n == 1) eBil(30, 107); else
				if (n == 2) eBil(39, 111); else
				if (n == 3) eBil(23, 111);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 106); else
				if (n == 2) eBil(10, 111); else
				if (n == 3) eBil(23, 111); else
				if (n == 4) eBil(39, 111);
			}
		}
	}
	public virtual void orkestra6(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 222); else
				if (n == 1) eBil(30, 222); else
				if (n == 2) eBil(39, 205); else
				if (n == 3) eBil(55, 222); else
				if (n == 4) eBil(71, 217); else
				if (n == 5) eBil(10, 214);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(15, 111); else
				if (n == 2) eBil(23, 111); else
				if (n == 3) eBil(30, 108); else
				if (n == 4) eBil(39, 107); else
				if (n == 5) eBil(45, 111);
			}
		}
	}
	/// <summary>
	/// Pattern 1 fills slots 0 to 7 and pattern 2 fills slots 0 to 5; in each, the last two slots
	/// are both (10, 122).
	/// </summary>
	public virtual void orkestra7(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 200); else
				if (n == 1) eBil(23, 206); else
				if (n == 2) eBil(30, 200); else
				if (n == 3) eBil(39, 206); else
				if (n == 4) eBil(45, 209); else
				if (n == 5) eBil(10, 206); else
				if (n == 6) eBil(10, 122); else
				if (n == 7) eBil(10, 122);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 200); else
				if (n == 1) eBil(15, 200); else
				if (n == 2) eBil(30, 206); else
				if (n == 3) eBil(23, 203); else
				if (n == 4) eBil(10, 122); else
				if (n == 5) eBil(10, 122);
			}
		}
	}
	/// <summary>
	/// Same slot layout as orkestra7, including the repeated (10, 122) in the last two slots of
	/// each pattern.
	/// </summary>
	public virtual void orkestra8(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(23, 109); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 109); else
				if (n == 4) eBil(45, 108); else
				if (n == 5) eBil(10, 108); else
				if (n == 6) eBil(10, 122); else
				if (n == 7) eBil(10, 122);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(15, 103); else
				if (n == 2) eBil(30, 111); else
				if (n == 3) eBil(23, 111); else
				if (n == 4) eBil(10, 122); else
				if (n == 5) eBil(10, 122);
			}
		}
	}
	/// <summary>
	/// The two six-slot patterns differ only in slots 1 and 2.
	/// </summary>
	public virtual void orkestra11(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 206); else
				if (n == 1) eBil(15, 211); else
				if (n == 2) eBil(23, 203); else
				if (n == 3) eBil(30, 214); else
				if (n == 4) eBil(39, 211); else
				if (n == 5) eBil(45, 205);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 206); else
				if (n == 1) eBil(10, 206); else
				if (n == 2) eBil(23, 205); else
				if (n == 3) eBil(30, 214); else
				if (n == 4) eBil(39, 211); else
				if (n == 5) eBil(45, 205);
			}
		}
	}
	public virtual void orkestra12(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 206); else
				if (n == 1) eBil(10, 203); else
				if (n == 2) eBil(23, 218); else
				if (n == 3) eBil(30, 209); else
				if (n == 4) eBil(39, 206); else
				if (n == 5) eBil(45, 201);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(10, 206); else
				if (n == 2) eBil(23, 206); else
				if (n == 3) eBil(30, 201); else
				if (n == 4) eBil(39, 206); else
				if (n == 5) eBil(45, 201);
			}
		}
	}
	/// <summary>
	/// Both fill slots 0 to 5 with the same first values and differ in slots 0, 2 and 5.
	/// </summary>
	public virtual void orkestra13(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 202); else
				if (n == 1) eBil(10, 205); else
				if (n == 2) eBil(23, 208); else
				if (n == 3) eBil(30, 205); else
				if (n == 4) eBil(39, 206); else
				if (n == 5) eBil(45, 208);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 206); else
				if (n == 1) eBil(10, 205); else
				if (n == 2) eBil(23, 206); else
				if (n == 3) eBil(30, 205); else
				if (n == 4) eBil(39, 206); else
				if (n == 5) eBil(45, 218);
			}
		}
	}
	public virtual void orkestra14(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 206); else
				if (n == 1) eBil(10, 206); else
				if (n == 2) eBil(23, 201); else
				if (n == 3) eBil(30, 206); else
				if (n == 4) eBil(39, 218); else
				if (n == 5) eBil(45, 200);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 210); else
				if (n == 1) eBil(10, 206); else
				if (n == 2) eBil(23, 201); else
				if (n == 3) eBil(30, 206); else
				if (n == 4) eBil(39, 206); else
				if (n == 5) eBil(45, 209);
			}
		}
	}
	public virtual void orkestra21(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 300); else
				if (n == 1) eBil(10, 300); else
				if (n == 2) eBil(23, 301); else
				if (n == 3) eBil(30, 302); else
				if (n == 4) eBil(39, 300); else
				if (n == 5) eBil(45, 301);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 300); else
				if (n == 1) eBil(10, 305); else
				if (n == 2) eBil(23, 302); else
				if (n == 3) eBil(30, 303); else
				if (n == 4) eBil(39, 305); else
				if (n == 5) eBil(45, 303);
			}
		}
	}
	/// <summary>
	/// Pattern 1 has 300 in every slot. Pattern 2 repeats first value 10 in slots 1 and 5, and 30
	/// in slots 2 and 4.
	/// </summary>
	public virtual void orkestra22(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 300); else
				if (n == 1) eBil(15, 300); else
				if (n == 2) eBil(30, 300); else
				if (n == 3) eBil(39, 300); else
				if (n == 4) eBil(55, 300); else
				if (n == 5) eBil(10, 300);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 300); else
				if (n == 1) eBil(10, 302); else
				if (n == 2) eBil(30, 300); else
				if (n == 3) eBil(39, 302); else
				if (n == 4) eBil(30, 302); else
				if (n == 5) eBil(10, 300);
			}
		}
	}
	/// <summary>
	/// Has no patterns, like orkestra24, 32, 33 and 34: efektSayisiAl counts 0 and every load
	/// leaves all ten slots at -1.
	/// </summary>
	public virtual void orkestra23(int eNo)
	{
	}
	public virtual void orkestra24(int eNo)
	{
	}
	/// <summary>
	/// Has five patterns, so loads cycle 1 to 5; its first value 80 is the largest in these tables.
	/// </summary>
	public virtual void orkestra31(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 103); else
				if (n == 2) eBil(55, 103); else
				if (n == 3) eBil(71, 107); else
				if (n == 4) eBil(80, 111); else
				if (n == 5) eBil(10, 102);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 103); else
				if (n == 2) eBil(55, 103); else
				if (n == 3) eBil(71, 107); else
				if (n == 4) eBil(80, 111);
			}
		}
		else if(eNo==3)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(30, 106); else
				if (n == 2) eBil(55, 103); else
				if (n == 3) eBil(71, 102); else
				if (n == 4) eBil(80, 100); else
				if (n == 5) eBil(10, 111);
			}
		}
		else if(eNo==4)
		{
			{
				if (n == 0) eBil(06, 106); else
				if (n == 1) eBil(30, 102); else
				if (n == 2) eBil(55, 103); else
				if (n == 3) eBil(71, 107); else
				if (n == 4) eBil(80, 110); else
				if (n == 5) eBil(10, 102);
			}
		}
		else if(eNo==5)
		{
			{
				// Pattern 5 puts second value 122 in all five filled slots.
				if (n == 0) eBil(06, 122); else
				if (n == 1) eBil(30, 122); else
				if (n == 2) eBil(55, 122); else
				if (n == 3) eBil(71, 122); else
				if (n == 4) eBil(80, 122);
			}
		}
	}
	public virtual void orkestra32(int eNo)
	{
	}
	public virtual void orkestra33(int eNo)
	{
	}
	public virtual void orkestra34(int eNo)
	{
	}
	public virtual void orkestra41(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 406); else
				if (n == 1) eBil(15, 405); else
				if (n == 2) eBil(22, 406); else
				if (n == 3) eBil(30, 406); else
				if (n == 4) eBil(39, 408); else
				if (n == 5) eBil(45, 407);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 406); else
				if (n == 1) eBil(15, 406); else
				if (n == 2) eBil(22, 408); else
				if (n == 3) eBil(30, 408); else
				if (n == 4) eBil(39, 406); else
				if (n == 5) eBil(45, 408);
			}
		}
	}
	/// <summary>
	/// Three six-slot patterns sharing orkestra41's first values, with second values from 406 to
	/// 412.
	/// </summary>
	public virtual void orkestra42(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 406); else
				if (n == 1) eBil(15, 406); else
				if (n == 2) eBil(22, 407); else
				if (n == 3) eBil(30, 412); else
				if (n == 4) eBil(39, 408); else
				if (n == 5) eBil(45, 408);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 406); else
				if (n == 1) eBil(15, 408); else
				if (n == 2) eBil(22, 406); else
				if (n == 3) eBil(30, 410); else
				if (n == 4) eBil(39, 406); else
				if (n == 5) eBil(45, 409);
			}
		}
		else if(eNo==3)
		{
			{
				if (n == 0) eBil(06, 409); else
				if (n == 1) eBil(15, 406); else
				if (n == 2) eBil(22, 408); else
				if (n == 3) eBil(30, 411); else
				if (n == 4) eBil(39, 406); else
				if (n == 5) eBil(45, 408);
			}
		}
	}
	/// <summary>
	/// Three five-slot patterns with the same first values 6, 30, 39, 55, 71, using only second
	/// values 122 and 123.
	/// </summary>
	public virtual void orkestra43(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 123); else
				if (n == 1) eBil(30, 123); else
				if (n == 2) eBil(39, 123); else
				if (n == 3) eBil(55, 123); else
				if (n == 4) eBil(71, 123);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 123); else
				if (n == 1) eBil(30, 123); else
				if (n == 2) eBil(39, 122); else
				if (n == 3) eBil(55, 123); else
				if (n == 4) eBil(71, 122);
			}
		}
		else if(eNo==3)
		{
			{
				if (n == 0) eBil(06, 122); else
				if (n == 1) eBil(30, 122); else
				if (n == 2) eBil(39, 122); else
				if (n == 3) eBil(55, 123); else
				if (n == 4) eBil(71, 122);
			}
		}
	}
	/// <summary>
	/// Pattern 1 fills slots 0 to 2 and pattern 2 fills slots 0 to 3; the first three entries
	/// match.
	/// </summary>
	public virtual void orkestra44(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 401); else
				if (n == 1) eBil(15, 401); else
				if (n == 2) eBil(30, 400);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 401); else
				if (n == 1) eBil(15, 401); else
				if (n == 2) eBil(30, 400); else
				if (n == 3) eBil(39, 400);
			}
		}
	}
	/// <summary>
	/// Both patterns fill slots 0 to 3 and share only slot 0.
	/// </summary>
	public virtual void orkestra45(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(15, 103); else
				if (n == 2) eBil(30, 102); else
				if (n == 3) eBil(39, 111);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 110);
			}
		}
	}
	public virtual void orkestra46(int eNo)
	{
		if(eNo==1)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 102); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 102); else
				if (n == 4) eBil(23, 102);
			}
		}
		else if(eNo==2)
		{
			{
				if (n == 0) eBil(06, 104); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 106); else
				if (n == 3) eBil(06, 107);
			}
		}
	}
	/// <summary>
	/// Patterns 1 and 2 are tested by separate ifs, and patterns 3 and 4 by an if-else. Since eNo
	/// has one value, at most one branch runs either way. Patterns 1 and 3 hold the same two
	/// entries.
	/// </summary>
	public virtual void orkestra47(int eNo)
	{
		if(eNo==1)		{if(n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 101);
}
if(eNo==2)		{if(n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 101); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(06, 109); else
				if (n == 4) eBil(30, 100);
}
if(eNo==3)		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 101);
			}
		}
		else if(eNo==4)
		{
			{
				// Pattern 4 is pattern 2 with slot 1 changed to (10, 109) and slot 5, (39, 103),
				// added.
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 109); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(06, 109); else
				if (n == 4) eBil(30, 100); else
				if (n == 5) eBil(39, 103);
			}
		}
	}
	/// <summary>
	/// Has nine patterns, the most of any orkestra, so efektSayisi is 9 and loads cycle 1 to 9.
	/// Every pattern starts with (6, 103), and patterns 1 and 2 are identical.
	/// </summary>
	public virtual void orkestra48(int eNo)
	{
		if(eNo==1)		{if(n == 0) eBil(06, 103); else
				if (n == 1) eBil(30, 103);
}
if(eNo==2)		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(30, 103);
			}
		}
		else if(eNo==3)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103);
			}
		}
		else if(eNo==4)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 103);
			}
		}
		else if(eNo==5)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(10, 100); else
				if (n == 4) eBil(30, 101);
			}
		}
		else if(eNo==6)
		{
			{
				// Patterns 6 and 8 are identical, as are patterns 7 and 9; 6 and 7 differ only in
				// slot 5, first value 39 versus 15.
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 103); else
				if (n == 4) eBil(06, 101); else
				if (n == 5) eBil(39, 101);
			}
		}
		else if(eNo==7)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 103); else
				if (n == 4) eBil(06, 101); else
				if (n == 5) eBil(15, 101);
			}
		}
		else if(eNo==8)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 103); else
				if (n == 4) eBil(06, 101); else
				if (n == 5) eBil(39, 101);
			}
		}
		else if(eNo==9)
		{
			{
				if (n == 0) eBil(06, 103); else
				if (n == 1) eBil(10, 103); else
				if (n == 2) eBil(30, 103); else
				if (n == 3) eBil(39, 103); else
				if (n == 4) eBil(06, 101); else
				if (n == 5) eBil(15, 101);
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
