/*
 * Supplies one song's notes, lyrics and section order through the static Saz fields, one section
 * per request. Update calls bilgiAl only while Saz.grvS is 1 to 3. bilgiAl refreshes the lyrics
 * and plan on 1 and reads the section number from bolumPlani at Saz.sycBlm unless grvS is 3. It
 * then fills the note slots and adds 10 so the request ends.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class GesiBaglari : MonoBehaviour
{
    /// <summary>
    /// Written by turNota at the top of each call and read by nBil, so the two must run in that
    /// order.
    /// </summary>
    private int nn;
	public String tAdi;	public GesiBaglari(){tAdi="Gesi Bağları";}
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
    }
	public virtual void bilgiAl()
	{
		// The plan has 28 entries, with index 0 matching no section, so sycBlm must stay within
		// 0..27. blmAdt is set to 5, the highest section number the plan uses.
		if (Saz.grvS == 1) { turBilgisi();Saz.bolumPlani = new int[]{0,2,3,4,2,5,1,2,5,1,2,5,2,3,4,2,5,1,2,5,1,2,5,2,3,4,2,5};}
        if (Saz.grvS == 3){}else{
            Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		// Runs last, so the slots are filled before grvS leaves the 1..3 window tested by Update.
		Saz.grvS+=10;
	}
	public virtual void notalariYukle() {
		// Only slots 1 to 31 can be filled; the longest sections here, 2 and 5, use 17.
		for(int a=1; a<32; a++){
            Saz.nota[a]=33;Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);}
	}
	public virtual void turBilgisi() {	
    		Saz.blmAdt=5;		
    		// Each line ends in " W", and the lone " W" entries separate the three verses.
    		Saz.tSoz="Gesi bağlarında dolanıyorum W"+
					"Yitirdim yarimi aman aranıyorum W"+
					"Bir çift selamına güveniyorum W"+
					"Gel otur yanıma hallerimi söyleyim W"+
					"Halimden bilmiyor ben bu yari neyleyim W"+
					" W"+
					"Gesi bağlarından gelsin geçilsin W"+
					"Kurulsun masalar rakı şarap içilsin W"+
					"Herkes sevdiğini alsın seçilsin W"+
					"Atma anam atma şu dağların ardına W"+
					"Kimseler yanmasın anam yansın derdime W"+
					" W"+
					"Gesi bağlarında bir top gülüm var W"+
					"Hey Allah'tan korkmaz sana bana ölüm var W"+
					"Ölüm var da şu dünyada zulüm var W"+
					"Gel otur yanıma hallerimi söyleyim W"+
					"Halimden bilmiyor ben bu yari neyleyim";
	}
	public virtual void nBil(int n, int s){Saz.nota[nn]=n;Saz.sure[nn]=s;}
	public virtual void turNota(int b, int n) {nn=n;
    // A note number with no branch, or a b outside 1 to 5, writes nothing and the slot keeps 33.
    // Section 5 repeats section 3's 13 notes and then adds note codes 7, 30, 30 and 30, each with
    // sure 2.
    if(b==1)
    {if(n==1)nBil(30,2);else if(n==2)nBil(11,1);else if(n==3)nBil(14,1);
    else if(n==4)nBil(17,2);else if(n==5)nBil(17,2);else if(n==6)nBil(17,2);
    else if(n==7)nBil(17,2);else if(n==8)nBil(17,1);else if(n==9)nBil(17,2);
    else if(n==10)nBil(14,1);else if(n==11)nBil(14,1);else if(n==12)nBil(17,2);
    else if(n==13)nBil(14,1);else if(n==14)nBil(14,1);else if(n==15)nBil(11,1);
    else if(n==16)nBil(14,2);
    }else if(b==2)
    {if(n==1)nBil(11,2);else if(n==2)nBil(14,2);else if(n==3)nBil(30,2);
    else if(n==4)nBil(30,2);else if(n==5)nBil(11,1);else if(n==6)nBil(14,1);
    else if(n==7)nBil(17,1);else if(n==8)nBil(14,1);else if(n==9)nBil(17,1);
    else if(n==10)nBil(11,1);else if(n==11)nBil(14,2);else if(n==12)nBil(11,1);
    else if(n==13)nBil(11,1);else if(n==14)nBil(8,1);else if(n==15)nBil(7,1);
    else if(n==16)nBil(7,2);else if(n==17)nBil(30,2);
    }else if(b==3)
        {if(n==1)nBil(30,2);else if(n==2)nBil(14,1);else if(n==3)nBil(14,1);
        else if(n==4)nBil(11,2);else if(n==5)nBil(8,1);else if(n==6)nBil(7,1);
        else if(n==7)nBil(11,1);else if(n==8)nBil(11,1);else if(n==9)nBil(8,1);
        else if(n==10)nBil(7,1);else if(n==11)nBil(8,1);else if(n==12)nBil(7,1);
        else if(n==13)nBil(7,2);
    }else if(b==4)
        {if(n==1)nBil(7,2);else if(n==2)nBil(8,1);else if(n==3)nBil(14,1);
        else if(n==4)nBil(11,1);else if(n==5)nBil(14,1);else if(n==6)nBil(17,1);
        else if(n==7)nBil(18,1);else if(n==8)nBil(17,1);else if(n==9)nBil(14,1);
        else if(n==10)nBil(14,1);else if(n==11)nBil(11,1);else if(n==12)nBil(14,2);
        else if(n==13)nBil(30,2);
    }else if(b==5)
        {if(n==1)nBil(30,2);else if(n==2)nBil(14,1);else if(n==3)nBil(14,1);
        else if(n==4)nBil(11,2);else if(n==5)nBil(8,1);else if(n==6)nBil(7,1);
        else if(n==7)nBil(11,1);else if(n==8)nBil(11,1);else if(n==9)nBil(8,1);
    else if(n==10)nBil(7,1);else if(n==11)nBil(8,1);else if(n==12)nBil(7,1);
    else if(n==13)nBil(7,2);
    else if(n==14)nBil(7,2);else if(n==15)nBil(30,2);else if(n==16)nBil(30,2);
    else if(n==17)nBil(30,2);
    }}
	public virtual void Main(){}}
