/*
 * Loads one song's lyrics, section order and notes into static fields on Saz, driven by the state
 * value Saz.grvS. Update checks grvS every frame, and a value of 1, 2 or 3 runs bilgiAl. On 1 it
 * also writes the lyrics, section count and plan. On 1 or 2 it picks the section at Saz.sycBlm
 * from the plan. On every trigger it refills the note slots through notalariYukle, turNota and
 * nBil, with nn carrying the slot number between the last two.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MahledenGecen : MonoBehaviour
{
    /// <summary>
    /// Slot index that turNota sets before each nBil call, so nBil knows which slot to write.
    /// </summary>
    private int nn;
    public string tAdi;
    public MahledenGecen()
    {
        tAdi = "Mahleden Geçen Oğlan";
    }
    public virtual void Update()
    {
        // Only states 1 to 3 trigger a load. After bilgiAl adds 10, the value is 11 to 13, so
        // later frames do nothing until grvS is set back into this range.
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
            // Entry 0 is 0, which matches no branch in turNota, so the order proper starts at
            // index 1. For example, sycBlm 1 gives section 4 and sycBlm 9 gives section 1. Values
            // run from 1 to 8.
            Saz.bolumPlani = new int[] { 0, 4, 5, 4, 6, 4, 5, 4, 6, 1, 2, 1, 2, 3, 2, 3, 2, 4, 5, 4, 6, 4, 5, 4, 6, 7, 8, 7, 8, 3, 2, 3, 2, 4, 5, 4, 6, 4, 5, 4, 6, 1, 2, 1, 2, 3, 2, 3, 2, 4, 5, 4, 6, 4, 5, 4, 6, 7, 8, 7, 8, 3, 2, 3, 2, 4, 5, 4, 6, 4, 5, 4, 6 };
        }//-S
        // State 3 leaves gecerliBol unchanged, so the notes are rebuilt for the section already
        // selected rather than read from the plan at sycBlm.
        if (Saz.grvS == 3)
        {
            //türkü değiştirme
        }//-S
        else
        {
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }//-S
        notalariYukle();

        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        // Slots 1 to 31 are each set to 33 for pitch and length, then turNota overwrites the slots
        // the current section defines. Section 4, for instance, sets slots 1 to 10 and leaves 11
        // to 31 at 33.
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
        // Eight sections, the same count as the branches in turNota and the highest value in
        // bolumPlani.
        Saz.blmAdt = 8;
        Saz.tSoz = "Mahleden geçen oğlan W"
            + "Beni yar seçen oğlan W"
            + "Başkasına sözüm var W"
            + "Dönemem inan oğlan W"
            + "Tekrarlanan W"
            + "Karşımda durma oğlan W"
            + "Boynunu burma oğlan W"
            + "Bana her dem söz atıp W"
            + "Özünü yorma oğlan W"
            + "Tekrarlanan W"
            + "Ne güzel gözlerin var W"
            + "Yüzün ay gibi parlar W"
            + "Sözlerin ateş sanki W"
            + "Canevimi alevler W"
            + "Tekrarlanan dörtlük W"
            + "Gel gel gel gel oğlan W"
            + "Bala ceylan sevdiğim W"
            + "Dur gel dur gel oğlan W"
            + "Bala benim öz gülüm";
    }//-T
    /// <summary>
    /// Writes into the slot held in nn rather than one passed in, so it must run only after turNota
    /// has set nn.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }//-N
    //--TÜRKÜ NOTALARI--//
    public virtual void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(10, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(11, 2);
            else if (n == 5) nBil(11, 2);
            else if (n == 6) nBil(11, 2);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(17, 2);
            else if (n == 9) nBil(17, 1);
            else if (n == 10) nBil(14, 1);
        }//1. BÖLÜM
        else if (b == 2)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(11, 2);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(10, 1);
            else if (n == 9) nBil(11, 2);
            else if (n == 10) nBil(30, 2);
        }//2. BÖLÜM
        else if (b == 3)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(18, 2);
            else if (n == 5) nBil(23, 2);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(18, 2);
            else if (n == 8) nBil(17, 2);
            else if (n == 9) nBil(17, 1);
            else if (n == 10) nBil(14, 1);
        }//3. BÖLÜM
        else if (b == 4)
        {
            if (n == 1) nBil(18, 2);
            else if (n == 2) nBil(18, 1);
            else if (n == 3) nBil(21, 1);
            else if (n == 4) nBil(18, 2);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(18, 1);
            else if (n == 7) nBil(17, 1);
            else if (n == 8) nBil(14, 2);
            else if (n == 9) nBil(30, 2);
            else if (n == 10) nBil(30, 2);
        }//4. BÖLÜM
        else if (b == 5)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(17, 4);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(11, 2);
            else if (n == 7) nBil(18, 2);
            else if (n == 8) nBil(30, 2);
        }//5. BÖLÜM
        else if (b == 6)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(17, 4);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(11, 2);
            else if (n == 9) nBil(30, 2);
        }//6. BÖLÜM
        else if (b == 7)
        {
            // Section 7 fills 12 slots, the most in this song. For n 5 it writes pitch 21 with
            // length 3.
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(21, 1);
            else if (n == 5) nBil(21, 3);
            else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(21, 1);
            else if (n == 8) nBil(18, 1);
            else if (n == 9) nBil(17, 1);
            else if (n == 10) nBil(21, 2);
            else if (n == 11) nBil(18, 1);
            else if (n == 12) nBil(17, 1);
        }//7. BÖLÜM
        else if (b == 8)
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(18, 1);
            else if (n == 3) nBil(21, 1);
            else if (n == 4) nBil(18, 2);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(18, 1);
            else if (n == 7) nBil(21, 1);
            else if (n == 8) nBil(18, 2);
            else if (n == 9) nBil(17, 2);
            else if (n == 10) nBil(30, 2);
    }//8. BÖLÜM

    //-N

    public virtual void Main() { }

}
