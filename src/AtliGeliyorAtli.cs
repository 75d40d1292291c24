/*
 * Loads one song into the static Saz fields when Saz.grvS is 1 to 3, then adds 10 to grvS so
 * Update stops calling bilgiAl. A request of 1 also sets the lyrics, a count of seven sections and
 * the play order. Any request clears note slots 1 to 31 to 33 and lets turNota write the chosen
 * section's notes through nBil at the slot held in nn.
 */
using UnityEngine;

[System.Serializable] 

public class AtliGeliyorAtli : MonoBehaviour { 
	private int nn;

	public string tAdi;

	public AtliGeliyorAtli (){
		tAdi = "Atlı Geliyor Atlı";
	}

	public void Update () {
		if (Saz.grvS>0 && Saz.grvS<4)
			bilgiAl ();
	}

	public void bilgiAl(){ 
		if (Saz.grvS==1) {
			turBilgisi ();
			// Play order indexed by Saz.sycBlm; the leading 0 names no section, and the rest
			// cycles through sections 1 to 7, starting and ending on 6,7 pairs.
			Saz.bolumPlani = new int[]{0,6,7, 6,7 ,6,7 ,1,2 ,3,4 ,5,4 ,5,6 ,7,6 ,7,1,2 ,3,4 ,5,4 ,5,6 ,7,6 ,7,1,2 ,3,4 ,5,4 ,5,6 ,7,6 ,7,1,2 ,3,4 ,5,4 ,5,6 ,7,6 ,7,6 ,7 };
		}
		
		// grvS 3 keeps the current gecerliBol and only reloads its notes; 1 and 2 read the plan at
		// sycBlm.
		if (Saz.grvS==3){}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle ();
		
		Saz.grvS += 10;
	} 
	
	public void notalariYukle(){ 
		int a;
		for(a = 1;a<32;a++){
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota (Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ 
		Saz.blmAdt = 7;
		Saz.tSoz = "Atlı geliyor atlı W"+
			"Altında kilim katlı W"+
				"Benim sevgili yarim W"+
				"Baldan şekerden tatlı W"+
				" W"+
				"Dallarda yeşil yaprak W"+
				"Kirazlar tabak tabak W"+
				"Kavuşalım sevdüğüm W"+
				"Sonumuz kara toprak W"+
				" W"+
				"Rakı iç benim için W"+
				"Ölüyom senin için W"+				
				"Böyle sevda mı olur W"+
				"Sen de öl benim için W"+
				" W"+				
				"Bahçelerde bal kabak W"+
				"Dökülür tabak tabak W"+				
				"Beni koymuş yar sevmiş W"+
				"Sevdiği adama bak W"+
				" W"+
				"Dıv dıv dıv dıv dıv W"+
				"Dıv dıv dıv dıv dıv dıv W"+
				"Dıv dıv dıv dıv dıv";
	}

	public void nBil(int n, int s){
		Saz.nota [nn] = n;  
		Saz.sure [nn] = s;
	}

	/// <summary>
	/// Example: plan index 1 gives section 6, which writes five slots (11/4, 14/2, 15/2, 14/4,
	/// 11/4), so slots 6 to 31 keep 33. A b outside 1 to 7 writes nothing.
	/// </summary>
	public void turNota (int b, int n){
		nn = n;		
		if(b==1){
			if (n == 1 ){  nBil (21,1);  } else 
			if (n == 2 ){  nBil (21,3);  } else 
			if (n == 3 ){  nBil (21,2);  } else 
			if (n == 4 ){  nBil (21,2);  } else 
			if (n == 5 ){  nBil (21,2);  } else 
			if (n == 6 ){  nBil (20,2);  } else 
			if (n == 7 ){  nBil (17,2);  } else 
			if (n == 8 ){  nBil (30,2);  } }
		if(b==2){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (21,2);  } else 
			if (n == 3 ){  nBil (21,1);  } else 
			if (n == 4 ){  nBil (21,2);  } else 
			if (n == 5 ){  nBil (21,2);  } else
			if (n == 6 ){  nBil (21,2);  } else
			if (n == 7 ){  nBil (20,2);  } else
			if (n == 8 ){  nBil (17,2);  } else 
			if (n == 9 ){  nBil (30,2);  } }
		if(b==3){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (21,1);  } else 
			if (n == 3 ){  nBil (23,1);  } else 
			if (n == 4 ){  nBil (20,1);  } else 
			if (n == 5 ){  nBil (21,2);  } else
			if (n == 6 ){  nBil (30,2);  } }
		if(b==4){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (21,1);  } else 
			if (n == 3 ){  nBil (21,2);  } else 
			if (n == 4 ){  nBil (21,2);  } else
			if (n == 5 ){  nBil (21,2);  } else
			if (n == 6 ){  nBil (21,4);  } else
			if (n == 7 ){  nBil (15,1);  } else
			if (n == 8 ){  nBil (14,1);  } else
			if (n == 9 ){  nBil (11,2);  }	}
		if(b==5){
			if (n == 1 ){  nBil (14,3);  } else
			if (n == 2 ){  nBil (14,1);  } else
			if (n == 3 ){  nBil (14,2);  } else
			if (n == 4 ){  nBil (11,2);  } else
			if (n == 5 ){  nBil (14,4);  } else 		
			if (n == 6 ){  nBil (11,4);  }	}
		if(b==6){
			if (n == 1 ){  nBil (11,4);  } else
			if (n == 2 ){  nBil (14,2);  } else
			if (n == 3 ){  nBil (15,2);  } else
			if (n == 4 ){  nBil (14,4);  } else
			if (n == 5 ){  nBil (11,4);  }	}
		if(b==7){
			if (n == 1 ){  nBil (10,2);  } else
			if (n == 2 ){  nBil (11,2);  } else
			if (n == 3 ){  nBil (14,2);  } else
			if (n == 4 ){  nBil (15,2);  } else
			if (n == 5 ){  nBil (14,4);  } else
			if (n == 6 ){  nBil (11,4);  }	}  }

	void Main() {} }
