/*
 * Writes a fixed set of values into static Saz fields on request. Update polls Saz.grvS and calls
 * bilgiAl only while it is 1, 2 or 3. bilgiAl may first set Saz.blmAdt, Saz.tSoz and the section
 * plan (request 1 only). It then resolves the section number into Saz.gecerliBol (requests 1 and
 * 2) and rebuilds slots 1 to 31 of Saz.nota and Saz.sure for that section. Finally it adds 10 to
 * grvS so the request is not repeated. turNota and nBil share the nn field: turNota stores the
 * slot number there and nBil writes both arrays at that slot.
 */
using UnityEngine;

[System.Serializable]
public class AnkaraninBaglari : MonoBehaviour
{
	int nn;
    public string tAdi;

    /// <summary>
    /// tAdi is a public field of a serialized MonoBehaviour, so a value saved on the component can
    /// replace the one set here when Unity loads it.
    /// </summary>
    public AnkaraninBaglari()
    {
        tAdi = "Ankaranın Bağları";
    }
	
	public virtual void Update()
	{
		// This condition runs bilgiAl once per request, because bilgiAl itself pushes grvS to 11
		// to 13.
		if(Saz.grvS>0 && Saz.grvS<4)
			bilgiAl();
	}
	
	public virtual void bilgiAl()
	{
		if(Saz.grvS==1)
		{
			turBilgisi();
			// The plan has 49 entries, so sycBlm must stay from 0 to 48, and index 0 (value 0)
			// loads no section. After index 0, the plan lists sections 7 to 10 twice, then 1, 2,
			// 1, 2, then 3 to 6 twice. It repeats that whole group and ends with 7 to 10 twice.
			// For example, sycBlm 10 gives section 2.
			Saz.bolumPlani = new int[]{0,7,8,9,10,7,8,9,10,1,2,1,2,3,4,5,6,3,4,5,6,7,8,9,10,7,8,9,10,1,2,1,2,3,4,5,6,3,4,5,6,7,8,9,10,7,8,9,10};
		}
		// With 3, gecerliBol is left as is, so the same section is rebuilt. Only 1 and 2 read the
		// plan here.
		if(Saz.grvS==3){}
		else
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle();
		Saz.grvS+=10;
	}
	
	public virtual void notalariYukle()
	{
		// Each slot is reset to 33 before turNota runs, so slots beyond the end of the chosen
		// section keep 33 instead of values from the previously loaded section.
		for(int a=1;a<32;a++)
		{
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi()
	{
		// This matches the ten sections, 1 to 10, that turNota defines.
		Saz.blmAdt=10;
		Saz.tSoz = "İp attım ucu kaldı da W"+
		"Tarakta da gücü kaldı W"+
		"Ben sevdim eller aldı W"+
		"İçimde acı kaldı W"+
		" W"+
		"Almayı yüke koydun da W"+
		"Ağzını büke koydun W"+
		"Aldın yari elimden W"+
		"Boynumu büke koydun W"+
		" W"+
		"Astarda urganım varda W"+
		"Yün basma yorganım var W"+
		"O yar senin derlerse W"+
		"On koyun kurbanım var W"+
		" W"+
		"Ankara’nın bağları da W"+
		"Büklüm, büklüm yolları W"+
		"Ne zaman sarhoş oldun da W"+
		"Kaldıramıyon kolları";
	}
	
	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;	
	}
	
	public virtual void turNota(int b, int n)
	{
		// This must be set before any nBil call below, because nBil reads the slot from nn rather
		// than from a parameter.
		nn=n;
		if(b==1)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(23,1);}
		else if(n==3){nBil(23,1);}
		else if(n==4){nBil(23,1);}
		else if(n==5){nBil(23,3);}
		else if(n==6){nBil(23,1);}
		else if(n==7){nBil(23,3);}
		else if(n==8){nBil(23,1);}
		else if(n==9){nBil(23,2);}
		else if(n==10){nBil(21,1);}
		}
		else if(b==2)
		{
			if(n==1){nBil(21,2);}
		else if(n==2){nBil(21,2);}
		else if(n==3){nBil(21,2);}
		else if(n==4){nBil(18,1);}
		else if(n==5){nBil(17,1);}
		else if(n==6){nBil(21,1);}
		else if(n==7){nBil(23,3);}
		else if(n==8){nBil(23,2);}
		else if(n==9){nBil(30,2);}
		}
		else if(b==3)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(17,1);}
		else if(n==3){nBil(18,1);}
		else if(n==4){nBil(18,1);}
		else if(n==5){nBil(18,1);}
		else if(n==6){nBil(21,2);}
		else if(n==7){nBil(30,2);}
		else if(n==8){nBil(17,1);}
		else if(n==9){nBil(17,1);}
		else if(n==10){nBil(17,2);}
		else if(n==11){nBil(30,2);}
		}
		else if(b==4)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(17,1);}
		else if(n==7){nBil(14,1);}
		else if(n==8){nBil(11,2);}
		else if(n==9){nBil(18,1);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(17,2);}
		else if(n==12){nBil(30,2);}
		}
		else if(b==5)
		{
			// Section 5 is the longest here with 14 pairs, so slots 15 to 31 keep 33.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(17,1);}
		else if(n==3){nBil(18,1);}
		else if(n==4){nBil(18,1);}
		else if(n==5){nBil(18,1);}
		else if(n==6){nBil(21,1);}
		else if(n==7){nBil(17,1);}
		else if(n==8){nBil(30,2);}
		else if(n==9){nBil(17,1);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(17,1);}
		else if(n==12){nBil(17,1);}
		else if(n==13){nBil(18,1);}
		else if(n==14){nBil(14,1);}
		}
		else if(b==6)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(11,1);}
		else if(n==4){nBil(11,1);}
		else if(n==5){nBil(11,1);}
		else if(n==6){nBil(14,1);}
		else if(n==7){nBil(11,1);}
		else if(n==8){nBil(8,2);}
		else if(n==9){nBil(8,1);}
		else if(n==10){nBil(7,1);}
		else if(n==11){nBil(7,2);}
		else if(n==12){nBil(30,2);}
		}
		else if(b==7)
		{
			if(n==1){nBil(17,3);}
		else if(n==2){nBil(18,1);}
		else if(n==3){nBil(18,2);}
		else if(n==4){nBil(21,1);}
		else if(n==5){nBil(17,1);}
		else if(n==6){nBil(17,2);}
		else if(n==7){nBil(17,2);}
		else if(n==8){nBil(17,1);}
		else if(n==9){nBil(17,1);}
		else if(n==10){nBil(18,1);}
		else if(n==11){nBil(14,1);}
		}
		else if(b==8)
		{
			// Section 8 holds exactly the same twelve pairs as section 4. They are separate
			// copies, so editing one does not change the other.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,1);}
		else if(n==6){nBil(17,1);}
		else if(n==7){nBil(14,1);}
		else if(n==8){nBil(11,2);}
		else if(n==9){nBil(18,1);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(17,2);}
		else if(n==12){nBil(30,2);}
		}
		else if(b==9)
		{
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(14,1);}
		else if(n==3){nBil(17,1);}
		else if(n==4){nBil(17,2);}
		else if(n==5){nBil(18,1);}
		else if(n==6){nBil(14,1);}
		else if(n==7){nBil(14,2);}
		else if(n==8){nBil(14,2);}
		else if(n==9){nBil(14,2);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(11,1);}
		}
		else if(b==10)
		{
			// The last six pairs of this section, slots 6 to 11, match slots 7 to 12 of section 6.
			if(n==1){nBil(11,2);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(11,1);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(14,2);}
		else if(n==6){nBil(11,1);}
		else if(n==7){nBil(8,2);}
		else if(n==8){nBil(8,1);}
		else if(n==9){nBil(7,1);}
		else if(n==10){nBil(7,2);}
		else if(n==11){nBil(30,2);}
		}
	}
}
