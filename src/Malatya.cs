/*
 * Feeds a seven-section song into static fields on Saz when Saz.grvS enters the range 1 to 3. On
 * state 1 it writes the lyrics, section count and play order first. On states 1 and 2 it selects
 * the current section from the plan at Saz.sycBlm. It then resets slots 1 to 31 and lets turNota
 * fill the section's notes, and the final += 10 moves grvS out of the range.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Malatya : MonoBehaviour
{
    /// <summary>
    /// Current slot, written by turNota and read by nBil.
    /// </summary>
    private int nn;
    public string tAdi;
    public Malatya()
    {
        tAdi = "Malatya";
    }
    public virtual void Update()
    {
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
            // Entry 0 is a 0 that matches no section, so the plan proper starts at index 1. For
            // example, sycBlm 1 selects section 6, sycBlm 2 selects section 7, and sycBlm 13
            // selects section 1.
            Saz.bolumPlani = new int[] { 0, 6, 7, 6, 7, 2, 3, 2, 3, 4, 5, 4, 5, 1, 3, 1, 3, 4, 5, 4, 5, 6, 7, 6, 7, 2, 3, 2, 3, 4, 5, 4, 5, 1, 3, 1, 3, 4, 5, 4, 5, 6, 7, 6, 7, 2, 3, 2, 3, 4, 5, 4, 5, 1, 3, 1, 3, 4, 5, 4, 5 };
        }//-S
        if (Saz.grvS == 3)
        {
            //türkü değiştirme
        }//-S
        else
        {
            // Reading bolumPlani here relies on it having been set, which state 1 does just above.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }//-S
        notalariYukle();

        // Moving grvS past 3 stops Update from repeating the load each frame.
        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        for (int a = 1; a < 32; a++)
        {
            // Every slot is preset to 33 so values left over from a longer section are replaced.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }//-N
    }
    //--TÜRKÜ BİLGİSİ--//
    public virtual void turBilgisi()
    {
        // Seven sections, equal to the highest value in bolumPlani and the number of branches in
        // turNota.
        Saz.blmAdt = 7;
        Saz.tSoz = "Malatya Malatya bulunmaz eşin W"
            + "Gönülleri coşturur ayla güneşin W"
            + " W"
            + "Aman anom aman anom Kernekli misin W"
            + "Kerneğe gelmeye de yeminli misin W"
            + " W"
            + "Malatya’yı baştan başa çiçek bürüdü W"
            + "Tanrı takmış alnına yeşil zümrüdü W"
            + " W"
            + "Aman anom aman anom Kernekli misin W"
            + "Kerneğe gelmeye de yeminli misin";
    }//-T
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }//-N
    //--TÜRKÜ NOTALARI--//
    public virtual void turNota(int b, int n)
    {
        // Set before any nBil call because nBil takes its slot from this field.
        nn = n;
        if (b == 1)
        {
            if (n == 1) nBil(21, 1);
            else if (n == 2) nBil(21, 3);
            else if (n == 3) nBil(20, 1);
            else if (n == 4) nBil(20, 3);
            else if (n == 5) nBil(15, 1);
            else if (n == 6) nBil(15, 2);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(15, 1);
            else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(11, 2);
        }//1. BÖLÜM
        else if (b == 2)
        {
            if (n == 1) nBil(14, 3);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(15, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(11, 2);
            else if (n == 6) nBil(14, 3);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(15, 1);
            else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(11, 2);
        }//2. BÖLÜM
        else if (b == 3)
        {
            if (n == 1) nBil(9, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(11, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(9, 1);
            else if (n == 9) nBil(11, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(30, 2);
            else if (n == 12) nBil(30, 2);
        }//3. BÖLÜM
        else if (b == 4)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(9, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(7, 2);
            else if (n == 9) nBil(30, 1);
            else if (n == 10) nBil(9, 1);
            else if (n == 11) nBil(7, 2);
            else if (n == 12) nBil(4, 2);
        }//4. BÖLÜM
        else if (b == 5)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(9, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(7, 2);
            else if (n == 9) nBil(30, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(30, 2);
        }//5. BÖLÜM
        else if (b == 6)
        {
            // Sections 6 and 7 share their first six slots and split at slot 7. Section 6 goes on
            // to slot 11, while section 7 ends at slot 8 with pitch 17, length 4 followed by pitch
            // 30, length 4.
            if (n == 1) nBil(4, 1);
            else if (n == 2) nBil(7, 1);
            else if (n == 3) nBil(7, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(7, 2);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(17, 3);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(17, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(17, 2);
        }//6. BÖLÜM
        else if (b == 7)
            if (n == 1) nBil(4, 1);
            else if (n == 2) nBil(7, 1);
            else if (n == 3) nBil(7, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(7, 2);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(17, 4);
            else if (n == 8) nBil(30, 4);
    }//7. BÖLÜM
    //-N

    public virtual void Main() { }

}
