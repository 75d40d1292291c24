/*
 * Holds one song's lyrics, section order and per-section notes, loading them into the static Saz
 * fields when Saz.grvS asks. Update forwards to bilgiAl while grvS is 1 to 3. bilgiAl sets lyrics
 * and plan on 1 and selects gecerliBol from the plan unless grvS is 3. It then lets notalariYukle
 * refill the note slots through turNota and nBil, and adds 10 to grvS so the load is not repeated.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class GitmeTurnamVuracaklar : MonoBehaviour
{
    public String tAdi;
    /// <summary>
    /// Current slot, set by turNota and read by nBil.
    /// </summary>
    private int nn;
    public GitmeTurnamVuracaklar()
    {
        tAdi = "Gitme Turnam Vuracaklar";
    }
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
    }
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // The plan has 23 entries, so sycBlm must stay within 0..22. Entry 0 matches no
            // section and would leave every slot at 33. The order runs 2,3,4 twice, then 1,1.
            Saz.bolumPlani = new int[] { 0, 2, 3, 4, 2, 3, 4, 1, 1, 2, 3, 4, 2, 3, 4, 1, 1, 2, 3, 4, 2, 3, 4 };
        }
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        notalariYukle();
        // Once grvS is 11 to 13, Update stops calling bilgiAl.
        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        // Slots are reset to 33 before turNota runs, so a section's unused slots never keep values
        // from the previously loaded section.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 4;
        // Lines end with spaces and W, and " W" alone makes the blank line between verses.
        Saz.tSoz = "Gitme turnam bizim elden  W"
        + "Dön gel allahın seversen  W"
        + "Ayrılık ölümden beter  W"
        + "Dön gel allahın seversen  W"
        + " W"
        + "İkrar verdim dönülür mü  W"
        + "Kalbi hain görülür mü  W"
        + "Yarsız devran sürülür mü  W"
        + "Dön gel allahın seversen  W"
        + " W"
        + "Gitme turnam vuracaklar  W"
        + "Kanadını kıracaklar  W"
        + "Seni yarsız koyacaklar ";
    }
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    public virtual void turNota(int b, int n)
    {
        nn = n;
        // Sections 1 to 3 each set 10 notes with the same sure sequence 1,1,2,1,3,1,1,2,1,3.
        // Section 4 keeps that sequence and adds an eleventh note, code 30 with sure 4.
        if (b == 1)
        {
            if (n == 1) nBil(21, 1); else if (n == 2) nBil(21, 1); else if (n == 3) nBil(20, 2);
            else if (n == 4) nBil(21, 1); else if (n == 5) nBil(23, 3); else if (n == 6) nBil(20, 1);
            else if (n == 7) nBil(21, 1); else if (n == 8) nBil(17, 2); else if (n == 9) nBil(18, 1);
            else if (n == 10) nBil(14, 3);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(17, 1); else if (n == 2) nBil(17, 1); else if (n == 3) nBil(14, 2);
            else if (n == 4) nBil(17, 1); else if (n == 5) nBil(18, 3); else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(17, 1); else if (n == 8) nBil(11, 2); else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(9, 3);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(14, 1); else if (n == 2) nBil(14, 1); else if (n == 3) nBil(11, 2);
            else if (n == 4) nBil(14, 1); else if (n == 5) nBil(17, 3); else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(14, 1); else if (n == 8) nBil(9, 2); else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(7, 3);
        }
        else if (b == 4)
            if (n == 1) nBil(11, 1); else if (n == 2) nBil(11, 1); else if (n == 3) nBil(9, 2);
            else if (n == 4) nBil(11, 1); else if (n == 5) nBil(14, 3); else if (n == 6) nBil(9, 1);
            else if (n == 7) nBil(11, 1); else if (n == 8) nBil(9, 2); else if (n == 9) nBil(7, 1);
            else if (n == 10) nBil(7, 3); else if (n == 11) nBil(30, 4);
    }
    public virtual void Main()
    {
    }
}
