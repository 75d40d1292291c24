/*
 * Loads one song into the shared static Saz fields: lyrics, a count of nine sections, a play
 * order, and the notes and durations of the current section. Update triggers bilgiAl while
 * Saz.grvS is 1 to 3, and bilgiAl then adds 10 so the load happens once per request. bilgiAl
 * chooses the section, and notalariYukle clears slots 1 to 31 and asks turNota to fill each one.
 * turNota sets nn before calling nBil, which writes Saz.nota and Saz.sure at that slot.
 */
using UnityEngine;

[System.Serializable] 

public class AsanBilirKarli : MonoBehaviour { 
	/// <summary>
	/// Current slot for nBil; it is valid only because turNota assigns it before every nBil call.
	/// </summary>
	private int nn;

	public string tAdi;

	public AsanBilirKarli (){
		tAdi = "Aşan Bilir Karlı Dağın Ardını";
	}

	public void Update () {
		if (Saz.grvS>0 && Saz.grvS<4)
			bilgiAl ();
	}

	public void bilgiAl(){ 
		if (Saz.grvS==1) {
			turBilgisi ();
			// Play order read at index Saz.sycBlm. After the leading 0, runs such as 3,4 then 5,5
			// then 6,7,8,9 repeat, with 1,2 pairs between them. A doubled entry like 5,5 gives the
			// same section at two neighbouring indexes.
			Saz.bolumPlani = new int[]{0,3,4 ,5,5, 6,7,8,9, 3,4, 5,5 ,6,7,8,9, 1,2 ,1,2 ,3,4, 5,5 ,6,7,8,9, 3,4, 5,5 ,6,7,8,9, 1,2 ,1,2 ,3,4, 5,5 ,6,7,8,9, 3,4, 5,5 ,6,7,8,9 };
		}
		
		// grvS 3 skips the plan and reloads whatever section gecerliBol already holds; for 1 or 2
		// the plan is indexed, so sycBlm must lie within the array.
		if (Saz.grvS==3){}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle ();
		
		// Example: a request of 1 becomes 11, outside the 1 to 3 window tested in Update, so the
		// next frames do nothing until grvS is set again.
		Saz.grvS += 10;
	} 
	
	public void notalariYukle(){ 
		int a;
		for(a = 1;a<32;a++){
			// Clearing first matters because sections differ in length: section 4 fills 21 slots
			// and section 6 only 11, so without the reset slots 12 to 21 would keep section 4's
			// notes.
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota (Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ 
		// Must match the highest section number that turNota handles, which here is 9.
		Saz.blmAdt = 9;
		Saz.tSoz = "Aşan bilir karlı dağın ardını W"+
			"Çeken bilir ayrılığın derdini W"+
				    "Bülbül kaça aldın gülün narhını W"+
				    "Gül alıp satmanın zamanı değil W"+
				    " W"+
				    "Selvinin dalları boyundan uzun W"+
				    "Yavrular gözüme bir salkım üzüm W"+
				    "Ölmeden o yari görürse gözüm W"+
				    "Koyun kuzu kurban olur o zaman W"+
				    " W"+
				    "Yaprak gazel olmuş durmuyor dalda W"+
				    "Vefasız güzelden bize ne fayda W"+
				    "Bu ay da olmazsa gelecek ayda W"+
				    "Ölürüm vazgeçmem sevdiğim senden";
	}
	

	public void nBil(int n, int s){
		Saz.nota [nn] = n;  
		Saz.sure [nn] = s;
	}

	/// <summary>
	/// Example: with sycBlm 1 the plan gives section 3, so slot 1 gets note 20 with duration 2.
	/// Slots past a section's last entry, and any b outside 1 to 9, are left at the 33 written by
	/// notalariYukle.
	/// </summary>
	public void turNota (int b, int n){
		nn = n;		
		if(b==1){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (21,2);  } else 
			if (n == 3 ){  nBil (21,1);  } else 
			if (n == 4 ){  nBil (23,1);  } else 
			if (n == 5 ){  nBil (20,1);  } else 
			if (n == 6 ){  nBil (21,1);  } else 
			if (n == 7 ){  nBil (17,1);  } else 
			if (n == 8 ){  nBil (20,2);  } else 
			if (n == 9 ){  nBil (20,2);  } else 
			if (n == 10 ){  nBil (21,1);  } else 
			if (n == 11 ){  nBil (17,1);  } else 
			if (n == 12 ){  nBil (18,1);  } else 
			if (n == 13 ){  nBil (14,1);  }  }
		if(b==2){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (21,2);  } else 
			if (n == 3 ){  nBil (21,1);  } else 
			if (n == 4 ){  nBil (23,1);  } else 
			if (n == 5 ){  nBil (20,1);  } else 
			if (n == 6 ){  nBil (21,1);  } else 
			if (n == 7 ){  nBil (17,1);  } else 
			if (n == 8 ){  nBil (20,1);  } else 
			if (n == 9 ){  nBil (20,2);  } else 
			if (n == 10 ){  nBil (20,1);  } else 
			if (n == 11 ){  nBil (21,1);  } else 
			if (n == 12 ){  nBil (17,1);  } else 
			if (n == 13 ){  nBil (18,1);  } else 
			if (n == 14 ){  nBil (14,1);  }   }
		if(b==3){
			if (n == 1 ){  nBil (20,2);  } else 
			if (n == 2 ){  nBil (21,2);  } else 
			if (n == 3 ){  nBil (23,1);  } else 
			if (n == 4 ){  nBil (20,1);  } else 
			if (n == 5 ){  nBil (21,1);  } else 
			if (n == 6 ){  nBil (17,1);  } else 
			if (n == 7 ){  nBil (21,1);  } else 
			if (n == 8 ){  nBil (20,2);  } else 
			if (n == 9 ){  nBil (20,1);  } else 
			if (n == 10 ){  nBil (21,1);  } else 
			if (n == 11 ){  nBil (17,1);  } else 
			if (n == 12 ){  nBil (18,1);  } else 
			if (n == 13 ){  nBil (14,1);  }   }
		// Longest section of this song, at 21 slots, well under the 31 that notalariYukle walks
		// through.
		if(b==4){
			if (n == 1 ){  nBil (14,1);  } else 
			if (n == 2 ){  nBil (17,2);  } else 
			if (n == 3 ){  nBil (17,1);  } else 
			if (n == 4 ){  nBil (17,1);  } else 
			if (n == 5 ){  nBil (14,1);  } else 
			if (n == 6 ){  nBil (17,1);  } else 
			if (n == 7 ){  nBil (11,1);  } else 
			if (n == 8 ){  nBil (11,1);  } else 
			if (n == 9 ){  nBil (14,2);  } else 
			if (n == 10 ){  nBil (14,1);  } else 
			if (n == 11 ){  nBil (14,1);  } else 
			if (n == 12 ){  nBil (11,1);  } else 
			if (n == 13 ){  nBil (14,1);  } else 
			if (n == 14 ){  nBil (9,1);  }    else 
			if (n == 15 ){  nBil (9,1);  } else 
			if (n == 16 ){  nBil (11,2);  } else 
			if (n == 17 ){  nBil (11,1);  } else 
			if (n == 18 ){  nBil (11,1);  } else 
			if (n == 19 ){  nBil (9,1);  } else 
			if (n == 20 ){  nBil (11,1);  } else 
			if (n == 21 ){  nBil (7,1);  }	}
		if(b==5){
			if (n == 1 ){  nBil (11,1);  } else 
			if (n == 2 ){  nBil (14,2);  } else 
			if (n == 3 ){  nBil (14,1);  } else 
			if (n == 4 ){  nBil (17,1);  } else 
			if (n == 5 ){  nBil (11,1);  } else
			if (n == 6 ){  nBil (14,1);  } else
			if (n == 7 ){  nBil (9,1);  } else
			if (n == 8 ){  nBil (11,1);  } else
			if (n == 9 ){  nBil (11,1);  }else
			if (n == 10 ){  nBil (30,2);  } else
			if (n == 11 ){  nBil (30,2);  } else
			if (n == 12 ){  nBil (30,2);  }	}
		if(b==6){
			if (n == 1 ){  nBil (30,2);  } else
			if (n == 2 ){  nBil (9,1);  } else
			if (n == 3 ){  nBil (11,1);  } else
			if (n == 4 ){  nBil (14,2);  } else
			if (n == 5 ){  nBil (14,2);  }else
			if (n == 6 ){  nBil (14,1);  } else
			if (n == 7 ){  nBil (11,2);  } else 		
			if (n == 8 ){  nBil (30,1);  } else 		
			if (n == 9 ){  nBil (11,1);  } else 		
			if (n == 10 ){  nBil (9,1);  } else 		
			if (n == 11 ){  nBil (30,2);  }	}
		if(b==7){
			if (n == 1 ){  nBil (9,1);  } else 
			if (n == 2 ){  nBil (7,1);  } else 
			if (n == 3 ){  nBil (11,1);  } else
			if (n == 4 ){  nBil (7,1);  } else 
			if (n == 5 ){  nBil (7,1);  } else
			if (n == 6 ){  nBil (7,1);  } else
			if (n == 7 ){  nBil (30,2);  } else
			if (n == 8 ){  nBil (30,2);  } else
			if (n == 9 ){  nBil (30,2);  }else
			if (n == 10 ){  nBil (30,2);  } else
			if (n == 11 ){  nBil (30,2);  }	}
		if(b==8){
			if (n == 1 ){  nBil (9,2);  } else
			if (n == 2 ){  nBil (11,2);  } else
			if (n == 3 ){  nBil (11,1);  } else
			if (n == 4 ){  nBil (11,1);  } else
			if (n == 5 ){  nBil (9,2);  } else
			if (n == 6 ){  nBil (9,2);  } else
			if (n == 7 ){  nBil (9,1);  }	else
			if (n == 8 ){  nBil (11,1);  } else
			if (n == 9 ){  nBil (9,1);  } else
			if (n == 10 ){  nBil (9,1);  } else
			if (n == 11 ){  nBil (11,2);  }	}
		if(b==9){
			if (n == 1 ){  nBil (7,1);  } else 
			if (n == 2 ){  nBil (7,1);  } else 
			if (n == 3 ){  nBil (9,1);  }else 
			if (n == 4 ){  nBil (7,1);  } else
			if (n == 5 ){  nBil (11,1);  } else
			if (n == 6 ){  nBil (9,1);  } else
			if (n == 7 ){  nBil (11,1);  } else
			if (n == 8 ){  nBil (7,1);  } else
			if (n == 9 ){  nBil (7,1);  } else
			if (n == 10 ){  nBil (7,1);  } else
			if (n == 11 ){  nBil (30,2);  } else
			if (n == 12 ){  nBil (30,2);  } else
			if (n == 13 ){  nBil (30,2);  }	}  }

	void Main() {} }
