/*
 * Loads a ten-section song into static fields on Saz whenever Saz.grvS is 1, 2 or 3. Update polls
 * the state; bilgiAl sets lyrics, section count and play order on state 1 and picks the section at
 * Saz.sycBlm on states 1 and 2. It then rebuilds the note slots. notalariYukle walks slots 1 to
 * 31, turNota chooses values by section and slot, and nBil stores them in the slot kept in nn.
 * Adding 10 to grvS at the end means each trigger loads once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MandaYuvaYapmis : MonoBehaviour
{
    /// <summary>
    /// Holds the slot being filled, so nBil can store values without receiving the index.
    /// </summary>
    private int nn;
    public string tAdi;
    public MandaYuvaYapmis()
    {
        tAdi = "Manda Yuva Yapmıs Söğüt Dalına";
    }
    public virtual void Update()
    {
        // States 11 to 13, reached after a load, fall outside this test and leave the data as it
        // is.
        if (Saz.grvS > 0 && Saz.grvS < 4)
        {
            bilgiAl();
        }
    }
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Forty entries, with entry 0 set to 0, which selects no notes. For example, sycBlm 1
            // gives section 8, sycBlm 3 gives section 10, and sycBlm 9 gives section 7. Values run
            // from 1 to 10.
            Saz.bolumPlani = new int[] { 0, 8, 9, 10, 8, 9, 10, 8, 9, 7, 2, 3, 4, 5, 1, 6, 8, 9, 10, 8, 9, 10, 8, 9, 7, 2, 3, 4, 5, 1, 6, 8, 9, 10, 8, 9, 10, 8, 9, 10 };
        }//-S
        // State 3 keeps the previous gecerliBol, so the same section's notes are rebuilt.
        if (Saz.grvS == 3)
        {
            //türkü değiştirme
        }//-S
        else
        {
            // Uses sycBlm as a direct index into the plan loaded by state 1.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }//-S
        notalariYukle();

        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        // Each of slots 1 to 31 gets 33 for pitch and length before turNota runs. Section 8 then
        // fills slots 1 to 11, starting with pitch 7, length 2, and slots 12 to 31 keep 33.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }//-N
    }
    //--TÜRKÜ BİLGİSİ--//
    public virtual void turBilgisi()
    {
        // Ten sections, the same as turNota's branches and the highest value in bolumPlani.
        Saz.blmAdt = 10;
        // Each lyric line starts with a space and ends with a W token. Entries holding only " W"
        // add a separator with no text.
        Saz.tSoz = " Manda yuva yapmış söğüt dalına W"
                + " Yavrusunu sinek kapmış gördün mü W"
                + " W"
                + " Sabahınan erken çifte giderken W"
                + " Öküzüm torbadan düştü gördün mü W"
                + " W"
                + " Bir sabah namazı ezan okurken W"
                + " Müezzin minareden düştü gördün mü W"
                + " W"
                + " NAKARAT W"
                + " Amanın yandım W"
                + " Amanın amanın amanın yandım W"
                + " Tiridine tiridine suyunada bandım W"
                + " Bedava mı sandın para verip aldım W"
                + " Tiridine tiridine tiridine bandım W"
                + " Bedava mı sandın para verip aldım";
    }//-T
    public virtual void nBil(int n, int s)
    {
        // Writes pitch n and length s at index nn, so turNota must set nn first.
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }//-N
    //--TÜRKÜ NOTALARI--//
    public virtual void turNota(int b, int n)
    {
        // Stored before the branches because every nBil call below reads it.
        nn = n;
        if (b == 1)
        {
            if (n == 1) nBil(20, 3);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(23, 2);
            else if (n == 4) nBil(23, 2);
            else if (n == 5) nBil(21, 2);
            else if (n == 6) nBil(20, 1);
            else if (n == 7) nBil(21, 1);
            else if (n == 8) nBil(17, 2);
            else if (n == 9) nBil(14, 2);
        }//1. BÖLÜM
        else if (b == 2)
        {
            // Section 2 holds pitch 21 from slot 2 through slot 8, varying only the length: 3 at
            // slot 2, then 2.
            if (n == 1) nBil(20, 1);
            else if (n == 2) nBil(21, 3);
            else if (n == 3) nBil(21, 2);
            else if (n == 4) nBil(21, 2);
            else if (n == 5) nBil(21, 2);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(21, 2);
            else if (n == 8) nBil(21, 2);
        }//2. BÖLÜM
        else if (b == 3)
        {
            if (n == 1) nBil(20, 1);
            else if (n == 2) nBil(21, 2);
            else if (n == 3) nBil(21, 1);
            else if (n == 4) nBil(21, 2);
            else if (n == 5) nBil(21, 2);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(21, 2);
            else if (n == 8) nBil(21, 2);
            else if (n == 9) nBil(21, 2);
        }//3. BÖLÜM
        else if (b == 4)
        {
            if (n == 1) nBil(21, 1);
            else if (n == 2) nBil(20, 1);
            else if (n == 3) nBil(20, 1);
            else if (n == 4) nBil(15, 1);
            else if (n == 5) nBil(20, 1);
            else if (n == 6) nBil(15, 1);
            else if (n == 7) nBil(15, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(14, 4);
            else if (n == 10) nBil(21, 2);
            else if (n == 11) nBil(30, 2);
        }//4. BÖLÜM
        else if (b == 5)
        {
            // Sections 4 and 5 match in slots 1 to 8. At slot 9, section 4 uses length 4 and stops
            // after slot 11, while section 5 uses length 3 and runs to slot 13.
            if (n == 1) nBil(21, 1);
            else if (n == 2) nBil(20, 1);
            else if (n == 3) nBil(20, 1);
            else if (n == 4) nBil(15, 1);
            else if (n == 5) nBil(20, 1);
            else if (n == 6) nBil(15, 1);
            else if (n == 7) nBil(15, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(14, 3);
            else if (n == 10) nBil(21, 1);
            else if (n == 11) nBil(20, 1);
            else if (n == 12) nBil(21, 1);
            else if (n == 13) nBil(23, 2);
        }//5. BÖLÜM
        else if (b == 6)
        {
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(9, 1);
            else if (n == 5) nBil(7, 2);
            else if (n == 6) nBil(4, 2);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(11, 1);
            else if (n == 9) nBil(9, 1);
            else if (n == 10) nBil(7, 1);
            else if (n == 11) nBil(4, 2);
            else if (n == 12) nBil(4, 2);
        }//6. BÖLÜM
        else if (b == 7)
        {
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(7, 1);
            else if (n == 13) nBil(4, 2);
            else if (n == 14) nBil(4, 2);
        }//7. BÖLÜM
        else if (b == 8)
        {
            if (n == 1) nBil(7, 2);
            else if (n == 2) nBil(9, 1);
            else if (n == 3) nBil(9, 1);
            else if (n == 4) nBil(11, 2);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(9, 1);
            else if (n == 7) nBil(11, 2);
            else if (n == 8) nBil(9, 1);
            else if (n == 9) nBil(7, 1);
            else if (n == 10) nBil(4, 2);
            else if (n == 11) nBil(4, 2);
        }//8. BÖLÜM
        else if (b == 9)
        {
            // Section 9 repeats pitches 11, 11, 9, 7 three times in slots 1 to 12, then ends with
            // two slots of pitch 4, length 2.
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(9, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(7, 1);
            else if (n == 13) nBil(4, 2);
            else if (n == 14) nBil(4, 2);
        }//9. BÖLÜM
        else if (b == 10)
            if (n == 1) nBil(7, 1);
            else if (n == 2) nBil(4, 1);
            else if (n == 3) nBil(9, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(9, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(7, 1);
            else if (n == 13) nBil(4, 2);
            else if (n == 14) nBil(4, 2);
    }//10. BÖLÜM
    //-N

    public virtual void Main() { }

}
