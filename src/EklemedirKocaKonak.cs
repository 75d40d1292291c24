/*
 * Supplies one song's data to the shared static Saz state: lyrics, a section count, a play order
 * of section numbers, and the note and duration values of the current section. Each frame Update
 * looks at Saz.grvS, and a value of 1, 2 or 3 runs bilgiAl once. bilgiAl may load the song data,
 * picks the section, refills Saz.nota and Saz.sure, then adds 10 to grvS. turNota and nBil share
 * the nn field as the slot being written.
 */
using UnityEngine;

[System.Serializable]
public class EklemedirKocaKonak: MonoBehaviour{
	/// <summary>
	/// Slot index that nBil writes to; turNota sets it before any nBil call.
	/// </summary>
	private int nn;
	public string tAdi;

	public EklemedirKocaKonak(){
		tAdi = "Eklemedir Koca Konak";
	}

	public virtual void Update () {
		// After bilgiAl adds 10, grvS is 11 to 13 and leaves this range, so nothing reruns until
		// grvS is set back below 4.
		if (Saz.grvS > 0 && Saz.grvS < 4){
			bilgiAl();
		}
	}

	public virtual void bilgiAl(){
		if (Saz.grvS == 1){
			turBilgisi();
			// Index 0 holds a placeholder 0, and entries 1 to 22 are sections 1 to 5 in play
			// order. For example sycBlm 1 gives section 3.
			Saz.bolumPlani = new int[]{0,
				3, 5, 3, 4, 1, 2, 3, 5, 3, 4, 1, 2, 3, 5,
				3, 4, 1, 2, 3, 5, 3, 4};
		}
		
		// With grvS 3 the section already in gecerliBol is kept and only reloaded. Otherwise
		// sycBlm must lie in 0 to 22 or the array read throws.
		if (Saz.grvS == 3){
		}else 
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];
		
		notalariYukle ();
		
		Saz.grvS += 10;
	}
	
	public virtual void notalariYukle(){
		for (int a = 1; a < 32; a++) {
			// Resetting all slots 1 to 31 to 33 first stops values from a longer earlier section
			// surviving. Section 1 sets 11 slots, so slots 12 to 31 stay 33.
			Saz.nota[a] = 33;
			Saz.sure[a] = 33;
			this.turNota(Saz.gecerliBol,a);
		}
	}
	
	public virtual void turBilgisi() {
		Saz.blmAdt = 5;
		//sözleri kesiyoruz bölümlere göre
		Saz.tSoz = "Eklemedir koca konak ekleme " + "W" + 
					"Nazlıda yarim yine geldi aklıma " + "W" +
					"Nasıl edeyim başımdaki sevdaya " + "W" +
					"Aman aman dostlar yoldan geldim yorgunum " + "W" +
					"Orta da boylu bir güzele vurgunum " + "W" +

					" W" +
					
					"Bizim bağın menekşesi al olur " + "W" +
					"Alem de sevdiğine de yanar kül olur " + "W" +
					"Sevdiğini alamayan del'olur " + "W" +
					"Haydi haydi gidelim aynalı kavağa üçümüz " + "W" +
					"Tazede şeftalidir bizim yükümüz " + "W" +

					" W" +
					
					"Bizim bağa gideriken serhaya " + "W" +
					"Çektiler kolumdan beni tenhaya " + "W" +
					"Nasıl edeyim başımdaki sevdaya " + "W" +
					"Aman aman dostlar kabir de bana dar gelir " + "W" +
					"Bu gençlikte ölüm bana zor gelir";
	}
	
	public virtual void nBil(int n, int s) {
		Saz.nota [this.nn] = n;
		Saz.sure [this.nn] = s;
	}
	
	/// <summary>
	/// A section outside 1 to 5, such as the plan's placeholder 0, matches no branch and leaves
	/// every slot at 33.
	/// </summary>
	public virtual void turNota(int b, int n){//böüm sayısı, nota numarası
		this.nn = n;
		if (b == 1){//1.Bölüm işte eklemedir koca konak
			if (n == 1) this.nBil(4, 2); 
			else if (n == 2) this.nBil(7, 4); 
			else if (n == 3) this.nBil(11, 2); 
			else if (n == 4) this.nBil(8, 2);
			else if (n == 5) this.nBil(8, 2); 
			else if (n == 6) this.nBil(7, 4);
			else if (n == 7) this.nBil(4, 2);
			else if (n == 8) this.nBil(7, 4);
			else if (n == 9) this.nBil(11, 2);
			else if (n == 10) this.nBil(8, 4);
			else if (n == 11) this.nBil(7, 4);
		}else if (b == 2){//2.Bölüm işte eklemedir koca konak
			if (n == 1) this.nBil(14, 2);
			else if (n == 2) this.nBil(17, 4); 
			else if (n == 3) this.nBil(14, 2); 
			else if (n == 4) this.nBil(17, 2);
			else if (n == 5) this.nBil(18, 2); 
			else if (n == 6) this.nBil(21, 2);
			else if (n == 7) this.nBil(23, 2);
			else if (n == 8) this.nBil(21, 3);
			else if (n == 9) this.nBil(20, 1);
			else if (n == 10) this.nBil(21, 2);
			else if (n == 11) this.nBil(17, 2); 
			else if (n == 12) this.nBil(17, 2);
			else if (n == 13) this.nBil(14, 2);
			else if (n == 14) this.nBil(11, 4);
		}else if (b == 3){//3.Bölüm işte eklemedir koca konak
			if (n == 1) this.nBil(17, 2);
			else if (n == 2) this.nBil(18, 2); 
			else if (n == 3) this.nBil(18, 2); 
			else if (n == 4) this.nBil(17, 2);
			else if (n == 5) this.nBil(17, 2); 
			else if (n == 6) this.nBil(14, 2);
			else if (n == 7) this.nBil(14, 2);
			else if (n == 8) this.nBil(11, 2);
			else if (n == 9) this.nBil(14, 2);
			else if (n == 10) this.nBil(18, 2);
			else if (n == 11) this.nBil(17, 2); 
			else if (n == 12) this.nBil(14, 2);
			else if (n == 13) this.nBil(11, 2);
			else if (n == 14) this.nBil(8, 2);
			else if (n == 15) this.nBil(7, 4);
		}else if (b == 4){//4.Bölüm işte eklemedir koca konak
			// Sections 4 and 5 share their first seven slots and differ from slot 8 on.
			if (n == 1) this.nBil(8, 4);
			else if (n == 2) this.nBil(8, 2); 
			else if (n == 3) this.nBil(4, 2); 
			else if (n == 4) this.nBil(11, 4);
			else if (n == 5) this.nBil(8, 2);
			else if (n == 6) this.nBil(8, 2); 
			else if (n == 7) this.nBil(7, 4);
			else if (n == 8) this.nBil(30, 4);
			else if (n == 9) this.nBil(30, 4);
			else if (n == 10) this.nBil(30, 4);
		}else if (b == 5){//5. BÖÖLÜM
			if (n == 1) this.nBil(8, 4);
			else if (n == 2) this.nBil(8, 2); 
			else if (n == 3) this.nBil(4, 2); 
			else if (n == 4) this.nBil(11, 4);
			else if (n == 5) this.nBil(8, 2);
			else if (n == 6) this.nBil(8, 2); 
			else if (n == 7) this.nBil(7, 4);
			else if (n == 8) this.nBil(8, 2);
			else if (n == 9) this.nBil(11, 2); 
			else if (n == 10) this.nBil(14, 2);
			else if (n == 11) this.nBil(17, 2);
			else if (n == 12) this.nBil(18, 2);
			else if (n == 13) this.nBil(21, 2);
		}
	}
}
