/*
 * Loads this song into Saz when another component sets Saz.grvS to 1, 2 or 3. bilgiAl, run from
 * Update, fills lyrics, an eight-section count and a 33-entry plan only for request 1. It takes
 * the section at plan index sycBlm except for request 3, then has notalariYukle rebuild slots 1 to
 * 31. For each slot, turNota records the slot in nn and nBil writes the note and duration there.
 * Adding 10 to grvS ends the request, so the load runs once per request.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class KaraTren : MonoBehaviour {

	public string tAdi = "Kara Tren";
	/// <summary>
	/// Slot index that turNota sets and nBil reads. It must be set before each nBil call.
	/// </summary>
	int nn;

	void Update () {
		// Each song component shown runs this same test on the shared Saz.grvS. If more than one
		// is enabled, the first one Unity updates in that frame handles the request and raises
		// grvS past 3, and the others skip it.
		if (Saz.grvS>0 && Saz.grvS<4){bilgiAl();}
	}

	public virtual void bilgiAl () {

		if (Saz.grvS==1){
			turBilgisi();
			// Index 0 holds 0. Indices 1 to 32 are blocks of 4, 5, 6 ending in 7 or 8, with 1, 2,
			// 3, 8 between them. Example: sycBlm 9 gives section 1.
			Saz.bolumPlani = new int[]{0, 4, 5, 6, 7, 4, 5, 6, 8, 1, 2, 3, 8, 4, 5, 6, 7, 4, 5, 6, 8, 1, 2, 3, 8, 4, 5, 6, 7, 4, 5, 6, 8};
		}
		// Request 3 leaves gecerliBol as other code set it. Requests 1 and 2 read the plan, and
		// sycBlm 33 or more throws because the array has 33 entries.
		if (Saz.grvS==3){}else{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}

		notalariYukle();
		// Moves 1, 2 or 3 to 11, 12 or 13. This takes it out of Update's range while keeping the
		// request in the last digit.
		Saz.grvS=Saz.grvS+10;
	}

	public virtual void notalariYukle () {
		for (int N=1;N<32;N++)
		{
			// Clearing before filling removes leftovers. Example: after section 4 (19 slots),
			// loading section 8 (16 slots) resets slots 17 to 19 to 33.
			Saz.nota[N]=33;
			Saz.sure[N]=33;
			turNota(Saz.gecerliBol, N);
		}
	}

	public virtual void turBilgisi () {

		// Matches sections 1 to 8, the ones turNota fills and the plan uses.
		Saz.blmAdt = 8;
		Saz.tSoz = "Gözüm yolda gönlüm darda W" +
"Ya kendin gel ya da haber yolla W" +
"Duyarım yazmışsın iki satır mektup W" +
"Vermişsin trene halini unutup W" +
" W" +
"Yara bende derman sende W" +
"Ya kendin gel ya da bana gel de W" +
"Duyarım yazmışsın iki satır mektup W" +
"Vermişsin trene halini unutup W" +
" W" +
"Kara tren gecikir belki hiç gelmez W" +
"Dağlarda salınır da derdimi bilmez W" +
"Dumanın savurur halimi görmez W" +
"Gam dolar yüreğim gözyaşım dinmez"
;
	}

	/// <summary>
	/// Writes to slot nn rather than to a parameter, so it writes where the last turNota call
	/// pointed.
	/// </summary>
	public virtual void nBil (int n, int s) {
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// The longest sections here, 4 to 6, fill 19 slots, within the 31 that notalariYukle visits.
	/// Sections outside 1 to 8 fill nothing and leave every slot at 33.
	/// </summary>
	public virtual void turNota (int b, int n) {

		nn = n;

		if (b==1){
			if (n==1){nBil (30, 4);}else if
			(n==2){nBil (17, 2);}else if
			(n==3){nBil (21, 4);}else if
			(n==4){nBil (21, 2);}else if
			(n==5){nBil (20, 2);}else if
			(n==6){nBil (21, 2);}else if
			(n==7){nBil (30, 4);}else if
			(n==8){nBil (21, 4);}else if
			(n==9){nBil (21, 4);}else if
			(n==10){nBil (20, 2);}else if
			(n==11){nBil (17, 2);}else if
			(n==12){nBil (20, 2);}else if
			(n==13){nBil (21, 2);}else if
			(n==14){nBil (30, 4);}
		}else if (b==2){
			if (n==1){nBil (30, 4);}else if
			(n==2){nBil (20, 2);}else if
			(n==3){nBil (21, 4);}else if
			(n==4){nBil (23, 4);}else if
			(n==5){nBil (23, 2);}else if
			(n==6){nBil (30, 4);}else if
			(n==7){nBil (17, 2);}else if
			(n==8){nBil (17, 2);}else if
			(n==9){nBil (17, 2);}else if
			(n==10){nBil (17, 2);}else if
			(n==11){nBil (14, 2);}else if
			(n==12){nBil (17, 2);}else if
			(n==13){nBil (14, 2);}else if
			(n==14){nBil (14, 2);}else if
			(n==15){nBil (30, 4);}
		}else if (b==3){
			if (n==1){nBil (11, 2);}else if
			(n==2){nBil (14, 2);}else if
			(n==3){nBil (17, 4);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (17, 2);}else if
			(n==6){nBil (18, 2);}else if
			(n==7){nBil (14, 4);}else if
			(n==8){nBil (11, 2);}else if
			(n==9){nBil (14, 2);}else if
			(n==10){nBil (17, 2);}else if
			(n==11){nBil (11, 2);}else if
			(n==12){nBil (11, 2);}else if
			(n==13){nBil (9, 2);}else if
			(n==14){nBil (14, 1);}else if
			(n==15){nBil (11, 1);}else if
			(n==16){nBil (9, 1);}else if
			(n==17){nBil (9, 3);}else if
			(n==18){nBil (30, 4);}
		}else if (b==4){
			if (n==1){nBil (14, 2);}else if
			(n==2){nBil (17, 2);}else if
			(n==3){nBil (18, 2);}else if
			(n==4){nBil (18, 2);}else if
			(n==5){nBil (17, 2);}else if
			(n==6){nBil (18, 2);}else if
			(n==7){nBil (21, 2);}else if
			(n==8){nBil (17, 4);}else if
			(n==9){nBil (14, 2);}else if
			(n==10){nBil (17, 2);}else if
			(n==11){nBil (18, 2);}else if
			(n==12){nBil (14, 2);}else if
			(n==13){nBil (14, 2);}else if
			(n==14){nBil (11, 2);}else if
			(n==15){nBil (17, 1);}else if
			(n==16){nBil (14, 1);}else if
			(n==17){nBil (11, 1);}else if
			(n==18){nBil (11, 3);}else if
			(n==19){nBil (30, 4);}
		}else if (b==5){
			if (n==1){nBil (11, 2);}else if
			(n==2){nBil (14, 2);}else if
			(n==3){nBil (17, 2);}else if
			(n==4){nBil (17, 2);}else if
			(n==5){nBil (14, 2);}else if
			(n==6){nBil (17, 2);}else if
			(n==7){nBil (18, 2);}else if
			(n==8){nBil (14, 4);}else if
			(n==9){nBil (11, 2);}else if
			(n==10){nBil (14, 2);}else if
			(n==11){nBil (17, 2);}else if
			(n==12){nBil (11, 2);}else if
			(n==13){nBil (11, 2);}else if
			(n==14){nBil (9, 2);}else if
			(n==15){nBil (14, 1);}else if
			(n==16){nBil (11, 1);}else if
			(n==17){nBil (9, 1);}else if
			(n==18){nBil (9, 3);}else if
			(n==19){nBil (30, 4);}
		}else if (b==6){
			if (n==1){nBil (9, 2);}else if
			(n==2){nBil (11, 2);}else if
			(n==3){nBil (14, 2);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (11, 2);}else if
			(n==6){nBil (14, 2);}else if
			(n==7){nBil (17, 2);}else if
			(n==8){nBil (11, 4);}else if
			(n==9){nBil (9, 2);}else if
			(n==10){nBil (11, 2);}else if
			(n==11){nBil (14, 2);}else if
			(n==12){nBil (9, 2);}else if
			(n==13){nBil (9, 2);}else if
			(n==14){nBil (7, 2);}else if
			(n==15){nBil (11, 1);}else if
			(n==16){nBil (9, 1);}else if
			(n==17){nBil (7, 1);}else if
			(n==18){nBil (7, 3);}else if
			(n==19){nBil (30, 4);}
		}else if (b==7){
			if (n==1){nBil (4, 2);}else if
			(n==2){nBil (11, 2);}else if
			(n==3){nBil (11, 2);}else if
			(n==4){nBil (11, 2);}else if
			(n==5){nBil (9, 2);}else if
			(n==6){nBil (11, 2);}else if
			(n==7){nBil (14, 2);}else if
			(n==8){nBil (9, 4);}else if
			(n==9){nBil (7, 2);}else if
			(n==10){nBil (9, 2);}else if
			(n==11){nBil (11, 2);}else if
			(n==12){nBil (7, 2);}else if
			(n==13){nBil (7, 4);}else if
			(n==14){nBil (9, 2);}else if
			(n==15){nBil (11, 2);}else if
			(n==16){nBil (17, 2);}else if
			(n==17){nBil (30, 4);}
		}else if (b==8){
			if (n==1){nBil (4, 2);}else if
			(n==2){nBil (11, 2);}else if
			(n==3){nBil (11, 2);}else if
			(n==4){nBil (11, 2);}else if
			(n==5){nBil (9, 2);}else if
			(n==6){nBil (11, 2);}else if
			(n==7){nBil (14, 2);}else if
			(n==8){nBil (9, 4);}else if
			(n==9){nBil (7, 2);}else if
			(n==10){nBil (9, 2);}else if
			(n==11){nBil (11, 2);}else if
			(n==12){nBil (7, 2);}else if
			(n==13){nBil (7, 4);}else if
			(n==14){nBil (7, 4);}else if
			(n==15){nBil (7, 4);}else if
			(n==16){nBil (30, 2);}
		}

		}

		public virtual void Main () {

		}
}
