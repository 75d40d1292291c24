/*
 * Holds one song's data for the shared static Saz state. On a request, with Saz.grvS at 1, 2 or 3,
 * Update calls bilgiAl. For grvS 1 it first stores the lyrics, a count of 6 and a 40-entry play
 * plan. It then picks the section and refills slots 1 to 31 of Saz.nota and Saz.sure via turNota
 * and nBil, which share the nn slot index. Last, it adds 10 to grvS so the request is not
 * repeated.
 */
using UnityEngine;

[System.Serializable]
public class ErzurumunDaginda: MonoBehaviour{
	public string tAdi;
	/// <summary>
	/// Slot that nBil writes. It must be set by turNota first.
	/// </summary>
	private int nn;

	public ErzurumunDaginda(){
		tAdi = "Erzurumun Dağında";
	}

	public virtual void Update () {
		if (Saz.grvS > 0 && Saz.grvS < 4){
			bilgiAl();
		}
	}

	public virtual void bilgiAl(){
		if (Saz.grvS == 1){
			turBilgisi();
			// Index 0 is a placeholder, and the eight-entry pattern 1, 2, 1, 2, 3, 4, 5, 6 fills
			// entries 1 to 40. For example sycBlm 5 reads section 3.
			Saz.bolumPlani = new int[]{0,
										1, 2, 1, 2, 3, 4, 5, 6 ,1, 2,
										1, 2, 3, 4, 5, 6, 1, 2, 1, 2,
										3, 4, 5, 6, 1, 2, 1, 2, 3, 4,
										5, 6, 1, 2, 1, 2, 3, 4, 5, 6};
		}
		
		// Unless grvS is 3, sycBlm must lie in 0 to 40 for the plan read to succeed.
		if (Saz.grvS == 3){
		}else 
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];
		
		notalariYukle ();
		
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle(){
		
		for (int a = 1; a < 32; a++) {
			// Each slot starts at 33. Section 3 then sets 10 slots, leaving slots 11 to 31 at 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			this.turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi() {
	Saz.blmAdt=6;
	// Unlike the other songs, these lyrics end with a trailing "W" after the last line.
	Saz.tSoz="Erzurum'un dağında "+"W"+
	"Güller açar bağında "+"W"+
	"Öyle bir yar sevmişim "+"W"+
	"Onüç ondört yaşında "+"W"+
	"W"+
	"Erzurum'un dağları "+"W"+
	"Durmaz akar çayları "+"W"+
	"İçinde bir güzel var "+"W"+
	"Hasta eder sağları "+"W"+
	"W"+
	"Ağam yar paşam yar "+"W";
	
}
	public virtual void nBil(int n, int s) {
		// nn is read without this, but it is the same instance field set by turNota.
		Saz.nota [nn] = n;
		Saz.sure [nn] = s;
	}
	
	/// <summary>
	/// Each call sets at most one slot. A b outside 1 to 6, or an n past a section's end, leaves
	/// the reset values untouched.
	/// </summary>
	public virtual void turNota(int b, int n){
		this.nn = n;
		if (b == 1){
			if (n == 1) nBil(20, 2);
			else if (n == 2) nBil(21, 1);
			else if (n == 3) nBil(23, 1);
			else if (n == 4) nBil(23, 2);
			else if (n == 5) nBil(26, 1);
			else if (n == 6) nBil(25, 1);
			else if (n == 7) nBil(23, 1);
			else if (n == 8) nBil(23, 2);
			else if (n == 9) nBil(20, 1);
		}else if (b == 2){//2. BÖLÜM
			if (n == 1) nBil(21, 1);
			else if (n == 2) nBil(21, 1);
			else if (n == 3) nBil(17, 1);
			else if (n == 4) nBil(17, 2);
			else if (n == 5) nBil(14, 1);
			else if (n == 6) nBil(17, 1);
			else if (n == 7) nBil(17, 1);
			else if (n == 8) nBil(14, 1);
			else if (n == 9) nBil(14, 3);
		}else if (b == 3){//3. BÖLÜM
			if (n == 1) nBil(11, 2);
			else if (n == 2) nBil(14, 1);
			else if (n == 3) nBil(17, 1);
			else if (n == 4) nBil(17, 1);
			else if (n == 5) nBil(14, 1);
			else if (n == 6) nBil(17, 1);
			else if (n == 7) nBil(17, 1);
			else if (n == 8) nBil(14, 1);
			else if (n == 9) nBil(14, 2);
			else if (n == 10) nBil(11, 1);
		}else if (b == 4){//4. BÖLÜM
			if (n == 1) nBil(17, 1);
			else if (n == 2) nBil(14, 1);
			else if (n == 3) nBil(11, 1);
			else if (n == 4) nBil(11, 2);
			else if (n == 5) nBil(9, 1);
			else if (n == 6) nBil(14, 1);
			else if (n == 7) nBil(11, 1);
			else if (n == 8) nBil(9, 1);
			else if (n == 9) nBil(9, 3);
		}else if (b == 5){//5.BÖLÜM
			if (n == 1) nBil(9, 2);
			else if (n == 2) nBil(11, 1);
			else if (n == 3) nBil(14, 1);
			else if (n == 4) nBil(14, 1);
			else if (n == 5) nBil(11, 1);
			else if (n == 6) nBil(14, 1);
			else if (n == 7) nBil(14, 1);
			else if (n == 8) nBil(11, 1);
			else if (n == 9) nBil(11, 2);
			else if (n == 10) nBil(9, 1);
		}else if (b == 6){//6.BÖLÜM
			if (n == 1) nBil(14, 1);
			else if (n == 2) nBil(11, 1);
			else if (n == 3) nBil(9, 1);
			else if (n == 4) nBil(9, 2);
			else if (n == 5) nBil(7, 1);
			else if (n == 6) nBil(11, 1);
			else if (n == 7) nBil(9, 1);
			else if (n == 8) nBil(7, 1);
			else if (n == 9) nBil(7, 3);
		}
}
}
