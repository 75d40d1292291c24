/*
 * Fills the shared Saz fields with one fixed data set whenever Saz.grvS is 1, 2 or 3, then adds 10
 * to grvS so that Update stops calling bilgiAl. A request of 1 first sets the section count,
 * Saz.tSoz and the section plan. Requests of 1 and 2 look up the section at Saz.sycBlm in that
 * plan, while 3 reuses Saz.gecerliBol. notalariYukle resets slots 1 to 31 of Saz.nota and Saz.sure
 * to 33 and calls turNota for each slot, which passes the slot to nBil through the nn field.
 */
using UnityEngine;

[System.Serializable]
public class AltinYuzugumKirildi : MonoBehaviour
{
	int nn;
    public string tAdi;

    public AltinYuzugumKirildi()
    {
        tAdi = "Altın Yüzüğüm Kırıldı";
    }
	
	public virtual void Update()
	{
		if(Saz.grvS>0 && Saz.grvS<4)
			bilgiAl();
	}
	
	public virtual void bilgiAl()
	{
		if(Saz.grvS==1)
		{
			turBilgisi();
			// The plan has 29 entries, so sycBlm must be from 0 to 28. Index 0 holds 0, which
			// matches no section and leaves all slots at 33. Indexes 9 and 10 both give section 1,
			// so moving sycBlm from one to the other reloads the same pairs.
			Saz.bolumPlani = new int[]{0,2,3,4,5,2,3,4,5,1,1,2,3,4,5,2,3,4,5,1,1,2,3,4,5,2,3,4,5};
		}
		if(Saz.grvS==3){}
		else
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle();
		// This moves 1, 2 or 3 to 11, 12 or 13, outside Update's range, so the load is not
		// repeated on the next frame.
		Saz.grvS+=10;
	}
	
	public virtual void notalariYukle()
	{
		for(int a=1;a<32;a++)
		{
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi()
	{
		// This equals the highest section number that turNota handles.
		Saz.blmAdt=5;
		Saz.tSoz = "Altın yüzüğüm kırıldı (Hey) W"+
		"Suya düştü su duruldu (Hey) W"+
		"Dediler yarin geliyor W"+
		"İnce bellerim kırıldı W"+
		" W"+
		"Atımın da nalı yoktur (Hey) W"+
		"Üzerinde çulu yoktur (Hey) W"+
		"Gölbaşı'n da yolu yoktur W"+
		"Git gelemem emmim kızı W"+
		" W"+
		"Altınlarım n'ol edeyim (Hey) W"+
		"Al hırkamı çul edeyim (Hey) W"+
		"Gölbaşı'nı yol edeyim W"+
		"Ben gelemem emmim kızı W"+
		" W"+
		"Nakarat W"+
		"Tel tel tellerine W"+
		"Kurban olam dilerine (Vay) ";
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
			// Section 1 writes 13 pairs, so slots 14 to 31 keep the 33 written by notalariYukle.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(17,2);}
		else if(n==5){nBil(17,2);}
		else if(n==6){nBil(17,2);}
		else if(n==7){nBil(17,1);}
		else if(n==8){nBil(14,1);}
		else if(n==9){nBil(18,2);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(14,1);}
		else if(n==12){nBil(14,4);}
		else if(n==13){nBil(30,4);}
		}
		else if(b==2)
		{
			// The first seven pairs repeat those of section 1. The two sections differ from slot 8
			// on, and here slots 10 to 31 stay at 33.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(17,2);}
		else if(n==5){nBil(17,2);}
		else if(n==6){nBil(17,2);}
		else if(n==7){nBil(17,1);}
		else if(n==8){nBil(17,3);}
		else if(n==9){nBil(11,2);}
		}
		else if(b==3)
		{
			if(n==1){nBil(14,2);}
		else if(n==2){nBil(17,1);}
		else if(n==3){nBil(14,1);}
		else if(n==4){nBil(14,2);}
		else if(n==5){nBil(18,1);}
		else if(n==6){nBil(17,1);}
		else if(n==7){nBil(17,2);}
		else if(n==8){nBil(14,1);}
		else if(n==9){nBil(14,1);}
		else if(n==10){nBil(17,1);}
		else if(n==11){nBil(11,3);}
		}
		else if(b==4)
		{
			if(n==1){nBil(9,1);}
		else if(n==2){nBil(11,1);}
		else if(n==3){nBil(14,2);}
		else if(n==4){nBil(14,1);}
		else if(n==5){nBil(11,1);}
		else if(n==6){nBil(11,2);}
		else if(n==7){nBil(11,2);}
		else if(n==8){nBil(11,1);}
		else if(n==9){nBil(9,1);}
		else if(n==10){nBil(11,1);}
		else if(n==11){nBil(9,1);}
		else if(n==12){nBil(7,2);}
		}
		else if(b==5)
		{
			// Section 5 has the most pairs in this table, 17, which still fits inside the 31 slots
			// that notalariYukle visits.
			if(n==1){nBil(30,2);}
		else if(n==2){nBil(7,1);}
		else if(n==3){nBil(11,1);}
		else if(n==4){nBil(11,1);}
		else if(n==5){nBil(9,1);}
		else if(n==6){nBil(11,1);}
		else if(n==7){nBil(9,1);}
		else if(n==8){nBil(11,1);}
		else if(n==9){nBil(9,1);}
		else if(n==10){nBil(11,1);}
		else if(n==11){nBil(9,1);}
		else if(n==12){nBil(14,1);}
		else if(n==13){nBil(11,1);}
		else if(n==14){nBil(9,1);}
		else if(n==15){nBil(7,1);}
		else if(n==16){nBil(7,4);}
		else if(n==17){nBil(30,4);}
		}
	}
}
