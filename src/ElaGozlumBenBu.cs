/*
 * Feeds one song into the shared static Saz state. Per frame, Update runs bilgiAl once whenever
 * Saz.grvS is 1, 2 or 3. With grvS 1, bilgiAl first stores the lyrics, section count and play
 * plan. It then takes the current section from the plan, unless grvS is 3, in which case it keeps
 * Saz.gecerliBol. Next, notalariYukle resets slots 1 to 31 of Saz.nota and Saz.sure and has
 * turNota fill the slots that section defines. The nn field carries each slot index from turNota
 * to nBil.
 */
using UnityEngine;

[System.Serializable]
public class ElaGozlumBenBu: MonoBehaviour{
	/// <summary>
	/// Target slot for nBil. turNota sets it from its n argument on every call.
	/// </summary>
	private int nn;
	public string tAdi;

	public ElaGozlumBenBu(){
		tAdi = "Ela Gözlüm Ben Bu Elden Gidersem";
	}

	public virtual void Update () {
		// bilgiAl raises grvS by 10, so a request is handled in a single frame and the range check
		// fails afterwards.
		if (Saz.grvS > 0 && Saz.grvS < 4){
			bilgiAl();
		}
	}

	public virtual void bilgiAl(){
		if (Saz.grvS == 1){
			turBilgisi();
			// Entry 0 is a placeholder, and entries 1 to 38 are section numbers from 1 to 9. For
			// example sycBlm 1 reads section 6, and sycBlm 9 reads section 1.
			Saz.bolumPlani = new int[]{0,
											6, 7, 8, 9, 6, 7, 8, 9,1, 2,
											1, 2, 3, 4, 5, 6, 7, 8, 9, 6,
											7, 8, 9,1, 2, 1, 2, 3, 4, 5,
											6, 7, 8, 9, 6, 7, 8, 9};
		}
		
		// Except when grvS is 3, sycBlm must be within 0 to 38. A sycBlm of 0 gives section 0,
		// which turNota does not match, so all slots stay at 33.
		if (Saz.grvS == 3){
		}else 
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];
		
		notalariYukle ();
		
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle(){
		for (int a = 1; a < 32; a++) {
			// The 33 reset clears slots left over from a longer earlier section. Section 5 sets 9
			// slots, so slots 10 to 31 keep 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			this.turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi() {
	// Nine, matching turNota's nine section branches.
	Saz.blmAdt=9;
	// Lines are separated by "W". The stanza break here is a bare "W" rather than " W", and the
	// final line has no trailing separator.
	Saz.tSoz="Ela gözlüm ben bu elden gidersem "+"W"+
	"Zülfü perişanım kal melül melül "+"W"+
	"Kerem et, aklından çıkarma beni "+"W"+
	"Ağla göz yaşını, sil melül melül "+"W"+
	"W"+
	"Elvan çiçekleri takma başına "+"W"+
	"Kudret kalemini çekme kaşına "+"W"+
	"Beni ağlatırsan doyma yaşına "+"W"+
	"Ağla göz yasini, sil melül melül";
	
}
	/// <summary>
	/// Uses the slot in nn, so it depends on turNota having set nn just before.
	/// </summary>
	public virtual void nBil(int n, int s) {
		Saz.nota [this.nn] = n;
		Saz.sure [this.nn] = s;
	}
	
	/// <summary>
	/// b selects the section and n the slot. Each call writes at most one slot, and unmatched pairs
	/// leave the reset values.
	/// </summary>
	public virtual void turNota(int b, int n){
		this.nn = n;
		if (b == 1){
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(14, 1);
			else if (n == 4) this.nBil(17, 2);
			else if (n == 5) this.nBil(17, 2);
			else if (n == 6) this.nBil(14, 1);
			else if (n == 7) this.nBil(17, 2);
			else if (n == 8) this.nBil(17, 1);
			else if (n == 9) this.nBil(17, 1);
			else if (n == 10) this.nBil(17, 1);
			else if (n == 11) this.nBil(18, 1);
			else if (n == 12) this.nBil(14, 1);
		}else if (b == 2){
			if (n == 1) this.nBil(17, 2);
			else if (n == 2) this.nBil(17, 1);
			else if (n == 3) this.nBil(14, 1);
			else if (n == 4) this.nBil(14, 1);
			else if (n == 5) this.nBil(11, 1);
			else if (n == 6) this.nBil(17, 1);
			else if (n == 7) this.nBil(14, 1);
			else if (n == 8) this.nBil(14, 2);
			else if (n == 9) this.nBil(14, 1);
			else if (n == 10) this.nBil(17, 1);
			else if (n == 11) this.nBil(14, 1);
			else if (n == 12) this.nBil(14, 1);
			else if (n == 13) this.nBil(17, 1);
			else if (n == 14) this.nBil(11, 1);
		}else if (b == 3){
			// Section 3 differs from section 7 only in slots 1 and 2.
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(14, 1);
			else if (n == 4) this.nBil(14, 1);
			else if (n == 5) this.nBil(11, 1);
			else if (n == 6) this.nBil(9, 1);
			else if (n == 7) this.nBil(14, 1);
			else if (n == 8) this.nBil(11, 2);
			else if (n == 9) this.nBil(11, 1);
			else if (n == 10) this.nBil(14, 1);
			else if (n == 11) this.nBil(11, 1);
			else if (n == 12) this.nBil(11, 1);
			else if (n == 13) this.nBil(14, 1);
			else if (n == 14) this.nBil(9, 1);
		}else if (b == 4){
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(11, 1);
			else if (n == 4) this.nBil(11, 1);
			else if (n == 5) this.nBil(9, 1);
			else if (n == 6) this.nBil(7, 1);
			else if (n == 7) this.nBil(11, 1);
			else if (n == 8) this.nBil(9, 2);
			else if (n == 9) this.nBil(9, 1);
			else if (n == 10) this.nBil(11, 1);
			else if (n == 11) this.nBil(9, 1);
			else if (n == 12) this.nBil(9, 1);
			else if (n == 13) this.nBil(11, 1);
			else if (n == 14) this.nBil(7, 1);
		}else if (b == 5){
			// Section 5 holds the same nine pairs as section 9.
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(11, 1);
			else if (n == 4) this.nBil(11, 1);
			else if (n == 5) this.nBil(9, 1);
			else if (n == 6) this.nBil(7, 1);
			else if (n == 7) this.nBil(9, 1);
			else if (n == 8) this.nBil(7, 2);
			else if (n == 9) this.nBil(7, 2);
		}else if (b == 6){
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(14, 1);
			else if (n == 4) this.nBil(14, 2);
			else if (n == 5) this.nBil(14, 2);
			else if (n == 6) this.nBil(17, 1);
			else if (n == 7) this.nBil(14, 1);
			else if (n == 8) this.nBil(11, 1);
			else if (n == 9) this.nBil(14, 1);
			else if (n == 10) this.nBil(11, 1);
			else if (n == 11) this.nBil(14, 1);
			else if (n == 12) this.nBil(17, 1);
			else if (n == 13) this.nBil(14, 1);
		}else if (b == 7){
			if (n == 1) this.nBil(17, 1);
			else if (n == 2) this.nBil(17, 2);
			else if (n == 3) this.nBil(14, 1);
			else if (n == 4) this.nBil(14, 1);
			else if (n == 5) this.nBil(11, 1);
			else if (n == 6) this.nBil(9, 1);
			else if (n == 7) this.nBil(14, 1);
			else if (n == 8) this.nBil(11, 2);
			else if (n == 9) this.nBil(11, 1);
			else if (n == 10) this.nBil(14, 1);
			else if (n == 11) this.nBil(11, 1);
			else if (n == 12) this.nBil(11, 1);
			else if (n == 13) this.nBil(14, 1);
			else if (n == 14) this.nBil(9, 1);
		}else if (b == 8){
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(9, 1);
			else if (n == 3) this.nBil(11, 1);
			else if (n == 4) this.nBil(11, 1);
			else if (n == 5) this.nBil(9, 1);
			else if (n == 6) this.nBil(7, 2);
			else if (n == 7) this.nBil(11, 1);
			else if (n == 8) this.nBil(11, 1);
			else if (n == 9) this.nBil(9, 1);
			else if (n == 10) this.nBil(11, 1);
			else if (n == 11) this.nBil(9, 1);
			else if (n == 12) this.nBil(9, 1);
			else if (n == 13) this.nBil(11, 1);
			else if (n == 14) this.nBil(7, 1);
		}else if (b == 9){
			if (n == 1) this.nBil(30, 2);
			else if (n == 2) this.nBil(11, 1);
			else if (n == 3) this.nBil(11, 1);
			else if (n == 4) this.nBil(11, 1);
			else if (n == 5) this.nBil(9, 1);
			else if (n == 6) this.nBil(7, 1);
			else if (n == 7) this.nBil(9, 1);
			else if (n == 8) this.nBil(7, 2);
			else if (n == 9) this.nBil(7, 2);
		}
}
}
