/*
 * Feeds one song into the shared Saz state: lyrics, section order and, per request, the notes of
 * one section. A request is Saz.grvS set to 1, 2 or 3. Update then calls bilgiAl, which sets
 * lyrics and plan only on 1 and otherwise reuses them. It takes the section from bolumPlani unless
 * grvS is 3, refills slots 1 to 31 of Saz.nota and Saz.sure, and adds 10 to grvS to close the
 * request.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class GideGideBirSogude : MonoBehaviour
{
    /// <summary>
    /// Slot number shared from turNota to nBil; nBil must not be called before turNota has set it.
    /// </summary>
    private int nn;
	public String tAdi;	public GideGideBirSogude(){tAdi="Gide Gide Bir Söğüde Dayandım";}
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
    }
    public virtual void bilgiAl()
	{
		// The plan has 35 entries. After index 0, which matches no section, runs of 7,5,6 twice
		// alternate with runs of 1,2,3,4 twice, so sycBlm must stay within 0..34.
		if (Saz.grvS == 1) { turBilgisi();Saz.bolumPlani = new int[]{0,7,5,6,7,5,6,1,2,3,4,1,2,3,4,7,5,6,7,5,6,1,2,3,4,1,2,3,4,7,5,6,7,5,6};}
        if (Saz.grvS == 3){}else{
            // Only reached when grvS is 1 or 2.
            Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];}
		notalariYukle();
		// Raising grvS after loading keeps Update from calling bilgiAl again for the same request.
		Saz.grvS+=10;
	}
	public virtual void notalariYukle() {
		// Each slot gets 33 first, so a slot the chosen section does not define keeps 33. Section
		// 7 defines 8 notes, leaving slots 9 to 31 at 33.
		for(int a=1; a<32; a++){
            Saz.nota[a]=33;Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);}
	}
	public virtual void turBilgisi() {	
    		Saz.blmAdt=8;		
    		// Repeated passages appear as text entries such as "(Tekrarlanan)", each ended by W
    		// like the sung lines.
    		Saz.tSoz="Gide gide bir söğüde dayandım dayandım W"+
					"O söğüdün allarına boyandım gelin boyandım W"+
					"Ben o yare dağlar kadar güvendim güvendim W"+
					"Güvendiğim dağlar elime geldi elime geldi W"+
					"(Tekrarlanan) W"+
					"Yüce dağlar size var mı zararım zararım W"+
					"Yar yitirdim uğrun uğrun ararım gelin ararım W"+
					"Ben o yari her gelenden sorarım sorarım W"+
					"Güvendiğim dağlar elime geldi elime geldi W"+
					"(Tekrarlanan) W"+
					"Yüce dağ başına çadır açarım açarım W"+
					"Çadırın içine güller saçarım gelin saçarım W"+
					"Ben o yari (alır) çalar dağa kaçarım kaçarım W"+
					"Güvendiğim dağlar elime geldi elime geldi W"+
					"(Tekrarlanan bölüm) W"+
					"Ölem ben ölem ben W"+
					"Kurban olam ağzındaki W"+
					"Dile ben gelin dile ben";
	}
	public virtual void nBil(int n, int s){Saz.nota[nn]=n;Saz.sure[nn]=s;}
	/// <summary>
	/// nn is stored before the branch because nBil takes only the note code and sure value.
	/// </summary>
	public virtual void turNota(int b, int n) {nn=n;
    // Sections 4, 6, 7 and 8 use sure values up to 4, and section 4 also uses 3. Sections 1, 2, 3
    // and 5 use only 1 and 2. Section 6 is the longest at 14 notes and section 7 the shortest at
    // 8.
    if(b==1)
    {if(n==1)nBil(7,2);else if(n==2)nBil(7,2);else if(n==3)nBil(17,2);
    else if(n==4)nBil(17,2);else if(n==5)nBil(17,2);else if(n==6)nBil(17,1);
    else if(n==7)nBil(17,1);else if(n==8)nBil(17,2);else if(n==9)nBil(17,2);
    }else if(b==2)
    {if(n==1)nBil(17,2);else if(n==2)nBil(17,1);else if(n==3)nBil(17,1);
    else if(n==4)nBil(17,2);else if(n==5)nBil(17,1);else if(n==6)nBil(14,1);
    else if(n==7)nBil(14,1);else if(n==8)nBil(17,1);else if(n==9)nBil(14,1);
    else if(n==10)nBil(17,1);else if(n==11)nBil(11,1);else if(n==12)nBil(14,1);
    else if(n==13)nBil(11,2);
    }else if(b==3)
        {if(n==1)nBil(14,2);else if(n==2)nBil(17,1);else if(n==3)nBil(17,1);
        else if(n==4)nBil(17,2);else if(n==5)nBil(14,1);else if(n==6)nBil(14,1);
        else if(n==7)nBil(14,2);else if(n==8)nBil(11,1);else if(n==9)nBil(11,1);
        else if(n==10)nBil(11,2);else if(n==11)nBil(9,1);else if(n==12)nBil(7,1);
    }else if(b==4)
        {if(n==1)nBil(7,1);else if(n==2)nBil(9,1);else if(n==3)nBil(7,2);
        else if(n==4)nBil(11,4);else if(n==5)nBil(9,1);else if(n==6)nBil(11,1);
        else if(n==7)nBil(9,2);else if(n==8)nBil(9,1);else if(n==9)nBil(7,3);
        else if(n==10)nBil(7,4);else if(n==11)nBil(30,4);
    }else if(b==5)
        {if(n==1)nBil(7,2);else if(n==2)nBil(7,1);else if(n==3)nBil(9,1);
        else if(n==4)nBil(11,1);else if(n==5)nBil(9,1);else if(n==6)nBil(11,2);
        else if(n==7)nBil(7,2);else if(n==8)nBil(7,1);else if(n==9)nBil(9,1);
        else if(n==10)nBil(11,1);else if(n==11)nBil(9,1);else if(n==12)nBil(11,2);
    }else if(b==6)
        {if(n==1)nBil(7,1);else if(n==2)nBil(9,1);else if(n==3)nBil(7,1);
        else if(n==4)nBil(9,1);else if(n==5)nBil(11,4);
        else if(n==6)nBil(9,1);else if(n==7)nBil(11,1);else if(n==8)nBil(9,1);
        else if(n==9)nBil(7,1);else if(n==10)nBil(9,1);else if(n==11)nBil(7,1);
        else if(n==12)nBil(7,2);else if(n==13)nBil(7,4);else if(n==14)nBil(30,4);
    }else if(b==7)
        {if(n==1)nBil(7,1);else if(n==2)nBil(9,1);else if(n==3)nBil(7,2);
        else if(n==4)nBil(11,4);else if(n==5)nBil(9,1);else if(n==6)nBil(11,1);
        else if(n==7)nBil(9,2);else if(n==8)nBil(7,4);
    }else if(b==8)
        {if(n==1)nBil(7,1);else if(n==2)nBil(9,1);else if(n==3)nBil(7,1);
        else if(n==4)nBil(9,1);else if(n==5)nBil(11,4);else if(n==6)nBil(9,1);
        else if(n==7)nBil(11,1);else if(n==8)nBil(9,1);else if(n==9)nBil(9,1);
        else if(n==10)nBil(7,4);       
    }}
	public virtual void Main(){}}
