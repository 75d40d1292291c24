/*
 * Loads one song into the shared note buffers in Saz whenever Saz.grvS is 1, 2 or 3. Update polls
 * that flag and calls bilgiAl. On 1, bilgiAl also loads the lyrics, the section count and the
 * section plan, and it then picks the current section. notalariYukle resets slots 1 to 31, and
 * turNota and nBil write that section's note and duration pairs through the shared index nn. Every
 * load ends by adding 10 to grvS.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;


[System.Serializable]
public class BilirsenmiNiyeSana : MonoBehaviour{

        /// <summary>
        /// Slot being written. turNota stores n here and nBil reads it, so nBil only writes where
        /// intended right after turNota has set it.
        /// </summary>
        private int nn;
		public string tAdi;
		
        public BilirsenmiNiyeSana(){

        tAdi = "Bilirsen mi Niye Sana Küsmüşem";


        }

        // Update is called once per frame
        public virtual void Update()
        {
            if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
        }



        public virtual void bilgiAl()
        {
            if (Saz.grvS == 1)
            {
                turBilgisi();
                // The plan has 37 entries, so Saz.sycBlm must lie in 0 to 36. The 0 at index 0
                // matches no section in turNota, so sycBlm 0 leaves every slot at 33.
                Saz.bolumPlani = new int[] { 0, 3, 4, 3, 4, 3, 4, 1, 2,1, 2, 3, 4, 3, 4, 3, 4, 1, 2,1, 2, 3, 4, 3, 4, 3, 4, 1, 2,1, 2, 3, 4, 3, 4, 3, 4 };
            }

            // grvS 3 keeps the section already in Saz.gecerliBol. 1 or 2 reads it from the plan,
            // and for 2 this song's plan must already be there from an earlier 1. Example: sycBlm
            // 1 gives section 3.
            if (Saz.grvS == 3) { }
            else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
            



            notalariYukle();
            // Values 1, 2 and 3 become 11, 12 and 13, outside the range Update checks, so the load
            // does not repeat on the next frame.
            Saz.grvS += 10;

        }

        public virtual void notalariYukle() {

            // Slot 0 is never touched, so Saz.nota and Saz.sure need at least 32 entries.
            // Presetting 33 means slots past a section's end keep it: section 4 has 10 notes,
            // which leaves slots 11 to 31 at 33.
            for (int i = 1; i < 32; i++)
            {

                Saz.nota[i] = 33;
                Saz.sure[i] = 33;
                turNota(Saz.gecerliBol, i);
            }


        }

        //turBilgisi okunan metnin bölüm sayısı ve sözleri bilgisini keselamir
        public virtual void turBilgisi(){
			
			//bu metnin 4 bölümden oluştuğunu belirttik
            Saz.blmAdt = 4;
			//bu metnin sözlerini tek bir string içinde topladık 
			//her satır farklı birer string halinde girip en sonunda + ile hepsini toplayın
			//bu arada her yeni satırın en sonuna bir W koyduk
            Saz.tSoz =
			"Bilirsen mi sennen niye küsmüşem W"+
			"Bahmadın üzüme size gelende W"+
			"Ona göre bu dostluğu kesmişem W"+
			"Kem bahırsan üzbe üze gelende W"+
			" W"+
			"Kerem olub men oduna yanamam W"+
			"Dostuma dost düşmenime yamanam W"+
			"Men arifem işareden ganamam W"+
			"Kelmeyi başlayıb söze gelende W"+
			" W"+
			"Şeyda diyer heç gedrimi bilmedin W"+
			"Dost oluban bir üzüme gülmedin W"+
			"Ve'de verib ve'demize gelmedin W"+
			"Ne danışdıg geze geze gelende ";

		}

		//nBil, o anki sıradaki notayı ve süresini yazar
		public virtual void nBil(int n, int s)
        {
			Saz.nota[nn] = n;
			Saz.sure[nn] = s;
        }

        //turNota, b bölümünün n. notasını ve süresini yükler
        public virtual void turNota(int b, int n)
        {
            nn = n;
            if (b == 1)
            {
                if (n == 1) { nBil(14, 1); }
                else if (n == 2) {nBil(15, 2); }
                else if (n == 3) {nBil(15, 1); }
                else if (n == 4) {nBil(15, 2); }
                else if (n == 5) {nBil(14, 1); }
                else if (n == 6) {nBil(14, 2); }
                else if (n == 7) {nBil(14, 1); }
                else if (n == 8) {nBil(14, 2); }
                else if (n == 9) {nBil(11, 2); }
                else if (n == 10) {nBil(8, 1); }
                else if (n == 11) {nBil(11, 3); }
            }
            else if (b == 2)
            {
                if (n == 1) {nBil(14, 2); }
                else if (n == 2) {nBil(14, 1); }
                else if (n == 3) {nBil(14, 1); }
                else if (n == 4) {nBil(14, 2); }
                else if (n == 5) {nBil(11, 2); }
                else if (n == 6) {nBil(11, 1); }
                else if (n == 7) {nBil(8, 1); }
                else if (n == 8) {nBil(11, 2); }
                else if (n == 9) {nBil(8, 1); }
                else if (n == 10) {nBil(7, 2); }
                else if (n == 11) {nBil(7, 3); }
            }
            else if (b == 3)
            {
                if (n == 1) {nBil(14, 2); }
                else if (n == 2) {nBil(14, 1); }
                else if (n == 3) {nBil(14, 1); }
                else if (n == 4) {nBil(18, 2); }
                else if (n == 5) {nBil(11, 2); }
                else if (n == 6) {nBil(11, 1); }
                else if (n == 7) {nBil(8, 1); }
                else if (n == 8) {nBil(11, 2); }
                else if (n == 9) {nBil(8, 1); }
                else if (n == 10) {nBil(7, 2); }
                else if (n == 11) {nBil(7, 3); }
            }
            else if (b == 4)
            {
                if (n == 1) { nBil(14, 3); }
                else if (n == 2) { nBil(14, 2); }
                else if (n == 3) { nBil(18, 1); }
                else if (n == 4) { nBil(11, 2); }
                else if (n == 5) { nBil(11, 1); }
                else if (n == 6) { nBil(8, 1); }
                else if (n == 7) { nBil(11, 2); }
                else if (n == 8) { nBil(8, 1); }
                else if (n == 9) { nBil(7, 2); }
                else if (n == 10) { nBil(7, 3); }
            }
        }

        public virtual void Main()
        {
        }
}
