/*
 * Provides this song's lyrics, a five-section playing order and each section's note and duration
 * pairs to the static fields of Saz. A load happens when Update sees Saz.grvS at 1, 2 or 3.
 * bilgiAl prepares the song and section, and notalariYukle clears slots 1 to 31 and asks turNota
 * for each one. turNota passes matches to nBil through the field nn. The flag is then pushed past
 * 10 so the load is not repeated.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;


[System.Serializable]
public class BulbulumAltinKafeste : MonoBehaviour{

        /// <summary>
        /// Slot number handed from turNota to nBil. It only holds the right slot during a turNota
        /// call.
        /// </summary>
        private int nn;
		public string tAdi;
		
        public BulbulumAltinKafeste(){

        tAdi = "Bülbülüm Altın Kafeste";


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
                // The plan has 37 entries: the 12-entry cycle 5, 4, 5, 4, 1, 2, 3, 2, 1, 4, 3, 4
                // three times after the leading 0. Saz.sycBlm must stay within 0 to 36, and index
                // 0 selects no section.
                Saz.bolumPlani = new int[] { 0, 5,4,5,4,1,2,3,2,1,4,3,4,5,4,5,4,1,2,3,2,1,4,3,4,5,4,5,4,1,2,3,2,1,4,3,4 }; 
                  }

                  // grvS 3 keeps Saz.gecerliBol as it is. 1 or 2 reads the plan; for example,
                  // sycBlm 1 gives section 5 and sycBlm 5 gives section 1.
                  if (Saz.grvS == 3) { }
            else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
            



            notalariYukle();
            // 11 to 13 fall outside the range Update checks, so the same load is not repeated each
            // frame.
            Saz.grvS += 10;

        }

        public virtual void notalariYukle() {

            // Slots 1 to 31 are each reset to 33 before turNota, so a section shorter than 31
            // notes leaves the rest at 33. Section 5 has 15 entries, leaving slots 16 to 31 at 33.
            for (int i = 1; i < 32; i++)
            {

                Saz.nota[i] = 33;
                Saz.sure[i] = 33;
                turNota(Saz.gecerliBol, i);
            }


        }

        //turBilgisi okunan metnin bölüm sayısı ve sözleri bilgisini keselamir
        public virtual void turBilgisi(){
			
			//bu metnin 5 bölümden oluştuğunu belirttik
            Saz.blmAdt = 5;
			//bu metnin sözlerini tek bir string içinde topladık 
			//her satır farklı birer string halinde girip en sonunda + ile hepsini toplayın
			//bu arada her yeni satırın en sonuna bir W koyduk
            Saz.tSoz =            
			"Bülbülüm altın kafeste W"+
			"Öter aheste aheste W"+
			"Ötme bülbül yarim hasta W"+
			"Ah neyleyim şu gönlüme W"+
			"Hasret kaldım sevdiğime W"+
			"W"+
			"Ben sana dayanamam yarim W"+
			"Ben sana aldanamam W"+
			"Ben sana güvenemem W"+
			"W"+
			"Bülbülleri har ağlatır W"+
			"Aşıkları yar ağlatır W"+
			"Ben feleğe neylemişem W"+
			"Beni her seher ağlatır W"+
			"Beni her sabah ağlatır W"+
			"W"+
			"Ben sana dayanamam yarim W"+
			"Ben sana aldanamam W"+
			"Ben sana güvenemem W";	}

		//nBil, o anki sıradaki notayı ve süresini yazar
		public virtual void nBil(int n, int s)
        {
			// Writes the pair into the slot turNota put in nn, so calling it on its own reuses
			// whatever slot was set last.
			Saz.nota[nn] = n;
			Saz.sure[nn] = s;
        }

        //turNota, b bölümünün n. notasını ve süresini yükler
        public virtual void turNota(int b, int n)
        {
            // Any section or note number without a branch leaves the 33 preset. Sections 1 and 3
            // differ only in their first entry, 23 against 21, and write the same other nine
            // pairs.
            nn = n;
            if (b == 1)
            {
                if (n == 1) {nBil(23, 2);}
                else if (n == 2) {nBil(23, 2);}
                else if (n == 3) {nBil(23, 2);}
                else if (n == 4) {nBil(21, 2);}
                else if (n == 5) {nBil(23, 1);}
                else if (n == 6) {nBil(21, 1);}
                else if (n == 7) {nBil(18, 1);}
                else if (n == 8) {nBil(17, 1);}
                else if (n == 9) {nBil(14, 2);}
                else if (n == 10) {nBil(30, 2);}
            }
            else if (b == 2)
            {
                if (n == 1) {nBil(11, 2);}
                else if (n == 2) {nBil(30, 2);}
                else if (n == 3) {nBil(14, 2);}
                else if (n == 4) {nBil(17, 2);}
                else if (n == 5) {nBil(18, 2);}
                else if (n == 6) {nBil(30, 2);}
                else if (n == 7) {nBil(18, 2);}
                else if (n == 8) {nBil(30, 2);}
                else if (n == 9) {nBil(21, 2);}
                else if (n == 10) {nBil(23, 4);}
                else if (n == 11) {nBil(30, 2);}
            }
            else if (b == 3)
            {
                if (n == 1) {nBil(21, 2);}
                else if (n == 2) {nBil(23, 2);}
                else if (n == 3) {nBil(23, 2);}
                else if (n == 4) {nBil(21, 2);}
                else if (n == 5) {nBil(23, 1);}
                else if (n == 6) {nBil(21, 1);}
                else if (n == 7) {nBil(18, 1);}
                else if (n == 8) {nBil(17, 1);}
                else if (n == 9) {nBil(14, 2);}
                else if (n == 10) {nBil(30, 2);}
            }
            else if (b == 4)
            {
                if (n == 1) {nBil(11, 2);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(17, 1);}
                else if (n == 4) {nBil(14, 2);}
                else if (n == 5) {nBil(11, 2);}
                else if (n == 6) {nBil(8, 1);}
                else if (n == 7) {nBil(11, 1);}
                else if (n == 8) {nBil(8, 1);}
                else if (n == 9) {nBil(7, 1);}
                else if (n == 10) {nBil(7, 2);}
                else if (n == 11) {nBil(30, 2);}
                else if (n == 12) {nBil(30, 2);}
                else if (n == 13) {nBil(30, 2);}
            }
        else if (b == 5)
            {
                if (n == 1) { nBil(17, 2); }
                else if (n == 2) { nBil(18, 1); }
                else if (n == 3) { nBil(18, 1); }
                else if (n == 4) { nBil(18, 2); }
                else if (n == 5) { nBil(18, 2); }
                else if (n == 6) { nBil(17, 2); }
                else if (n == 7) { nBil(18, 2); }
                else if (n == 8) { nBil(23, 1); }
                else if (n == 9) { nBil(21, 1); }
                else if (n == 10) { nBil(18, 1); }
                else if (n == 11) { nBil(17, 1); }
                else if (n == 12) { nBil(14, 1); }
                else if (n == 13) { nBil(17, 1); }   
                else if (n == 14) { nBil(11, 2); }
                else if (n == 15) { nBil(30, 4); }
            }
        }

        public virtual void Main()
        {
        }
}
