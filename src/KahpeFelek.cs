/*
 * Loads one song's data into the static fields of Saz whenever Saz.grvS holds a request value of
 * 1, 2 or 3. Update polls that value each frame. bilgiAl sets the lyric text, section count and
 * section plan only for request 1, and picks the current section from the plan for every request
 * except 3. It then rebuilds the note and duration slots for that section and adds 10 to grvS to
 * mark the request as done. notalariYukle blanks each slot and lets turNota overwrite it through
 * nBil and the shared nn field.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class KahpeFelek : MonoBehaviour {

	/// <summary>
	/// Slot index that nBil writes into. turNota sets it to the slot number before calling nBil, so
	/// nBil depends on that order.
	/// </summary>
	int nn;
	public string tAdi = "Kahpe Felek Sana Nettim Neyledim";

	void Update () {
		// After bilgiAl adds 10, grvS is 11, 12 or 13 and fails this test, so each request is
		// handled once until other code sets it back to 1, 2 or 3.
		if (Saz.grvS>0 && Saz.grvS<4){bilgiAl();}
	}

	public virtual void bilgiAl () {

		if (Saz.grvS==1){
			turBilgisi();
			Saz.bolumPlani = new int[]{0, 6, 7, 8, 9, 10, 11, 6, 7, 8, 9, 10, 11, 1, 2, 3, 1, 2, 3, 1, 2, 3, 4, 5, 7, 8, 9, 10, 11, 6, 7, 8, 9, 10, 11, 6, 7, 8, 9, 10, 11, 1, 2, 3, 1, 2, 3, 1, 2, 3, 4, 5, 7, 8, 9, 10, 11, 6, 7, 8, 9, 10, 11, 6, 7, 8, 9, 10, 11};
		}
		// Request 3 keeps the section already in gecerliBol. Requests 1 and 2 look it up by
		// sycBlm, and index 0 of the plan holds 0. Example: sycBlm 13 gives bolumPlani[13] = 1,
		// since indices 1 to 12 hold two runs of 6 to 11. With 69 entries, an sycBlm outside 0 to
		// 68 throws.
		if (Saz.grvS==3){}else{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}

		notalariYukle();
		Saz.grvS=Saz.grvS+10;
	}

	public virtual void notalariYukle () {
		for (int N=1;N<32;N++)
		{
			// Resetting to 33 first means slots the section does not reach hold 33 rather than
			// notes from a longer earlier section. For section 11, slots 5 to 31 stay 33. Slot 0
			// is never written here.
			Saz.nota[N]=33;
			Saz.sure[N]=33;
			turNota(Saz.gecerliBol, N);
		}
	}

	public virtual void turBilgisi () {

		// Matches the highest section number turNota handles and the largest value in the plan.
		Saz.blmAdt = 11;
		Saz.tSoz = "Kahpe felek sana nettim neyledim W" +
"Attın gurbet ele parelerimi W" +
"Akıbeti beni sılamdan ettin W" +
"Kestin mümkünümü çarelerimi W" +
" W" +
"(Tekrarlanan )W" +
" W" +
"Ben kemlik görmedim hüsn ü aladan W" +
"Gözlerim mektubun gelmez sıladan W" +
"Ölürüm kurtulamam ben bu yaradan W" +
"Dost olan bağlasın yarelerimi W" +
" W" +
"(Tekrarlanan)W" +
" W" +
"Şu dağların arkasını bilirim W" +
"İflah olmam ben bu dertten ölürüm W" +
"Vadem yetmez gurbet elde kalırım W" +
"Yine ben sarayım yarelerimi W" +
" W" +
"(Tekrarlanan bölüm) W" +
"Aman aman Dağlar duman W" +
"Geçti zaman Ben varamam W" +
"Aman aman Dağlar duman W" +
"Halim yaman Hey";

	}

	public virtual void nBil (int n, int s) {
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// A b outside 1 to 11, or an n past the section's last entry, matches no branch, so that slot
	/// keeps the 33 written just before the call.
	/// </summary>
	public virtual void turNota (int b, int n) {

		nn = n;

		if (b==1){
			if (n==1){nBil (30, 4);}else if
			(n==2){nBil (17, 2);}else if
			(n==3){nBil (18, 2);}else if
			(n==4){nBil (21, 4);}else if
			(n==5){nBil (21, 4);}else if
			(n==6){nBil (21, 2);}else if
			(n==7){nBil (21, 4);}else if
			(n==8){nBil (30, 2);}else if
			(n==9){nBil (21, 2);}else if
			(n==10){nBil (18, 2);}else if
			(n==11){nBil (18, 2);}else if
			(n==12){nBil (17, 2);}
		}else if (b==2){
			if (n==1){nBil (18, 2);}else if
			(n==2){nBil (21, 2);}else if
			(n==3){nBil (21, 2);}else if
			(n==4){nBil (18, 2);}else if
			(n==5){nBil (18, 4);}else if
			(n==6){nBil (30, 4);}
		}else if (b==3){
			if (n==1){nBil (17, 1);}else if
			(n==2){nBil (18, 1);}else if
			(n==3){nBil (21, 1);}else if
			(n==4){nBil (17, 1);}else if
			(n==5){nBil (18, 2);}else if
			(n==6){nBil (30, 2);}else if
			(n==7){nBil (30, 2);}else if
			(n==8){nBil (30, 2);}else if
			(n==9){nBil (18, 1);}else if
			(n==10){nBil (17, 1);}else if
			(n==11){nBil (14, 1);}else if
			(n==12){nBil (11, 1);}
		}else if (b==4){
			if (n==1){nBil (30, 4);}else if
			(n==2){nBil (17, 2);}else if
			(n==3){nBil (18, 2);}else if
			(n==4){nBil (21, 4);}else if
			(n==5){nBil (21, 4);}else if
			(n==6){nBil (21, 2);}else if
			(n==7){nBil (17, 2);}else if
			(n==8){nBil (18, 2);}else if
			(n==9){nBil (14, 2);}else if
			(n==10){nBil (14, 4);}else if
			(n==11){nBil (14, 4);}
		}else if (b==5){
			if (n==1){nBil (18, 2);}else if
			(n==2){nBil (17, 2);}else if
			(n==3){nBil (18, 2);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (14, 2);}else if
			(n==6){nBil (14, 4);}else if
			(n==7){nBil (11, 2);}
		}else if (b==6){
			if (n==1){nBil (30, 4);}else if
			(n==2){nBil (8, 2);}else if
			(n==3){nBil (11, 2);}else if
			(n==4){nBil (14, 4);}else if
			(n==5){nBil (14, 4);}else if
			(n==6){nBil (14, 2);}else if
			(n==7){nBil (14, 4);}else if
			(n==8){nBil (30, 2);}else if
			(n==9){nBil (14, 4);}else if
			(n==10){nBil (14, 2);}else if
			(n==11){nBil (11, 2);}
		}else if (b==7){
			if (n==1){nBil (15, 2);}else if
			(n==2){nBil (14, 2);}else if
			(n==3){nBil (15, 2);}else if
			(n==4){nBil (11, 2);}else if
			(n==5){nBil (11, 2);}else if
			(n==6){nBil (11, 4);}else if
			(n==7){nBil (8, 2);}
		}else if (b==8){
			if (n==1){nBil (14, 2);}else if
			(n==2){nBil (11, 2);}else if
			(n==3){nBil (14, 2);}else if
			(n==4){nBil (8, 2);}else if
			(n==5){nBil (8, 2);}else if
			(n==6){nBil (8, 4);}else if
			(n==7){nBil (7, 2);}
		}else if (b==9){
			if (n==1){nBil (11, 2);}else if
			(n==2){nBil (8, 2);}else if
			(n==3){nBil (11, 2);}else if
			(n==4){nBil (7, 2);}else if
			(n==5){nBil (7, 2);}else if
			(n==6){nBil (7, 4);}else if
			(n==7){nBil (4, 2);}
		}else if (b==10){
			if (n==1){nBil (8, 2);}else if
			(n==2){nBil (7, 2);}else if
			(n==3){nBil (8, 2);}else if
			(n==4){nBil (4, 2);}else if
			(n==5){nBil (4, 2);}else if
			(n==6){nBil (4, 2);}else if
			(n==7){nBil (30, 2);}else if
			(n==8){nBil (30, 2);}
		}else if (b==11){
			if (n==1){nBil (4, 4);}else if
			(n==2){nBil (30, 4);}else if
			(n==3){nBil (4, 4);}else if
			(n==4){nBil (4, 4);}
		}

		}

		public virtual void Main () {

		}
}
