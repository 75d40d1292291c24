/*
 * Supplies one song to the shared static Saz state. While Saz.grvS is 1 to 3, Update calls
 * bilgiAl. A request of 1 also sets the lyrics, a count of five sections and the section play
 * order. bilgiAl picks the section, notalariYukle resets slots 1 to 31 and calls turNota for each,
 * and turNota records the slot in nn so nBil can write the note and duration there. Finally grvS
 * is raised by 10, so the load runs once per request.
 */
using UnityEngine;

[System.Serializable] 

public class Babuba : MonoBehaviour { 
	private int nn;

	public string tAdi;

	public Babuba (){
		tAdi = "Babuba";
	}

	public void Update () {
		if (Saz.grvS>0 && Saz.grvS<4)
			bilgiAl ();
	}

	public void bilgiAl(){ 
		if (Saz.grvS==1) {
			turBilgisi ();
			// Play order read at Saz.sycBlm; index 0 holds 0, which turNota does not handle, so
			// that entry loads a section with every slot left at 33.
			Saz.bolumPlani = new int[]{0,4,5 ,4,5,1,2,3,5 ,3,5,4,5 ,3,5,4,5 ,4,5,4,5,1,2,3,5 ,3,5,4,5 ,3,5,4,5 ,4,5,4,5 };
		}
		
		// Only grvS 1 and 2 consult the plan; grvS 3 reuses the section already in gecerliBol, so
		// it reloads the same notes.
		if (Saz.grvS==3){}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle ();
		
		Saz.grvS += 10;
	} 
	
	public void notalariYukle(){ 
		int a;
		for(a = 1;a<32;a++){
			// Reset first so a shorter section does not inherit trailing notes: section 2 writes 6
			// slots after section 1 wrote 17, and slots 7 to 17 must not keep section 1's values.
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota (Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ 
		Saz.blmAdt = 5;
		Saz.tSoz = "Sevdiğim iki gözüm ellere yar oldu babuba W"+
			"Kara tren aramıza kara duman ekti de W"+
				"Göz göre göre yazık Eyup'a W"+
				" W"+	
				"Buraları sevemedim gönül orada W"+
				"Yanıyorum toz biber yarada W"+
				"Deli gönül eremedi eyvah murada W"+
				"Yanıyorum tuz biber yarada W"+
				" W"+	
				"Gözlerimin karesi kırmızı nar oldu babuba W"+
				"Meriç'in azgın suyu aramıza girdi de W"+
				"Göz göre göre yazık Eyup'a W"+
				" W"+	
				"Buraları sevemedim gönül orada W"+
				"Yanıyorum toz biber yarada W"+
				"Deli gönül eremedi eyvah murada W"+
				"Yanıyorum tuz biber yarada";
	}

	public void nBil(int n, int s){
		Saz.nota [nn] = n;  
		Saz.sure [nn] = s;
	}

	/// <summary>
	/// The n passed in is both the slot looked up in the chains below and the slot nBil writes
	/// through nn. A section number outside 1 to 5 leaves the slot as the reset made it.
	/// </summary>
	public void turNota (int b, int n){
		nn = n;		
		if (b == 1){
			if (n == 1 ){  nBil (21,2);  } else 
			if (n == 2 ){  nBil (21,2);  } else 
			if (n == 3 ){  nBil (23,2);  } else
			if (n == 4 ){  nBil (23,2);  } else
			if (n == 5 ){  nBil (23,2);  } else 
			if (n == 6 ){  nBil (23,2);  } else
			if (n == 7 ){  nBil (23,2);  } else 
			if (n == 8 ){  nBil (23,2);  } else
			if (n == 9 ){  nBil (21,2);  } else 
			if (n == 10 ){  nBil (21,3);  } else   
			if (n == 11 ){  nBil (23,1);  } else
			if (n == 12 ){  nBil (24,2);  } else 
			if (n == 13 ){  nBil (23,2);  } else 
			if (n == 14 ){  nBil (23,2);  } else 
			if (n == 15 ){  nBil (21,2);  } else
			if (n == 16 ){  nBil (18,2);  } else 
			if (n == 17 ){  nBil (17,4);  }		}
		if(b==2){
			if (n == 1 ){  nBil (14,2);  } else 
			if (n == 2 ){  nBil (11,2);  } else 
			if (n == 3 ){  nBil (14,2);  } else 
			if (n == 4 ){  nBil (11,4);  } else 
			if (n == 5 ){  nBil (30,4);  } else 
			if (n == 6 ){  nBil (30,4);  }	}
		if(b==3){
			if (n == 1 ){  nBil (17,2);  } else 
			if (n == 2 ){  nBil (18,2);  } else 
			if (n == 3 ){  nBil (18,2);  } else 
			if (n == 4 ){  nBil (18,2);  } else 
			if (n == 5 ){  nBil (18,4);  } else 
			if (n == 6 ){  nBil (18,2);  } else 
			if (n == 7 ){  nBil (18,4);  } else 
			if (n == 8 ){  nBil (17,2);  } else 
			if (n == 9 ){  nBil (18,2);  } else 
			if (n == 10 ){  nBil (21,2);  } else               
			if (n == 11 ){  nBil (23,2);  } else
			if (n == 12 ){  nBil (21,2);  } else
			if (n == 13 ){  nBil (18,2);  } else
			if (n == 14 ){  nBil (17,2);  } else
			if (n == 15 ){  nBil (17,2);  } else
			if (n == 16 ){  nBil (14,2);  }    		}            
		if(b==4){
			if (n == 1 ){  nBil (11,2);  } else 
			if (n == 2 ){  nBil (11,2);  } else 
			if (n == 3 ){  nBil (11,2);  } else 
			if (n == 4 ){  nBil (8,2);  } else 
			if (n == 5 ){  nBil (14,2);  } else 
			if (n == 6 ){  nBil (11,2);  } else 
			if (n == 7 ){  nBil (8,2);  } else 
			if (n == 8 ){  nBil (8,2);  } else 
			if (n == 9 ){  nBil (7,2);  } else 
			if (n == 10 ){  nBil (8,2);  } else                   
			if (n == 11 ){  nBil (7,4);  } else
			if (n == 12 ){  nBil (7,2);  } else
			if (n == 13 ){  nBil (7,2);  } else
			if (n == 14 ){  nBil (8,2);  } else
			if (n == 15 ){  nBil (11,2);  } else
			if (n == 16 ){  nBil (30,4);  }    		}       
		// Same as section 4 through slot 13; from slot 14 it differs and ends at slot 15 instead
		// of 16.
		if(b==5){
			if (n == 1 ){  nBil (11,2);  } else 
			if (n == 2 ){  nBil (11,2);  } else 
			if (n == 3 ){  nBil (11,2);  } else 
			if (n == 4 ){  nBil (8,2);  } else 
			if (n == 5 ){  nBil (14,2);  } else 
			if (n == 6 ){  nBil (11,2);  } else 
			if (n == 7 ){  nBil (8,2);  } else 
			if (n == 8 ){  nBil (8,2);  } else 
			if (n == 9 ){  nBil (7,2);  } else 
			if (n == 10 ){  nBil (8,2);  } else               
			if (n == 11 ){  nBil (7,4);  } else
			if (n == 12 ){  nBil (7,2);  } else
			if (n == 13 ){  nBil (7,2);  } else
			if (n == 14 ){  nBil (30,4);  } else
			if (n == 15 ){  nBil (30,4);  } }	}

	void Main() {} }
