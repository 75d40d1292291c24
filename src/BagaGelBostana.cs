/*
 * Loads one song's notes and durations into the static fields of Saz on request. Update polls
 * Saz.grvS every frame and calls bilgiAl for values 1 to 3. In state 1, bilgiAl also sets the
 * section count, lyrics and section play order. It then picks a section and has notalariYukle fill
 * note slots 1 to 31 through turNota and nBil. Adding 10 to grvS at the end moves it out of the 1
 * to 3 range, so each request loads once.
 */
using UnityEngine;

[System.Serializable]
public class BagaGelBostana : MonoBehaviour
{
	/// <summary>
	/// Slot index shared by turNota and nBil: turNota stores the slot number here before any nBil
	/// call, because nBil has no index parameter of its own.
	/// </summary>
	private int nn;
	public string tAdi = "Bağa Gel Bostana Gel";
	
	public virtual void Update ()
	{
		// After a load grvS is 11 to 13, which fails this test, so the song is not rebuilt on
		// every frame.
		if (Saz.grvS > 0 && Saz.grvS < 4) {
			bilgiAl ();
		}
	}
		
	//sarki bilgisini al
	public virtual void bilgiAl ()
	{
		if (Saz.grvS == 1) {
			turBilgisi ();
			// Element 0 is 0, which matches no section in turNota, so sections start at index 1.
			// With 51 elements, Saz.sycBlm must stay within 0 to 50. For example, sycBlm = 7 reads
			// element 7, which is 3, so section 3 is loaded.
			Saz.bolumPlani = new int[] {0, 6,7,8, 6,7,8, 3,4,5, 6,7,8, 6,7,8, 3,4,5, 6,7,8, 6,7,8, 1,2, 1,2, 3,4,5, 6,7,8, 6,7,8, 1,2, 1,2, 3,4,5, 6,7,8, 6,7,8};			
		}	
		
		// In state 3 Saz.gecerliBol keeps its current value, so the section already selected is
		// loaded again rather than one taken from the plan.
		if (Saz.grvS == 3) {
		} else {	
			Saz.gecerliBol = Saz.bolumPlani [Saz.sycBlm];	//sarki listesinden bolum sec
		}
		
		notalariYukle (); //Notalari kodlar ve diziye aktar		
		Saz.grvS += 10;
	}

	/// <summary>
	/// TÜM NOTALARI YUKLE
	/// </summary>
	public virtual void notalariYukle ()
	{		
		//Sarki notalari yukle
		for (int a=1; a<32; a++) {
			// Resetting every slot first means slots past the section's last note stay at 33, so
			// notes from a longer earlier section never linger. Indices up to 31 are written, so
			// both arrays need at least 32 elements.
			Saz.nota [a] = 33; // 33 sessizlik :)
			Saz.sure [a] = 33;
			// A section number outside 1 to 8, such as the 0 at the start of the plan, matches no
			// branch in turNota and leaves all 31 slots at 33.
			turNota (Saz.gecerliBol, a); //sarki secim listesi, Sarkinin not sayisi=a
		}
	}
	
	/// <summary>
	/// SARKI BİLGİSİ
	/// </summary>
	public virtual  void turBilgisi()
	{
		// 8 equals the highest section number handled in turNota.
		Saz.blmAdt = 8;//Sarki bölüm sayisi. ornek: 7 dizeli. Nakarat = 1. dize,2.dize,3.dize,1.dize,4.dize ve 5.dize ise 5 dizelidir.
	   Saz.tSoz = "Bağa gel bostana gel W" + 
			"Vay vay vay vay vay vay yandım W" +
			"Dile gel destana gel W" +
			"Neynim neynim neynim neynim W" +
			"Anan izin vermezse W" +
			"Vay vay vay vay vay vay yandım W" +
			"Yalandan hastalan gel W" +
			"Neynim neynim neynim neynim W" + " W" +			 
			"Bağ ayrı bostan ayrı W" +
			"Olamam dosttan ayrı W" +
			"İnsanoğlu yaşar mı W" +
			"Vay vay vay vay vay vay yandım W" +
			"Kalsa nefesten ayrı W" +
			"Neynim neynim neynim neynim W" + " W" +	
			"Bağına girmiş gibi W" +
			"Vay vay vay vay vay vay yandım W" +
			"Gülünü dermiş gibi W" +
			"Neynim neynim neynim neynim W" +
			"Geç buldum tez yitirdim W" +
			"Vay vay vay vay vay vay yandım W" +
			"Oldum düş görmüş gibi W" +
			"Neynim neynim neynim neynim";		 
	}
	
	public virtual void nBil (int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	
	/// <summary>
	/// NOTA LISTESI
	/// </summary>
	public virtual void turNota (int b, int n)
	{
		// Each branch holds one section's notes in slot order. For example, b = 1, n = 7 calls
		// nBil(21, 2), putting 21 in Saz.nota[7] and 2 in Saz.sure[7], while n = 12 and above
		// match nothing in section 1 and keep 33.
		nn = n;
		if (b == 1) {   //Nakarat
			if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (24, 1); }
		else if (n == 3) { nBil (24, 1); }
		else if (n == 4) { nBil (24, 2); }
		else if (n == 5) { nBil (24, 1); }
		else if (n == 6) { nBil (23, 1); }
		else if (n == 7) { nBil (21, 2); }
		else if (n == 8) { nBil (24, 1); }
		else if (n == 9) { nBil (23, 1); }
		else if (n == 10) { nBil (23, 2); }
		else if (n == 11) { nBil (30, 2); }
		}
		else if (b == 2) {   //..Vay vay vay vay vay vay yandım....
		if (n == 1) { nBil (24, 1); }
		else if (n == 2) { nBil (24, 2); }
		else if (n == 3) { nBil (30, 1); }
		else if (n == 4) { nBil (24, 2); }
		else if (n == 5) { nBil (24, 2); }
		else if (n == 6) { nBil (21, 1); }
		else if (n == 7) { nBil (21, 1); }
		else if (n == 8) { nBil (24, 1); }
		else if (n == 9) { nBil (23, 1); }
		else if (n == 10) { nBil (23, 2); }
		else if (n == 11) { nBil (30, 2); }
		}
		else if (b == 3) {   //..dile gel destana gel/kalsa nefesten ayrı/bağına girmiş gibi/oldum düş görmüş gibi
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (20, 1); }
		else if (n == 3) { nBil (21, 1); }
		else if (n == 4) { nBil (23, 2); }
		else if (n == 5) { nBil (23, 2); }
		else if (n == 6) { nBil (23, 1); }
		else if (n == 7) { nBil (23, 2); }
		else if (n == 8) { nBil (30, 1); }
		else if (n == 9) { nBil (23, 2); }
		else if (n == 10) { nBil (23, 2); }
		}
		else if (b == 4) {   //..Neynim...
		if (n == 1) { nBil (23, 1); }
		else if (n == 2) { nBil (21, 1); }
		else if (n == 3) { nBil (21, 1); }
		else if (n == 4) { nBil (23, 1); }
		else if (n == 5) { nBil (21, 1); }
		else if (n == 6) { nBil (20, 1); }
		else if (n == 7) { nBil (20, 1); }
		else if (n == 8) { nBil (21, 1); }
		else if (n == 9) { nBil (18, 1); }
		else if (n == 10) { nBil (17, 1); }
		else if (n == 11) { nBil (17, 1); }
		else if (n == 12) { nBil (18, 1); }
		else if (n == 13) { nBil (17, 1); }
		else if (n == 14) { nBil (14, 1); }
		else if (n == 15) { nBil (14, 1); }
		else if (n == 16) { nBil (17, 1); }
		}
		else if (b == 5) {   //Anan izin vermezse...., geç buldum tez yitirdim
		if (n == 1) { nBil (14, 1); }
		else if (n == 2) { nBil (13, 1); }
		else if (n == 3) { nBil (13, 1); }
		else if (n == 4) { nBil (14, 1); }
		else if (n == 5) { nBil (13, 1); }
		else if (n == 6) { nBil (8, 1); }
		else if (n == 7) { nBil (8, 1); }
		else if (n == 8) { nBil (13, 1); }
		else if (n == 9) { nBil (8, 1); }
		else if (n == 10) { nBil (7, 1); }
		else if (n == 11) { nBil (8, 1); }
		else if (n == 12) { nBil (7, 1); }
		else if (n == 13) { nBil (7, 2); }
		else if (n == 14) { nBil (30, 2); }
		}
		else if (b == 6) {   //Yalandan hastalan gel
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (17, 1); }
		else if (n == 3) { nBil (18, 1); }
		else if (n == 4) { nBil (17, 1); }
		else if (n == 5) { nBil (14, 1); }
		else if (n == 6) { nBil (14, 2); }
		else if (n == 7) { nBil (14, 1); }
		else if (n == 8) { nBil (14, 1); }
		else if (n == 9) { nBil (17, 2); }
		else if (n == 10) { nBil (17, 1); }
		else if (n == 11) { nBil (14, 1); }
		else if (n == 12) { nBil (14, 1); }
		else if (n == 13) { nBil (13, 1); }
		}
		else if (b == 7) {   //Neynim...//Bağ ayrı.../Bağına girmiş gibi
		if (n == 1) { nBil (30, 2); }
		else if (n == 2) { nBil (14, 2); }
		else if (n == 3) { nBil (14, 1); }
		else if (n == 4) { nBil (13, 1); }
		else if (n == 5) { nBil (13, 1); }
		else if (n == 6) { nBil (8, 1); }
		else if (n == 7) { nBil (8, 2); }
		else if (n == 8) { nBil (13, 2); }
		else if (n == 9) { nBil (13, 1); }
		else if (n == 10) { nBil (8, 1); }
		else if (n == 11) { nBil (8, 1); }
		else if (n == 12) { nBil (7, 1); }
		}
		else if (b == 8) {
		if (n == 1) { nBil (7, 2); }
		else if (n == 2) { nBil (8, 1); }
		else if (n == 3) { nBil (7, 1); }
		else if (n == 4) { nBil (7, 2); }
		else if (n == 5) { nBil (30, 2); }
		}
	}
	
	//SARKIPLAY
	public virtual  void Main ()
	{		
	}
}
