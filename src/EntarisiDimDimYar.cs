/*
 * Loads one song into the shared static Saz state. When Saz.grvS is 1, 2 or 3, Update runs
 * bilgiAl, which optionally stores the lyrics, count and plan, then selects a section. It resets
 * Saz.nota and Saz.sure slots 1 to 31 and lets turNota write that section's pairs through nBil and
 * the nn field. Finally it adds 10 to grvS, so the next frame skips the work.
 */
using UnityEngine;

[System.Serializable]
public class EntarisiDimDimYar: MonoBehaviour{
	private int nn;
	public string tAdi;

	public EntarisiDimDimYar(){
		tAdi = "Entarisi Dım Dım Yar";
	}

	public virtual void Update () {
		// The range check plus the += 10 in bilgiAl make each request run once.
		if (Saz.grvS > 0 && Saz.grvS < 4){
			bilgiAl();
		}
	}

	public virtual void bilgiAl(){
		if (Saz.grvS == 1){
			turBilgisi();
			// After the placeholder at index 0, sections 1 to 4 repeat six times. For example
			// sycBlm 6 reads section 2.
			Saz.bolumPlani = new int[]{0,
				1, 2, 3, 4, 1, 2, 3, 4 ,1, 2,
				3, 4, 1, 2, 3, 4, 1, 2, 3, 4,
				1, 2, 3, 4};
		}
		
		// grvS 3 reloads the section already chosen. Any other request needs sycBlm within 0 to
		// 24.
		if (Saz.grvS == 3){
		}else 
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];
		
		notalariYukle ();
		
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle(){
		for (int a = 1; a < 32; a++) {
			// Reset to 33 so slots beyond a section's last defined one don't keep older values.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			this.turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi() {
	// Four, matching turNota's four branches.
	Saz.blmAdt=4;
	Saz.tSoz="Entarisi dım dım yar  "+"W"+
	"Gelir diye umdum yar  "+"W"+
	"Yatsıya kadar bekledim   "+"W"+
	"Gözlerimi yumdum yar  "+"W"+
	" W"+
	"Entarisin ben biçtim   "+"W"+
	"Ateşine ben düştüm   "+"W"+
	"Ne talihsiz başım Var   "+"W"+
	"Hayırsız yare düştüm   "+"W"+
	" W"+
	"Hım hım hım da hım hım yar   "+"W"+
	"Vıy vıy vıy  da vıy vıy yar   "+"W"+
	"Hımı hımı hım da hım hım yar   "+"W"+
	"Vıy vıy vıy da vıy vıy yar";
	
}
	public virtual void nBil(int n, int s) {
		Saz.nota [this.nn] = n;
		Saz.sure [this.nn] = s;
	}
	
	public virtual void turNota(int b, int n){
		this.nn = n;
		if (b == 1){
			if (n == 1) this.nBil(17, 1);
			else if (n == 2) this.nBil(18, 1);
			else if (n == 3) this.nBil(21, 1);
			else if (n == 4) this.nBil(18, 1);
			else if (n == 5) this.nBil(21, 2);
			else if (n == 6) this.nBil(18, 2);
			else if (n == 7) this.nBil(18, 2);
			else if (n == 8) this.nBil(18, 2);
			else if (n == 9) this.nBil(17, 2);
			else if (n == 10) this.nBil(14, 1);
			else if (n == 11) this.nBil(11, 1);
		}else if (b == 2){
			// Section 2 differs from section 4 only in slot 1, which is 17 here and 18 there.
			if (n == 1) this.nBil(17, 1);
			else if (n == 2) this.nBil(18, 1);
			else if (n == 3) this.nBil(21, 1);
			else if (n == 4) this.nBil(18, 1);
			else if (n == 5) this.nBil(21, 2);
			else if (n == 6) this.nBil(18, 2);
			else if (n == 7) this.nBil(18, 2);
			else if (n == 8) this.nBil(18, 2);
			else if (n == 9) this.nBil(18, 2);
			else if (n == 10) this.nBil(30, 2);
		}else if (b == 3){
			if (n == 1) this.nBil(17, 1);
			else if (n == 2) this.nBil(21, 1);
			else if (n == 3) this.nBil(18, 1);
			else if (n == 4) this.nBil(18, 1);
			else if (n == 5) this.nBil(21, 2);
			else if (n == 6) this.nBil(18, 2);
			else if (n == 7) this.nBil(18, 2);
			else if (n == 8) this.nBil(18, 1);
			else if (n == 9) this.nBil(21, 1);
			else if (n == 10) this.nBil(17, 2);
			else if (n == 11) this.nBil(14, 1);
			else if (n == 12) this.nBil(11, 1);
		}else if (b == 4){
			if (n == 1) this.nBil(18, 1);
			else if (n == 2) this.nBil(18, 1);
			else if (n == 3) this.nBil(21, 1);
			else if (n == 4) this.nBil(18, 1);
			else if (n == 5) this.nBil(21, 2);
			else if (n == 6) this.nBil(18, 2);
			else if (n == 7) this.nBil(18, 2);
			else if (n == 8) this.nBil(18, 2);
			else if (n == 9) this.nBil(18, 2);
			else if (n == 10) this.nBil(30, 2);
		}
}
}
