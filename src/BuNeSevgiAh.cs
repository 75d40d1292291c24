/*
 * Supplies this song's lyrics, eight-section plan and per-section notes to the static state in
 * Saz. Update acts only while Saz.grvS is 1, 2 or 3. bilgiAl then optionally loads the lyrics and
 * plan, selects a section, and has notalariYukle refill slots 1 to 31 of Saz.nota and Saz.sure.
 * notalariYukle goes through turNota, which routes each pair to nBil via the field nn. grvS is
 * raised by 10 afterwards, so one request produces one load.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;


[System.Serializable]
public class BuNeSevgiAh : MonoBehaviour{

        /// <summary>
        /// Slot index shared by turNota and nBil. It must be assigned in turNota before nBil runs,
        /// because nBil writes wherever it points.
        /// </summary>
        private int nn;
		public string tAdi;
		
        public BuNeSevgiAh(){

        tAdi = "Bu Ne Sevgi Ah Bu Ne Izdırap";


        }

        // Update is called once per frame
        public virtual void Update()
        {
            // Runs only for grvS 1, 2 or 3. A value of 0 or anything from 4 up, including the 11
            // to 13 left after a load, does nothing.
            if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
        }



        public virtual void bilgiAl()
        {
            if (Saz.grvS == 1)
            {
                turBilgisi();
                // The plan has 37 entries. After the 0 at index 0, the block 5, 6, 7, 8 played
                // twice alternates with 1, 2, 3, 4, 3, 4, and every value is one of the 8 sections
                // set in Saz.blmAdt. Saz.sycBlm must stay within 0 to 36.
                Saz.bolumPlani = new int[] { 0, 5, 6, 7, 8, 5, 6, 7, 8,
                                            1, 2, 3, 4, 3, 4,
                                            5, 6, 7, 8, 5, 6, 7, 8, 1, 2, 3, 4, 3, 4,
                                            5, 6, 7, 8, 5, 6, 7, 8 
                                            }; 

            
            }

            // grvS 3 reloads the section already held in Saz.gecerliBol, while 1 and 2 look it up:
            // sycBlm 9 selects section 1 and sycBlm 1 selects section 5. Using 2 assumes an
            // earlier 1 left this song's plan in Saz.bolumPlani.
            if (Saz.grvS == 3) { }
            else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
            



            notalariYukle();
            // Adding 10 puts grvS outside 1 to 3, so the next frame's Update skips bilgiAl.
            Saz.grvS += 10;

        }

        public virtual void notalariYukle() {

            // Slot 0 is left alone, so the Saz arrays need at least 32 entries. Each slot is
            // preset to 33 and only overwritten where the section has a note; for example, section
            // 1 fills 15 slots and leaves 16 to 31 at 33.
            for (int i = 1; i < 32; i++)
            {

                Saz.nota[i] = 33;
                Saz.sure[i] = 33;
                turNota(Saz.gecerliBol, i);
            }


        }

        //turBilgisi okunan metnin bölüm sayısı ve sözleri bilgisini keselamir
        public virtual void turBilgisi(){
			
			//bu metnin 8 bölümden oluştuğunu belirttik
            Saz.blmAdt = 8;
			//bu metnin sözlerini tek bir string içinde topladık 
			//her satır farklı birer string halinde girip en sonunda + ile hepsini toplayın
			//bu arada her yeni satırın en sonuna bir W koyduk
            Saz.tSoz = 
			"Bu ne sevgi ah bu ne ızdırap W"+
			"Zavallı kalbim ne kadar harap W"+
			"Nasibim olsun bir yudum şarap W"+
			"Sun da içeyim yârin elinden W"+
			" W"+
			"Al şu kadehi yaşla doldurma W"+
			"Düşürme yeter gönlümü gama W"+
			"Gurubun rengi vurmadan cama W"+
			"Ver mezesini tatlı lebinden W"+
			" W"+
			"Bahtım sarılmış simsiyah tüle W"+
			"Yaşlı gözlerle yalvardım güle W"+
			"Uzak kalırsan bana acele W"+
			"Selamlar gönder seher yeliyle";
	}

		//nBil, o anki sıradaki notayı ve süresini yazar
		public virtual void nBil(int n, int s)
        {
			// Uses the slot stored in nn rather than a parameter, so it must follow turNota's
			// assignment of nn.
			Saz.nota[nn] = n;
			Saz.sure[nn] = s;
        }

        //turNota, b bölümünün n. notasını ve süresini yükler
        public virtual void turNota(int b, int n)
        {
            // Combinations without a branch, such as section 0 or n past a section's end, write
            // nothing and keep the 33 preset.
            nn = n;
            if (b == 1)
            {
                // Section lengths differ. Section 1 has 15 notes, 2 and 4 have 18, 3 has 19, 5 and
                // 6 have 11, 7 has 16 and 8 has 12, all within the 31 slots the loop fills.
                if (n == 1) {nBil(30, 2);}
                else if (n == 2) {nBil(14, 1);}
                else if (n == 3) {nBil(17, 1);}
                else if (n == 4) {nBil(14, 2);}
                else if (n == 5) {nBil(13, 2);}
                else if (n == 6) {nBil(14, 4);}
                else if (n == 7) {nBil(30, 4);}
                else if (n == 8) {nBil(30, 2);}
                else if (n == 9) {nBil(13, 1);}
                else if (n == 10) {nBil(14, 1);}
                else if (n == 11) {nBil(13, 2);}
                else if (n == 12) {nBil(8, 2);}
                else if (n == 13) {nBil(14, 1);}
                else if (n == 14) {nBil(13, 3);}
                else if (n == 15) {nBil(30, 4);}
            }
            else if (b == 2)
            {
                if (n == 1) {nBil(13, 1);}
                else if (n == 2) {nBil(14, 2);}
                else if (n == 3) {nBil(14, 1);}
                else if (n == 4) {nBil(13, 2);}
                else if (n == 5) {nBil(8, 2);}
                else if (n == 6) {nBil(17, 1);}
                else if (n == 7) {nBil(14, 2);}
                else if (n == 8) {nBil(14, 1);}
                else if (n == 9) {nBil(13, 2);}
                else if (n == 10) {nBil(8, 1);}
                else if (n == 11) {nBil(7, 1);}
                else if (n == 12) {nBil(13, 1);}
                else if (n == 13) {nBil(7, 2);}
                else if (n == 14) {nBil(7, 1);}
                else if (n == 15) {nBil(8, 2);}
                else if (n == 16) {nBil(4, 2);}
                else if (n == 17) {nBil(3, 2);}
                else if (n == 18) {nBil(30, 4);}
            }
            else if (b == 3)
            {
                // Section 3 is the longest, at 19 entries, so for this song slots 20 to 31 always
                // keep 33.
                if (n == 1) {nBil(14, 1);}
                else if (n == 2) {nBil(17, 2);}
                else if (n == 3) {nBil(18, 1);}
                else if (n == 4) {nBil(17, 2);}
                else if (n == 5) {nBil(14, 2);}
                else if (n == 6) {nBil(21, 2);}
                else if (n == 7) {nBil(18, 2);}
                else if (n == 8) {nBil(17, 2);}
                else if (n == 9) {nBil(14, 2);}
                else if (n == 10) {nBil(14, 1);}
                else if (n == 11) {nBil(14, 2);}
                else if (n == 12) {nBil(14, 1);}
                else if (n == 13) {nBil(13, 1);}
                else if (n == 14) {nBil(8, 1);}
                else if (n == 15) {nBil(7, 2);}
                else if (n == 16) {nBil(13, 1);}
                else if (n == 17) {nBil(13, 1);}
                else if (n == 18) {nBil(30, 2);}
                else if (n == 19) {nBil(30, 4);}
            }
            else if (b == 4)
            {
                if (n == 1) {nBil(7, 3);}
                else if (n == 2) {nBil(8, 1);}
                else if (n == 3) {nBil(13, 2);}
                else if (n == 4) {nBil(8, 2);}
                else if (n == 5) {nBil(14, 4);}
                else if (n == 6) {nBil(13, 1);}
                else if (n == 7) {nBil(8, 1);}
                else if (n == 8) {nBil(7, 2);}
                else if (n == 9) {nBil(4, 1);}
                else if (n == 10) {nBil(7, 2);}
                else if (n == 11) {nBil(7, 1);}
                else if (n == 12) {nBil(7, 1);}
                else if (n == 13) {nBil(10, 1);}
                else if (n == 14) {nBil(4, 1);}
                else if (n == 15) {nBil(3, 1);}
                else if (n == 16) {nBil(3, 2);}
                else if (n == 17) {nBil(30, 2);}
                else if (n == 18) {nBil(30, 4);}
            }
            else if (b == 5)
            {
                // Sections 5 and 6 use the same duration sequence 1, 1, 2 three times followed by
                // 2, 2. They differ only in the note numbers passed to nBil.
                if (n == 1) {nBil(14, 1);}
                else if (n == 2) {nBil(13, 1);}
                else if (n == 3) {nBil(14, 2);}
                else if (n == 4) {nBil(14, 1);}
                else if (n == 5) {nBil(13, 1);}
                else if (n == 6) {nBil(14, 2);}
                else if (n == 7) {nBil(14, 1);}
                else if (n == 8) {nBil(13, 1);}
                else if (n == 9) {nBil(13, 2);}
                else if (n == 10) {nBil(30, 2);}
                else if (n == 11) {nBil(30, 2);}
            }
            else if (b == 6)
            {
                if (n == 1) {nBil(8, 1);}
                else if (n == 2) {nBil(7, 1);}
                else if (n == 3) {nBil(8, 2);}
                else if (n == 4) {nBil(8, 1);}
                else if (n == 5) {nBil(7, 1);}
                else if (n == 6) {nBil(8, 2);}
                else if (n == 7) {nBil(8, 1);}
                else if (n == 8) {nBil(7, 1);}
                else if (n == 9) {nBil(7, 2);}
                else if (n == 10) {nBil(30, 2);}
                else if (n == 11) {nBil(30, 2);}
            }
            else if (b == 7)
            {
                // Each of section 7's 16 entries has duration 1.
                if (n == 1) {nBil(17, 1);}
                else if (n == 2) {nBil(14, 1);}
                else if (n == 3) {nBil(17, 1);}
                else if (n == 4) {nBil(13, 1);}
                else if (n == 5) {nBil(14, 1);}
                else if (n == 6) {nBil(13, 1);}
                else if (n == 7) {nBil(14, 1);}
                else if (n == 8) {nBil(8, 1);}
                else if (n == 9) {nBil(13, 1);}
                else if (n == 10) {nBil(8, 1);}
                else if (n == 11) {nBil(13, 1);}
                else if (n == 12) {nBil(7, 1);}
                else if (n == 13) {nBil(8, 1);}
                else if (n == 14) {nBil(7, 1);}
                else if (n == 15) {nBil(8, 1);}
                else if (n == 16) {nBil(4, 1);}
            }
                else if (b == 8)
            {
                // Section 8 has ten entries of duration 1 followed by two entries of note 30, 12
                // in all.
                if (n == 1) { nBil(4, 1); }
                else if (n == 2) { nBil(14, 1); }
                else if (n == 3) { nBil(13, 1); }
                else if (n == 4) { nBil(8, 1); }
                else if (n == 5) { nBil(7, 1); }
                else if (n == 6) { nBil(4, 1); }
                else if (n == 7) { nBil(7, 1); }
                else if (n == 8) { nBil(10, 1); }
                else if (n == 9) { nBil(7, 1); }
                else if (n == 10) { nBil(4, 1); }
                else if (n == 11)  {nBil(30, 2);}
                else if (n == 12) {nBil(30, 4);}
            }
        }

        public virtual void Main()
        {
        }
}
