/*
 * Loads one fixed data set into the static fields of Saz, driven by the value of Saz.grvS. Update
 * calls bilgiAl only while grvS is 1, 2 or 3, and bilgiAl adds 10 once it has finished, so each
 * request runs once. A value of 1 also sets the section count, the text in Saz.tSoz and the
 * section plan. A value of 1 or 2 picks the section stored at plan index Saz.sycBlm, while 3 keeps
 * the current one. notalariYukle then resets slots 1 to 31 of Saz.nota and Saz.sure and has
 * turNota write the chosen section's pairs through nBil.
 */
using UnityEngine;

[System.Serializable]
public class AksamOlurKaranliga : MonoBehaviour
{
	/// <summary>
	/// This is the slot that nBil writes to. turNota sets it before each nBil call, so a direct
	/// nBil call writes to whatever slot the last turNota call left here.
	/// </summary>
	int nn;
    public string tAdi;

    public AksamOlurKaranliga()
    {
        tAdi = "Akşam Olur Karanlığa Kalırsın";
    }
	
	public virtual void Update()
	{
		// bilgiAl leaves grvS at 11 to 13, which fails this test, so the load does not repeat
		// until grvS is set back to 1, 2 or 3.
		if(Saz.grvS>0 && Saz.grvS<4)
			bilgiAl();
	}
	
	public virtual void bilgiAl()
	{
		if(Saz.grvS==1)
		{
			turBilgisi();
			// Index 0 holds 0, which no branch of turNota matches, so sycBlm 0 leaves every slot
			// at 33. The plan has 37 entries, so sycBlm must be from 0 to 36 or the lookup below
			// throws. For example, sycBlm 3 picks section 1.
			Saz.bolumPlani = new int[]{0,6,6,1,2,3,4,5,1,2,3,4,5,6,6,1,2,3,4,5,1,2,3,4,5,6,6,1,2,3,4,5,1,2,3,4,5};
		}
		if(Saz.grvS==3){}
		else
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle();
		Saz.grvS+=10;
	}
	
	public virtual void notalariYukle()
	{
		// Every slot first gets 33, and a section overwrites only the slots it defines. Section 5
		// has 8 pairs, so slots 9 to 31 keep 33. Slot 0 is never touched.
		for(int a=1;a<32;a++)
		{
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi()
	{
		// This equals the number of sections that turNota defines, numbered 1 to 6.
		Saz.blmAdt=6;
		Saz.tSoz = "Akşam olur karanlığa kalırsın  W"+
		"Derin derin sevdalara dalarsın  W"+
		" W"+
		"Beni koyup yad ellere varırsın  W"+
		"Sana zulüm bana ölüm değil mi  W"+
		" W"+
		"Bülbül ne ötersin yuvan mı yoktur  W"+
		"Yoksa benim gibi sevdan mı çoktur  W"+
		" W"+
		"Sar’altın yaptırsam yarin boynuna  W"+
		"Vallah güzellerin düşmanı çoktur  W"+
		" W"+
		"Odası toz olmuş dolabı duman  W"+
		"Uyan kömür gözlüm uykudan uyan  W"+
		" W"+
		"Ellerin elime değdiği zaman  W"+
		"İster ölüm olsun ister ayrılık W"+
		" W"+
		"Oy gelin gelin sevdalı gelin W"+
		"öldürdün beni";
	}
	
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;	
	}
	
	public virtual void turNota(int b, int n)
	{
		nn=n;
		if(b==1)
		{
			if(n==1){nBil(11,1);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(17,1);}
		else if(n==5){nBil(17,2);}
		else if(n==6){nBil(17,1);}
		else if(n==7){nBil(17,2);}
		else if(n==8){nBil(17,1);}
		else if(n==9){nBil(17,2);}
		}
		else if(b==2)
		{
			if(n==1){nBil(17,1);}
		else if(n==2){nBil(17,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(11,1);}
		else if(n==7){nBil(17,2);}
		else if(n==8){nBil(30,2);}
		else if(n==9){nBil(30,2);}
		}
		else if(b==3)
		{
			if(n==1){nBil(17,1);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(17,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(9,1);}
		else if(n==7){nBil(11,1);}
		else if(n==8){nBil(11,1);}
		else if(n==9){nBil(9,1);}
		else if(n==10){nBil(14,3);}
		}
		else if(b==4)
		{
			if(n==1){nBil(14,1);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(11,1);}
		else if(n==5){nBil(11,1);}
		else if(n==6){nBil(9,1);}
		else if(n==7){nBil(9,1);}
		else if(n==8){nBil(9,1);}
		else if(n==9){nBil(7,1);}
		else if(n==10){nBil(11,3);}
		}
		else if(b==5)
		{
			if(n==1){nBil(9,1);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(9,1);}
		else if(n==5){nBil(9,1);}
		else if(n==6){nBil(7,1);}
		else if(n==7){nBil(7,3);}
		else if(n==8){nBil(30,3);}
		}
		else if(b==6)
		{
			if(n==1){nBil(4,1);}
		else if(n==2){nBil(3,1);}
		else if(n==3){nBil(4,1);}
		else if(n==4){nBil(7,1);}
		else if(n==5){nBil(7,2);}
		else if(n==6){nBil(7,1);}
		else if(n==7){nBil(7,2);}
		else if(n==8){nBil(7,1);}
		else if(n==9){nBil(7,2);}
		else if(n==10){nBil(11,1);}
		else if(n==11){nBil(9,1);}
		else if(n==12){nBil(11,1);}
		else if(n==13){nBil(7,3);}
		}
	}
}
