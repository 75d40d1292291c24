/*
 * Supplies one fixed data set to the static Saz fields whenever Saz.grvS requests it. Update hands
 * control to bilgiAl only for grvS values 1 to 3. bilgiAl sets the section count, Saz.tSoz and the
 * section plan on value 1. It takes the section from the plan at Saz.sycBlm on values 1 and 2, and
 * keeps Saz.gecerliBol on value 3. It then reloads the arrays and raises grvS by 10. notalariYukle
 * clears slots 1 to 31 of Saz.nota and Saz.sure to 33, and turNota fills the slots the chosen
 * section defines by setting nn and calling nBil.
 */
using UnityEngine;

[System.Serializable]
public class AntebinHamamlari : MonoBehaviour
{
	int nn;
    public string tAdi;

    public AntebinHamamlari()
    {
        tAdi = "Antebin Hamamları";
    }
	
	public virtual void Update()
	{
		// Once bilgiAl has added 10, this test is false, so the data is loaded once per request.
		if(Saz.grvS>0 && Saz.grvS<4)
			bilgiAl();
	}
	
	public virtual void bilgiAl()
	{
		if(Saz.grvS==1)
		{
			turBilgisi();
			// The plan has 39 entries, so sycBlm must be from 0 to 38, and index 0 (value 0)
			// leaves every slot at 33. Section 8 sits at two consecutive indexes, 13 and 14 and
			// again 28 and 29. Stepping sycBlm across either pair reloads the same section.
			Saz.bolumPlani = new int[]{0,1,2,3,4,1,2,3,4,5,6,5,7,8,8,9,1,2,3,4,1,2,3,4,5,6,5,7,8,8,9,1,2,3,4,1,2,3,4};
		}
		if(Saz.grvS==3){}
		else
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle();
		// This leaves 11, 12 or 13, so Update skips bilgiAl until grvS is set back to 1, 2 or 3.
		Saz.grvS+=10;
	}
	
	public virtual void notalariYukle()
	{
		// Slot 0 is skipped. Slots a section does not define keep 33. For example, section 1 sets
		// nine slots and slots 10 to 31 stay at 33.
		for(int a=1;a<32;a++)
		{
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi()
	{
		// This equals the nine sections, 1 to 9, that turNota defines.
		Saz.blmAdt=9;
		Saz.tSoz = "Antebin hamamları sallanır külhanları W"+
		"Hoşgör mahallesinin dip dibedir damları W"+
		"Çiğ köftenin adına baklavanın tadına W"+
		"Ye derler muradına WW"+
		"Hele hele hele hele Anteplim gel yanima dili datlım W"+
		"Çifte telli çalıyor kalkında oynayalım WW"+
		"Şu kilisin halları ço hoş olur dilleri W"+
		"Mutlak halebe düşer kaçacakcının yolları W"+
		"Mercidabik ovası kara yılan yuvası W"+
		"Çalar barak havası WW"+
		"Hele hele hele hele Anteplim gel yanima dili datlım W"+
		"Çifte telli çalıyor kalkında oynayalım WW"+
		"Torosların koludur bizim gavur dağları W"+
		"Acı mırra içerler ağaları beyleri W"+
		"Pamuklar tarlasında tekirin yaylasinda W"+
		"Ağalar havasında WW"+
		"Hele hele hele hele Adanalım gel yanıma gadanalım W"+
		"Çifte telli çalıyor kalkında oynayalım";
	}
	
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;	
	}
	
	public virtual void turNota(int b, int n)
	{
		// nBil has no slot parameter and writes at nn, so this assignment must come before the
		// calls below.
		nn=n;
		if(b==1)
		{
			// Sections 1 and 3 share their first six pairs, then differ, and section 3 runs one
			// slot longer (10 pairs against 9).
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(4,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,2);}
		else if(n==5){nBil(14,2);}
		else if(n==6){nBil(14,2);}
		else if(n==7){nBil(14,2);}
		else if(n==8){nBil(17,2);}
		else if(n==9){nBil(30,2);}
		}
		else if(b==2)
		{
			if(n==1){nBil(14,2);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(13,1);}
		else if(n==4){nBil(14,2);}
		else if(n==5){nBil(13,1);}
		else if(n==6){nBil(8,1);}
		else if(n==7){nBil(7,2);}
		else if(n==8){nBil(13,2);}
		else if(n==9){nBil(14,2);}
		else if(n==10){nBil(30,2);}
		}
		else if(b==3)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(4,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,2);}
		else if(n==5){nBil(14,2);}
		else if(n==6){nBil(14,2);}
		else if(n==7){nBil(14,1);}
		else if(n==8){nBil(18,1);}
		else if(n==9){nBil(17,2);}
		else if(n==10){nBil(30,2);}
		}
		else if(b==4)
		{
			if(n==1){nBil(17,1);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(13,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(13,1);}
		else if(n==7){nBil(13,1);}
		else if(n==8){nBil(8,1);}
		else if(n==9){nBil(7,2);}
		else if(n==10){nBil(13,2);}
		else if(n==11){nBil(14,2);}
		else if(n==12){nBil(30,2);}
		}
		else if(b==5)
		{
			if(n==1){nBil(7,1);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(14,1);}
		else if(n==7){nBil(14,1);}
		else if(n==8){nBil(14,1);}
		else if(n==9){nBil(14,2);}
		else if(n==10){nBil(14,2);}
		else if(n==11){nBil(17,2);}
		else if(n==12){nBil(30,2);}
		}
		else if(b==6)
		{
			if(n==1){nBil(14,2);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(13,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(13,1);}
		else if(n==6){nBil(13,1);}
		else if(n==7){nBil(8,1);}
		else if(n==8){nBil(7,2);}
		else if(n==9){nBil(13,2);}
		else if(n==10){nBil(14,2);}
		else if(n==11){nBil(30,2);}
		}
		else if(b==7)
		{
			if(n==1){nBil(18,1);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(17,1);}
		else if(n==6){nBil(14,1);}
		else if(n==7){nBil(13,1);}
		else if(n==8){nBil(8,1);}
		else if(n==9){nBil(7,2);}
		else if(n==10){nBil(13,2);}
		else if(n==11){nBil(14,4);}
		}
		else if(b==8)
		{
			// Section 8 is the longest here with 15 pairs, so only slots 16 to 31 keep 33.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(20,1);}
		else if(n==3){nBil(21,1);}
		else if(n==4){nBil(21,1);}
		else if(n==5){nBil(20,1);}
		else if(n==6){nBil(21,1);}
		else if(n==7){nBil(21,1);}
		else if(n==8){nBil(21,1);}
		else if(n==9){nBil(20,1);}
		else if(n==10){nBil(21,1);}
		else if(n==11){nBil(23,1);}
		else if(n==12){nBil(21,1);}
		else if(n==13){nBil(18,1);}
		else if(n==14){nBil(17,1);}
		else if(n==15){nBil(14,1);}
		}
		else if(b==9)
		{
			// Slots 7 to 11 of this section repeat slots 7 to 11 of section 7 exactly, while slots
			// 1 to 6 differ.
			if(n==1){nBil(13,1);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(17,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(14,1);}
		else if(n==7){nBil(13,1);}
		else if(n==8){nBil(8,1);}
		else if(n==9){nBil(7,2);}
		else if(n==10){nBil(13,2);}
		else if(n==11){nBil(14,4);}
		}
	}
}
