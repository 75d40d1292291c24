/*
 * Loads this song's lyrics, its five-section plan and one section's notes into the static fields
 * of Saz when Saz.grvS holds 1, 2 or 3. Update only watches that flag. bilgiAl does the setup and
 * section choice, and notalariYukle walks slots 1 to 31, calling turNota, which hands each pair to
 * nBil by way of the field nn. Raising grvS by 10 at the end marks the request as served.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;


[System.Serializable]
public class BirAyDogar : MonoBehaviour{

        /// <summary>
        /// Current slot number, set by turNota and read by nBil, which takes no slot parameter of
        /// its own.
        /// </summary>
        private int nn;
		public string tAdi;
		
        public BirAyDogar(){

        tAdi = "Bir Ay Doğar";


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
                // The plan has 33 entries, so Saz.sycBlm must stay within 0 to 32. After the
                // leading 0, groups 1, 3, 4, 5 alternate with pairs 1, 2, and every value is one
                // of the five sections turNota defines and Saz.blmAdt counts.
                Saz.bolumPlani = new int[] { 0, 1, 3, 4, 5, 1, 3, 4, 5, 1, 2,1, 2, 1, 3, 4, 5, 1, 3, 4, 5, 1, 2,1, 2, 1, 3, 4, 5, 1, 3, 4, 5 }; 
            
            }

            // On grvS 3 the section chosen earlier is reused. Otherwise it is read from
            // Saz.bolumPlani at Saz.sycBlm; for example, sycBlm 2 gives section 3.
            if (Saz.grvS == 3) { }
            else Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
            



            notalariYukle();
            // Moves grvS from 1..3 to 11..13, so Update stops calling bilgiAl until the flag is
            // set back into that range.
            Saz.grvS += 10;

        }

        public virtual void notalariYukle() {

            // Only slots 1 to 31 are reset and filled. Each first gets 33, and turNota overwrites
            // it only where the section has an entry, so section 3 with 8 notes leaves slots 9 to
            // 31 at 33.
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
			"Bir ay doğar ilk akşamdan geceden\t W"+
			"Neydem neydem geceden W"+
			"Şavkı vurur pencereden bacadan W"+
			"Uykusuz mu kaldın dünkü geceden W"+
			"Neydem neydem geceden W"+
			"Uyan uyan yar sinene sar beni W"+
			"W"+
			"Yücedağ başından aşırdın beni W"+
			"Nedem nedem yar beni W"+
			"Tükenmez dertlere düşürdün beni W"+
			"Madem soysuz göynün bende yoğudu W"+
			"Neydem neydem yogudu W"+
			"Niye doğru yoldan şaşırdın beni W"+
			"W"+
			"Aşağıdan gelir eli boş değil W"+
			"Neydem neydem boş değil W"+
			"Söylerim söylerim göynüm hoş değil W"+
			"Bir güzeli bir çirkine vermişler W"+
			"Neydem neydem vermişler W"+
			"Baş yastığı gendisine eş değil W"+
			"W"+
			"Dağlar kışımış yolcum üşümüş nasıl edem ben W"+
			"Dağlar haramı açma yaramı perişanım ben W";
	}

		//nBil, o anki sıradaki notayı ve süresini yazar
		public virtual void nBil(int n, int s)
        {
			// Writes to the slot in nn rather than to a parameter, so it depends on turNota having
			// set nn for this call.
			Saz.nota[nn] = n;
			Saz.sure[nn] = s;
        }

        //turNota, b bölümünün n. notasını ve süresini yükler
        public virtual void turNota(int b, int n)
        {
            // Section and note numbers without a branch, including section 0 and any n beyond the
            // section's length, fall through and leave the preset 33 values.
            nn = n;
            if (b == 1)
            {
                if (n == 1) {nBil(30, 2);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(14, 1);}
                else if (n == 4) {nBil(17, 2);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(17, 2);}
                else if (n == 7) {nBil(17, 1);}
                else if (n == 8) {nBil(17, 1);}
                else if (n == 9) {nBil(17, 2);}
                else if (n == 10) {nBil(17, 2);}
                else if (n == 11) {nBil(18, 2);}
                else if (n == 12) {nBil(17, 1);}
                else if (n == 13) {nBil(14, 1);}
                else if (n == 14) {nBil(14, 2);}
            }
            else if (b == 2)
            {
                if (n == 1) {nBil(14, 2);}
                else if (n == 2) {nBil(17, 1);}
                else if (n == 3) {nBil(11, 1);}
                else if (n == 4) {nBil(14, 2);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(17, 2);}
                else if (n == 7) {nBil(18, 1);}
                else if (n == 8) {nBil(14, 1);}
                else if (n == 9) {nBil(18, 2);}
                else if (n == 10) {nBil(17, 1);}
                else if (n == 11) {nBil(14, 1);}
                else if (n == 12) {nBil(14, 2);}
                else if (n == 13) {nBil(30, 2);}
                else if (n == 14) {nBil(30, 4);}
            }
            else if (b == 3)
            {
                if (n == 1) {nBil(14, 1);}
                else if (n == 2) {nBil(14, 1);}
                else if (n == 3) {nBil(17, 1);}
                else if (n == 4) {nBil(11, 1);}
                else if (n == 5) {nBil(17, 2);}
                else if (n == 6) {nBil(14, 1);}
                else if (n == 7) {nBil(11, 1);}
                else if (n == 8) {nBil(11, 2);}
            }
            else if (b == 4)
            {
                if (n == 1) {nBil(11, 1);}
                else if (n == 2) {nBil(11, 1);}
                else if (n == 3) {nBil(14, 1);}
                else if (n == 4) {nBil(9, 1);}
                else if (n == 5) {nBil(14, 2);}
                else if (n == 6) {nBil(11, 1);}
                else if (n == 7) {nBil(9, 1);}
                else if (n == 8) {nBil(9, 2);}
            }
                else if (b == 5)
            {
                // Section 5 has 11 entries; sections 1 and 2 have 14, and sections 3 and 4 have 8.
                if (n == 1) { nBil(9, 1); }
                else if (n == 2) { nBil(9, 1); }
                else if (n == 3) { nBil(11, 1); }
                else if (n == 4) { nBil(7, 1); }
                else if (n == 5) { nBil(11, 2); }
                else if (n == 6) { nBil(9, 1); }
                else if (n == 7) { nBil(7, 1); }
                else if (n == 8) { nBil(7, 2); }
                else if (n == 9)  {nBil(30, 2);}
                else if (n == 10) {nBil(30, 2);}
                else if (n == 11) {nBil(30, 2);}
            }
        }

        public virtual void Main()
        {
        }
}
