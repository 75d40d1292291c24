/*
 * Loads this song's lyrics, five-section plan, and per-section note and duration slots into Saz
 * when Saz.grvS requests it. It uses the same request values, the same slot rebuilding through
 * turNota and nBil on the shared nn field, and the same +10 hand-off as the other song components
 * here.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class KaleninBurcumuyam : MonoBehaviour {

	public string tAdi = "Kalenin Burcu muyam";
	/// <summary>
	/// Slot index set by turNota and read by nBil.
	/// </summary>
	int nn;

	void Update () {
		if (Saz.grvS>0 && Saz.grvS<4){bilgiAl();}
	}

	public virtual void bilgiAl () {

		if (Saz.grvS==1){
			turBilgisi();
			// Index 0 holds 0, and indices 1 to 24 cycle 1 or 3 followed by 2, 4, 5. Example:
			// sycBlm 5 gives section 3. The array has 25 entries, so sycBlm 25 or more throws at
			// the lookup below.
			Saz.bolumPlani = new int[]{0, 1, 2, 4, 5, 3, 2, 4, 5, 1, 2, 4, 5, 3, 2, 4, 5, 1, 2, 4, 5, 3, 2, 4, 5};
		}
		// Request 3 reuses the current gecerliBol, and requests 1 and 2 read it from the plan.
		if (Saz.grvS==3){}else{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}

		notalariYukle();
		// Turns 1, 2 or 3 into 11, 12 or 13, which Update's test rejects, so the load is not
		// repeated next frame.
		Saz.grvS=Saz.grvS+10;
	}

	public virtual void notalariYukle () {
		for (int N=1;N<32;N++)
		{
			// Blanking all 31 slots clears leftovers. Example: after section 3 (12 slots), loading
			// section 2 (9 slots) leaves slots 10 to 12 at 33.
			Saz.nota[N]=33;
			Saz.sure[N]=33;
			turNota(Saz.gecerliBol, N);
		}
	}

	public virtual void turBilgisi () {

		// Matches sections 1 to 5, the only ones turNota fills.
		Saz.blmAdt = 5;
		// Lines are separated by W, with WW after some lines.
		Saz.tSoz = "Kalenin burcu muyam ben bilmem ayrıyam W" +
"Dil bilmez gürcü müyem elleri kınalı W" +
"Felek evin yıkıla ben bilmem ayrıyam W" +
"Ben çirkin harcı mıyam elleri kınalı WW" +
"Vay sürmeli sürmeli ben bilmem ayrıyam W" +
"Severken sevdirmeli elleri kınalı WW" +
"Kaleden indim iniş ben bilmem ayrıyam W" +
"Mendilim dolu yemiş elleri kınalı W" +
"Yâre saldım yememiş ben bilmem ayrıyam W" +
"Kendisi gelsin demiş elleri kınalı WW" +
"Vay sürmeli sürmeli ben bilmem ayrıyam W" +
"Severken sevdirmeli elleri kınalı" 
;
	}

	public virtual void nBil (int n, int s) {
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	public virtual void turNota (int b, int n) {

		nn = n;

		if (b==1){
			if (n==1){nBil (7, 2);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (9, 1);}else if
			(n==4){nBil (7, 2);}else if
			(n==5){nBil (11, 1);}else if
			(n==6){nBil (9, 1);}else if
			(n==7){nBil (7, 2);}else if
			(n==8){nBil (11, 1);}else if
			(n==9){nBil (9, 1);}else if
			(n==10){nBil (7, 2);}else if
			(n==11){nBil (30, 2);}
		}else if (b==2){
			if (n==1){nBil (9, 1);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (14, 2);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (14, 2);}else if
			(n==6){nBil (11, 2);}else if
			(n==7){nBil (30, 2);}else if
			(n==8){nBil (9, 2);}else if
			(n==9){nBil (30, 2);}
		}else if (b==3){
			if (n==1){nBil (4, 2);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (9, 1);}else if
			(n==4){nBil (7, 2);}else if
			(n==5){nBil (11, 1);}else if
			(n==6){nBil (9, 1);}else if
			(n==7){nBil (7, 1);}else if
			(n==8){nBil (4, 1);}else if
			(n==9){nBil (11, 1);}else if
			(n==10){nBil (9, 1);}else if
			(n==11){nBil (7, 2);}else if
			(n==12){nBil (30, 2);}
		}else if (b==4){
			if (n==1){nBil (9, 1);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (14, 2);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (14, 2);}else if
			(n==6){nBil (11, 2);}else if
			(n==7){nBil (11, 2);}else if
			(n==8){nBil (9, 3);}else if
			(n==9){nBil (7, 1);}
		}else if (b==5){
			if (n==1){nBil (4, 2);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (9, 1);}else if
			(n==4){nBil (14, 2);}else if
			(n==5){nBil (9, 2);}else if
			(n==6){nBil (7, 2);}else if
			(n==7){nBil (30, 2);}else if
			(n==8){nBil (7, 2);}else if
			(n==9){nBil (30, 2);}
		}

		}

		public virtual void Main () {

		}
}
