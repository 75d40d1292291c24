/*
 * Holds one song for the shared static Saz state. Per frame, Update looks at Saz.grvS, and a value
 * of 1, 2 or 3 runs bilgiAl a single time. bilgiAl then proceeds in order. With grvS 1 it first
 * stores the lyrics, the section count and a play plan. Unless grvS is 3, it reads the current
 * section from the plan at Saz.sycBlm. It then writes that section's note and duration pairs into
 * Saz.nota and Saz.sure, and finally adds 10 to grvS. turNota hands each slot index to nBil
 * through the nn field.
 */
using UnityEngine;

[System.Serializable]
public class ElVurupYaremi : MonoBehaviour{
	/// <summary>
	/// Slot in Saz.nota and Saz.sure written by the next nBil call. It is valid only right after
	/// turNota has set it.
	/// </summary>
	private int nn;
	public string tAdi;

	public ElVurupYaremi(){
		tAdi = "El Vurup Yaremi İncitme Tabip";
	}

	public virtual void Update () {
		// Only grvS 1 to 3 trigger work. The += 10 in bilgiAl moves it to 11 to 13, so later
		// frames do nothing until grvS is set below 4 again.
		if (Saz.grvS > 0 && Saz.grvS < 4){
			bilgiAl();
		}
	}

	public virtual void bilgiAl(){
		// Only grvS 1 rebuilds the lyrics and plan. With grvS 2 the array already stored in
		// Saz.bolumPlani is used as it is.
		if (Saz.grvS == 1){
			turBilgisi();
			// Index 0 is a placeholder 0, and entries 1 to 48 hold section numbers. Sections 11 to
			// 14 form an eight-entry block that appears three times, and sections 1 to 10 followed
			// by 14 appear twice. Worked example: sycBlm 9 reads entry 9, which is section 1.
			Saz.bolumPlani = new int[]{0,
				11, 12, 11, 12, 13, 14, 13, 14 ,1, 2,
				2, 3, 4, 5, 6, 7, 8, 9, 10, 14,
				11, 12, 11, 12, 13, 14, 13, 14, 1, 2,
				2, 3, 4, 5, 6, 7, 8, 9, 10, 14,
				11, 12, 11, 12, 13, 14, 13, 14};
		}
		
		// The empty branch keeps the section already in gecerliBol when grvS is 3. For any other
		// request, sycBlm must be within 0 to 48 or the array read throws.
		if (Saz.grvS == 3){
		}else 
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];
		
		notalariYukle ();
		
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle(){
		// Slots 1 to 31 are filled, so Saz.nota and Saz.sure need at least 32 elements.
		for (int a = 1; a < 32; a++) {
			// Every slot is reset to 33 before turNota runs, so shorter sections do not inherit
			// entries. Tracing sycBlm 9: section 1 sets slots 1 to 10, ending with nota 18 and
			// sure 2 in slot 10, and slots 11 to 31 keep 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			this.turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi() {
	// The count 14 matches the fourteen section branches in turNota.
	Saz.blmAdt=14;
	// Lines are joined with "W" between them, and the " W" parts add a separating entry between
	// the four stanzas. The last line ends without a separator.
	Saz.tSoz="El vurup yaremi incitme tabip "+"W"+
	"Bilmem sıhhat bulmaz hicraneler var "+"W"+
	"Dert vurup da yarem eylersin derman "+"W"+
	"Her can kabul etmez viraneler var "+"W"+	
	" W"+
	"Vay dünya dünya fanisin dünya "+"W"+
	"Vay dünya dünya yalansın dünya "+"W"+
	"Can ile cananı alansın dünya alansın dünya "+"W"+
	"Aşk ile pervane dönersin dünya yalansın dünya "+"W"+
	" W"+	
	"Dert ehli olanlar dermana gelir "+"W"+
	"Elbette arayan dermanın bulur "+"W"+
	"Sadık der ki kimde ne var kim bilir "+"W"+
	"Geşt ü güzar ettim elde neler var "+"W"+
	" W"+	
	"Vay dünya dünya fanisin dünya "+"W"+
	"Vay dünya dünya yalansın dünya "+"W"+
	"Can ile cananı alansın dünya alansın dünya "+"W"+
	"Aşk ile pervane dönersin dünya yalansın dünya ";
	}
	
	/// <summary>
	/// Writes into the slot named by nn and not by a parameter. Called outside turNota, it
	/// overwrites whichever slot was set last.
	/// </summary>
	public virtual void nBil(int n, int s) {
		Saz.nota [this.nn] = n;
		Saz.sure [this.nn] = s;
	}
	
	/// <summary>
	/// Each call sets at most one slot. An n past a section's last defined slot, or a b outside 1
	/// to 14, changes nothing and leaves the 33 reset values.
	/// </summary>
	public virtual void turNota(int b, int n){//böüm sayısı, nota numarası
		this.nn = n;
		if (b == 1){//1. BÖLÜM
			if (n == 1) this.nBil(18, 2); 
			else if (n == 2) this.nBil(30, 1); 
			else if (n == 3) this.nBil(21, 1); 
			else if (n == 4) this.nBil(21, 2);
			else if (n == 5) this.nBil(21, 2); 
			else if (n == 6) this.nBil(21, 2);
			else if (n == 7) this.nBil(30, 2);
			else if (n == 8) this.nBil(21, 1);
			else if (n == 9) this.nBil(17, 1);
			else if (n == 10) this.nBil(18, 2);
		}else if (b == 2){//2.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(18, 2);
			else if (n == 2) this.nBil(21, 2); 
			else if (n == 3) this.nBil(30, 2); 
			else if (n == 4) this.nBil(23, 1);
			else if (n == 5) this.nBil(21, 1); 
			else if (n == 6) this.nBil(21, 2);
			else if (n == 7) this.nBil(30, 2);
			else if (n == 8) this.nBil(21, 1);
			else if (n == 9) this.nBil(18, 1);
			else if (n == 10) this.nBil(18, 2);
		}else if (b == 3){//3.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(21, 1);
			else if (n == 2) this.nBil(18, 1); 
			else if (n == 3) this.nBil(18, 2); 
			else if (n == 4) this.nBil(30, 2);
			else if (n == 5) this.nBil(30, 2); 
			else if (n == 6) this.nBil(21, 1);
			else if (n == 7) this.nBil(18, 1);
			else if (n == 8) this.nBil(18, 2);
			else if (n == 9) this.nBil(21, 1);
			else if (n == 10) this.nBil(18, 1);
			else if (n == 11) this.nBil(18, 2);
		}else if (b == 4){//4.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(18, 2);
			else if (n == 2) this.nBil(21, 2); 
			else if (n == 3) this.nBil(21, 2); 
			else if (n == 4) this.nBil(21, 2);
			else if (n == 5) this.nBil(21, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(18, 1);
			else if (n == 8) this.nBil(18, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 5){//5.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(17, 2);
			else if (n == 2) this.nBil(18, 2); 
			else if (n == 3) this.nBil(18, 2); 
			else if (n == 4) this.nBil(18, 2);
			else if (n == 5) this.nBil(18, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(17, 1);
			else if (n == 8) this.nBil(17, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 6){//6.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(17, 2);
			else if (n == 2) this.nBil(17, 2); 
			else if (n == 3) this.nBil(17, 2); 
			else if (n == 4) this.nBil(17, 2);
			else if (n == 5) this.nBil(17, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(14, 1);
			else if (n == 8) this.nBil(14, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 7){//7.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(11, 2);
			else if (n == 2) this.nBil(14, 2); 
			else if (n == 3) this.nBil(14, 2); 
			else if (n == 4) this.nBil(14, 2);
			else if (n == 5) this.nBil(14, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(11, 1);
			else if (n == 8) this.nBil(11, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 8){//8.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(8, 2);
			else if (n == 2) this.nBil(11, 2); 
			else if (n == 3) this.nBil(11, 2); 
			else if (n == 4) this.nBil(11, 2);
			else if (n == 5) this.nBil(11, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(8, 1);
			else if (n == 8) this.nBil(8, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 9){//9.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(7, 2);
			else if (n == 2) this.nBil(8, 2); 
			else if (n == 3) this.nBil(8, 2); 
			else if (n == 4) this.nBil(8, 2);
			else if (n == 5) this.nBil(8, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(7, 1);
			else if (n == 8) this.nBil(7, 2);
			else if (n == 9) this.nBil(30, 2);
		}else if (b == 10){//10.Bölüm işte el vurup yaremi
			// Sections 10 and 11 define only eight slots, so slots 9 to 31 stay at 33.
			if (n == 1) this.nBil(4, 2);
			else if (n == 2) this.nBil(8, 2); 
			else if (n == 3) this.nBil(8, 2); 
			else if (n == 4) this.nBil(8, 2);
			else if (n == 5) this.nBil(8, 2); 
			else if (n == 6) this.nBil(30, 2);
			else if (n == 7) this.nBil(7, 2);
			else if (n == 8) this.nBil(30, 2);
		}else if (b == 11){//11.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(4, 2);
			else if (n == 2) this.nBil(14, 2); 
			else if (n == 3) this.nBil(30, 2); 
			else if (n == 4) this.nBil(14, 2);
			else if (n == 5) this.nBil(14, 2); 
			else if (n == 6) this.nBil(30, 2);
			else if (n == 7) this.nBil(11, 2);
			else if (n == 8) this.nBil(30, 2);
		}else if (b == 12){//12.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(8, 2);
			else if (n == 2) this.nBil(11, 2); 
			else if (n == 3) this.nBil(30, 2); 
			else if (n == 4) this.nBil(11, 2);
			else if (n == 5) this.nBil(11, 2); 
			else if (n == 6) this.nBil(30, 2);
			else if (n == 7) this.nBil(8, 1);
			else if (n == 8) this.nBil(7, 1);
			else if (n == 9) this.nBil(4, 2);
		}else if (b == 13){//13.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(7, 2);
			else if (n == 2) this.nBil(30, 1); 
			else if (n == 3) this.nBil(8, 1); 
			else if (n == 4) this.nBil(8, 2);
			else if (n == 5) this.nBil(8, 2); 
			else if (n == 6) this.nBil(8, 2);
			else if (n == 7) this.nBil(30, 1);
			else if (n == 8) this.nBil(7, 1);
			else if (n == 9) this.nBil(7, 2);
			else if (n == 10) this.nBil(30, 2);
		}else if (b == 14){//14.Bölüm işte el vurup yaremi
			if (n == 1) this.nBil(4, 2);
			else if (n == 2) this.nBil(4, 2); 
			else if (n == 3) this.nBil(11, 2); 
			else if (n == 4) this.nBil(8, 2);
			else if (n == 5) this.nBil(7, 2); 
			else if (n == 6) this.nBil(30, 1);
			else if (n == 7) this.nBil(4, 1);
			else if (n == 8) this.nBil(4, 2);
			else if (n == 9) this.nBil(30, 2);
		}
	}
}
