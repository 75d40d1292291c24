/*
 * Loads one song into the shared static Saz state: its lyrics, its section count, a play order of
 * section numbers, and the note and duration slots of one section. Update polls Saz.grvS, and a
 * value from 1 to 3 triggers bilgiAl. bilgiAl picks a section and refills slots 1 to 31 through
 * notalariYukle and turNota. It then adds 10 to grvS, so the load runs once until grvS is set back
 * into that range.
 */
using UnityEngine;

[System.Serializable] 

public class ArdaBoylari : MonoBehaviour { 
	/// <summary>
	/// Slot index that turNota stores before each nBil call, because nBil writes to this slot
	/// instead of taking it as an argument.
	/// </summary>
	private int nn;

	public string tAdi;

	public ArdaBoylari (){
		tAdi = "Arda Boyları";
	}


	/// <summary>
	/// Unity calls this every frame, but it acts only while grvS is 1, 2 or 3; after bilgiAl it is
	/// 11 to 13, so later frames skip it.
	/// </summary>
	public void Update () {
		if (Saz.grvS>0 && Saz.grvS<4)
			bilgiAl ();
	}

	public void bilgiAl(){ 
		if (Saz.grvS==1) {
			turBilgisi ();
			// Play order: each entry is a section number for turNota, read at index Saz.sycBlm.
			// Index 0 holds 0, which matches no section, so loading it leaves every slot at 33.
			Saz.bolumPlani = new int[]{0,3,4 ,3,5,1,2,1,2,3,4 ,3,5,1,2,1,2,3,4 ,3,5,1,2,1,2,3,4 ,3,5,1,2,1,2,3,4 ,3,5};
		}
		
		// With grvS 3 the plan is not read and the section already in gecerliBol is reloaded; with
		// 1 or 2 it comes from the plan, and a sycBlm past the array's end throws.
		if (Saz.grvS==3){}
		else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle ();
		
		Saz.grvS += 10;
	} 
	
	public void notalariYukle(){ 
		int a;
		for(a = 1;a<32;a++){
			// Reset before filling so slots past the section's last note do not keep values from
			// the section loaded before; nota and sure need at least 32 elements.
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota (Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ 
		Saz.blmAdt = 5;
		Saz.tSoz = "Arda boylarında kırmızı erik W"+
			"Halime'nin ardında on yedi belik W"+
				" W"+
				"Ah anneciğim ah anneciğim yaktın ya beni W"+
				"Şu genç yaşta denizlere attın ya beni W"+
				" W"+
				"Alıverin feracemi anneciğim diksin W"+
				"O gıymatlı İsmail'e kendisi gitsin W"+
				" W"+
				"Ah anneciğim ah anneciğim yaktın ya beni W"+
				"Şu genç yaşta denizlere attın ya beni W"+
				" W"+
				"Uy uyan Recebim senin olayım W"+
				"Ardalar aldı ya nerde bulayım W"+
				" W"+
				"Arda boylarına ben kendim gittim W"+
				"Dalgalar vurdukça can teslim ettim W"+
				" W"+
				"Ah anneciğim ah anneciğim yaktın ya beni W"+
				"Şu genç yaşta denizlere attın ya beni ";

	}

	public void nBil(int n, int s){
		Saz.nota [nn] = n;  
		Saz.sure [nn] = s;
	}

	/// <summary>
	/// Writes slot n of section b through nBil. A slot beyond the section's length, or a b outside
	/// 1 to 5, writes nothing, so section 3 fills slots 1 to 15 and slots 16 to 31 keep 33.
	/// </summary>
	public void turNota (int b, int n){
		nn = n;		
		if(b==1){
			if (n == 1 ){  nBil (14,2);  } else 
			if (n == 2 ){  nBil (14,1);  } else 
			if (n == 3 ){  nBil (14,1);  } else 
			if (n == 4 ){  nBil (21,2);  } else 
			if (n == 5 ){  nBil (21,1);  } else 
			if (n == 6 ){  nBil (20,1);  } else 
			if (n == 7 ){  nBil (20,2);  } else 
			if (n == 8 ){  nBil (20,1);  } else 
			if (n == 9 ){  nBil (17,1);  } else 
			if (n == 10 ){  nBil (17,1);  } else 
			if (n == 11 ){  nBil (20,1);  } else 
			if (n == 12 ){  nBil (17,1);  } else 
			if (n == 13 ){  nBil (14,1);  }  }
		if(b==2){
			if (n == 1 ){  nBil (20,1);  } else 
			if (n == 2 ){  nBil (17,1);  } else 
			if (n == 3 ){  nBil (20,1);  } else 
			if (n == 4 ){  nBil (21,1);  } else 
			if (n == 5 ){  nBil (20,1);  } else 
			if (n == 6 ){  nBil (20,1);  } else 
			if (n == 7 ){  nBil (17,1);  } else 
			if (n == 8 ){  nBil (20,1);  } else 
			if (n == 9 ){  nBil (17,1);  } else 
			if (n == 10 ){  nBil (14,1);  } else 
			if (n == 11 ){  nBil (17,1);  } else 
			if (n == 12 ){  nBil (14,1);  } else 
			if (n == 13 ){  nBil (14,2);  } else 
			if (n == 14 ){  nBil (30,2);  }  }
		if(b==3){
			if (n == 1 ){  nBil (17,1);  } else 
			if (n == 2 ){  nBil (17,1);  } else 
			if (n == 3 ){  nBil (17,1);  } else 
			if (n == 4 ){  nBil (18,1);  } else 
			if (n == 5 ){  nBil (17,1);  } else 
			if (n == 6 ){  nBil (17,1);  } else 
			if (n == 7 ){  nBil (14,1);  } else 
			if (n == 8 ){  nBil (17,1);  } else 
			if (n == 9 ){  nBil (14,1);  } else 
			if (n == 10 ){  nBil (14,1);  } else 
			if (n == 11 ){  nBil (11,1);  } else 
			if (n == 12 ){  nBil (14,1);  } else 
			if (n == 13 ){  nBil (11,1);  } else 
			if (n == 14 ){  nBil (11,1);  } else 
			if (n == 15 ){  nBil (10,2);  }  }
		if(b==4){
			if (n == 1 ){  nBil (14,1);  } else 
			if (n == 2 ){  nBil (11,1);  } else 
			if (n == 3 ){  nBil (14,1);  } else 
			if (n == 4 ){  nBil (17,1);  } else 
			if (n == 5 ){  nBil (14,1);  } else 
			if (n == 6 ){  nBil (14,1);  } else 
			if (n == 7 ){  nBil (11,1);  } else 
			if (n == 8 ){  nBil (14,1);  } else 
			if (n == 9 ){  nBil (11,1);  } else 
			if (n == 10 ){  nBil (10,1);  } else 
			if (n == 11 ){  nBil (11,1);  } else 
			if (n == 12 ){  nBil (10,1);  } else 
			if (n == 13 ){  nBil (17,2);  } else 
			if (n == 14 ){  nBil (30,2);  }  }

		// Matches section 4 except at slot 13, where the note is 10 instead of 17.
		if(b==5){
			if (n == 1 ){  nBil (14,1);  } else 
			if (n == 2 ){  nBil (11,1);  } else 
			if (n == 3 ){  nBil (14,1);  } else 
			if (n == 4 ){  nBil (17,1);  } else 
			if (n == 5 ){  nBil (14,1);  } else 
			if (n == 6 ){  nBil (14,1);  } else 
			if (n == 7 ){  nBil (11,1);  } else 
			if (n == 8 ){  nBil (14,1);  } else 
			if (n == 9 ){  nBil (11,1);  } else 
			if (n == 10 ){  nBil (10,1);  } else 
			if (n == 11 ){  nBil (11,1);  } else 
			if (n == 12 ){  nBil (10,1);  } else 
			if (n == 13 ){  nBil (10,2);  } else 
			if (n == 14 ){  nBil (30,2);  }  } }

	void Main() {} }
