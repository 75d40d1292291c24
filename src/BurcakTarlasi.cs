/*
 * Loads this song into the static note state of Saz whenever Saz.grvS is 1, 2 or 3. Update checks
 * the flag each frame. bilgiAl loads the lyrics and a seven-section plan on 1, then picks the
 * section at Saz.sycBlm unless grvS is 3. notalariYukle refills slots 1 to 31 by way of turNota
 * and nBil, which share the slot index nn. The flag then gains 10, ending that request.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;


[System.Serializable]
public class BurcakTarlasi : MonoBehaviour{

        /// <summary>
        /// Slot index for the pair being written. turNota sets it and nBil reads it, so the two
        /// must run in that order.
        /// </summary>
        private int nn;
		public string tAdi;
		
        public BurcakTarlasi(){

        tAdi = "Burçak Tarlası";


        }

        // Update is called once per frame
        public virtual void Update()
        {
            // Only grvS 1, 2 or 3 triggers a load; 0, 4 and the post-load values 11 to 13 are
            // ignored.
            if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
        }



        public virtual void bilgiAl()
        {
            if (Saz.grvS == 1)
            {
                turBilgisi();
                 // The plan has 43 entries, so Saz.sycBlm must stay within 0 to 42. After the
                 // leading 0, the run 4, 7, 5, 7, 6, 7 alternates with 1, 3, 4, 7, 2, 3, and every
                 // value is one of the 7 sections counted in Saz.blmAdt.
                 Saz.bolumPlani = new int[] { 0, 4, 7, 5, 7, 6, 7, 1, 3, 4, 7, 2, 3,
                                                    4, 7, 5, 7, 6, 7, 1, 3, 4, 7, 2, 3,
                                                    4, 7, 5, 7, 6, 7, 1, 3, 4, 7, 2, 3,
                                                    4, 7, 5, 7, 6, 7 }; 
            
            }

            // grvS 3 reloads the section already in Saz.gecerliBol. 1 or 2 reads the plan, which
            // for 2 must hold this song's plan from an earlier 1. For example, sycBlm 2 gives
            // section 7.
            if (Saz.grvS == 3) { }
            else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
            



            notalariYukle();
            // Values 1 to 3 become 11 to 13, which Update ignores, so the load happens once per
            // request.
            Saz.grvS += 10;

        }

        public virtual void notalariYukle() {

            // Slot 0 is not used, so Saz.nota and Saz.sure need at least 32 entries. Each slot
            // starts at 33, and turNota only overwrites slots the section defines: section 7 has 9
            // entries, leaving slots 10 to 31 at 33.
            for (int i = 1; i < 32; i++)
            {

                Saz.nota[i] = 33;
                Saz.sure[i] = 33;
                turNota(Saz.gecerliBol, i);
            }


        }

        //turBilgisi okunan metnin bölüm sayısı ve sözleri bilgisini keselamir
        public virtual void turBilgisi(){
			
			//bu metnin 7 bölümden oluştuğunu belirttik
            Saz.blmAdt = 7;
			//bu metnin sözlerini tek bir string içinde topladık 
			//her satır farklı birer string halinde girip en sonunda + ile hepsini toplayın
			//bu arada her yeni satırın en sonuna bir W koyduk
            Saz.tSoz =
			"Sabahtan kalktım ki ezan sesi var W"+
			"Ezan da sesi değil yar yar burçak yası var W"+
			"Bakın şu adamın kaç tarlası var W"+
			" W"+
			"Sabahtan kalktım da sütler pişirdim W"+
			"Sütün de köpüğünü yar yar yere taşırdım W"+
			"Burçak tarlasında aklım şaşırdım W"+
			" W"+
			"Elimi salladım değdi dikene W"+
			"İntizar eylerim burçak ekene W"+
			"İlahi kaynana ömrün tükene W"+
			" W"+
			"Amanın kızlar ne zorumuş burçak yolması W"+
			"Burçak tarlasında yar yar gelin olması W"+
			"Eğdirme fesini yar yar kalkar da giderim W"+
			"Evini başına yar yar yıkar da giderim W";	}

		//nBil, o anki sıradaki notayı ve süresini yazar
		public virtual void nBil(int n, int s)
        {
			// Stores into the slot named by nn, not by a parameter, so it relies on turNota having
			// set nn first.
			Saz.nota[nn] = n;
			Saz.sure[nn] = s;
        }

        //turNota, b bölümünün n. notasını ve süresini yükler
        public virtual void turNota(int b, int n)
        {
            // Pairs with no branch, such as section 0 or n beyond a section's length, change
            // nothing and keep the 33 preset.
            nn = n;
            if (b == 1)
            {
                // Sections 1 and 2 each have 8 entries and differ only at entry 6, where 1 uses
                // note 11 and 2 uses note 14.
                if (n == 1) {nBil(30, 2);}
                else if (n == 2) {nBil(10, 1);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(11, 2);}
                else if (n == 5) {nBil(11, 2);}
                else if (n == 6) {nBil(11, 2);}
                else if (n == 7) {nBil(11, 2);}
                else if (n == 8) {nBil(30, 4);}
            }
            else if (b == 2)
            {
                if (n == 1) {nBil(30, 2);}
                else if (n == 2) {nBil(10, 1);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(11, 2);}
                else if (n == 5) {nBil(11, 2);}
                else if (n == 6) {nBil(14, 2);}
                else if (n == 7) {nBil(11, 2);}
                else if (n == 8) {nBil(30, 4);}
            }
            else if (b == 3)
            {
                if (n == 1) {nBil(11, 1);}
                else if (n == 2) {nBil(11, 2);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(14, 2);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(14, 2);}
                else if (n == 7) {nBil(11, 1);}
                else if (n == 8) {nBil(14, 1);}
                else if (n == 9) {nBil(10, 2);}
                else if (n == 10) {nBil(7, 2);}
            }
            else if (b == 4)
            {
                if (n == 1) {nBil(10, 1);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(10, 1);}
                else if (n == 5) {nBil(11, 2);}
                else if (n == 6) {nBil(17, 2);}
                else if (n == 7) {nBil(14, 1);}
                else if (n == 8) {nBil(17, 1);}
                else if (n == 9) {nBil(11, 1);}
                else if (n == 10) {nBil(14, 1);}
                else if (n == 11) {nBil(10, 2);}
                else if (n == 12) {nBil(7, 2);}
            }
            else if (b == 5)
            {
                // Sections 5 and 6 share 11 entries and differ only in the durations of their
                // first two, 1 then 2 here against 2 then 1 in section 6.
                if (n == 1) {nBil(10, 1);}
                else if (n == 2) {nBil(11, 2);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(11, 2);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(14, 1);}
                else if (n == 7) {nBil(17, 1);}
                else if (n == 8) {nBil(11, 1);}
                else if (n == 9) {nBil(14, 1);}
                else if (n == 10) {nBil(10, 2);}
                else if (n == 11) {nBil(7, 2);}
            }
            else if (b == 6)
            {
                if (n == 1) {nBil(10, 2);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(11, 2);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(14, 1);}
                else if (n == 7) {nBil(17, 1);}
                else if (n == 8) {nBil(11, 1);}
                else if (n == 9) {nBil(14, 1);}
                else if (n == 10) {nBil(10, 2);}
                else if (n == 11) {nBil(7, 2);}
            }
            else if (b == 7)
            {
                // Section 7 has 9 entries, so whenever it follows another section in the plan,
                // only slots 1 to 9 carry its notes.
                if (n == 1) {nBil(10, 1);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(10, 1);}
                else if (n == 4) {nBil(7, 1);}
                else if (n == 5) {nBil(4, 2);}
                else if (n == 6) {nBil(3, 1);}
                else if (n == 7) {nBil(4, 1);}
                else if (n == 8) {nBil(7, 4);}
                else if (n == 9) {nBil(30, 4);}
            }
           
        }

        public virtual void Main()
        {
        }
}
