/*
 * Provides one song's lyrics, a nine-section plan and per-section slot values to the shared Saz
 * fields. Every frame Update checks whether Saz.grvS holds a request of 1, 2 or 3. bilgiAl then
 * rebuilds the lyrics and plan on request 1, selects the section from the plan at Saz.sycBlm
 * unless the request is 3, and calls notalariYukle. That method resets slots 1 to 31 of Saz.nota
 * and Saz.sure and has turNota and nBil write the section's values. The request is raised by 10 at
 * the end so it is handled only once.
 */
using UnityEngine;

[System.Serializable]


public class Turkiyem : MonoBehaviour
{
    private int nn;

    /// <summary>
    /// Song title assigned in the constructor, and serialized by Unity because it is a public
    /// field.
    /// </summary>
    public string tAdi;

    public Turkiyem()
    {
        this.tAdi = "Türkiyem";
    }

    public virtual new void Update()
    {
        // Runs each frame. When several song components are active, the first to run takes the
        // request and moves grvS past 3, so the others ignore it.
        if (Saz.grvS > 0 && Saz.grvS < 4)
        {
            this.bilgiAl();
        }
    }

    public virtual new void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            this.turBilgisi();

            // Entry 0 is 0, and from index 1 on the entries are section numbers 1 to 9: sycBlm 1
            // gives 6, 2 gives 7, 7 gives 9 and 8 gives 1. Reading past the last entry throws
            // IndexOutOfRangeException.
            Saz.bolumPlani = new int[] { 0, 6, 7, 8, 6, 7, 8, 9, 1, 2, 1, 2, 3, 4, 5, 6, 7, 8, 6, 7, 8, 9, 1, 2, 1, 2, 3, 4, 5, 6, 7, 8, 6, 7, 8, 9 };
        }

        // This empty branch owns the else, so request 3 keeps the current Saz.gecerliBol while 1
        // and 2 fetch a new one from the plan.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

        this.notalariYukle();

        // Changes 1, 2 or 3 to 11, 12 or 13, which lie outside the range Update tests.
        Saz.grvS = Saz.grvS + 10;
    }

    public virtual new void notalariYukle()
    {
        // Slots 1 to 31 are each reset to 33 before turNota writes, and slot 0 is never touched.
        // Section 9 sets only slots 1 to 3 (nota 7, 7, 14 and sure 4, 2, 4), so slots 4 to 31 stay
        // 33 when it is current.
        for (var a = 1; a < 32; ++a)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            this.turNota(Saz.gecerliBol, a);
        }
    }

    public virtual new void turBilgisi()
    {
        // Nine, matching sections 1 to 9 in turNota.
        Saz.blmAdt = 9;
        Saz.tSoz = "Baş koymuşum Türkiyemin yoluna W" + "Düzlüğüne yokuşuna ölürüm W" + "Asırlardır kıratımı suladım W" + "Irmağının akışına ölürüm Türkiyem W" + "W" + "Sevdalıyım yangın yeri bu sinem W" + "Doksan yıldır çile çekmiş hep ninem W" + "Pınarlardan su doldurur Eminem W" + "Mavi boncuk takışına ölürüm Türkiyem W" + "W" + "Düğünüm derneğim halayım barım W" + "Toprağım ekmeğim namusum arım W" + "Kilimlerde çizgi çizgi efkarım W" + "Heybelerin nakışına ölürüm Türkiyem W" + "W" + "Ölürüm Türkiyem W" + "Ölürüm Türkiyem W" + "Hey hey hey hey  hey";
    }

    /// <summary>
    /// Writes into slot nn, so it must run only after turNota has stored the slot number.
    /// </summary>
    public virtual new void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public virtual new void turNota(int b, int n)
    {
        // Set before branching so every nBil call below fills slot n.
        nn = n;

        // Sections 1, 3 and 6 are the longest here at 13 slots. For example, with gecerliBol 6,
        // slot 1 gets nota 11, sure 2 and slot 13 gets nota 17, sure 4. A number outside 1 to 9,
        // such as the plan's leading 0, leaves all 31 slots at 33.
        if (b == 1)
        {
            if (n == 1)
                this.nBil(4, 2);
            else if (n == 2)
                this.nBil(7, 2);
            else if (n == 3)
                this.nBil(7, 2);
            else if (n == 4)
                this.nBil(17, 4);
            else if (n == 5)
                this.nBil(17, 1);
            else if (n == 6)
                this.nBil(17, 1);
            else if (n == 7)
                this.nBil(14, 2);
            else if (n == 8)
                this.nBil(14, 2);
            else if (n == 9)
                this.nBil(11, 4);
            else if (n == 10)
                this.nBil(14, 4);
            else if (n == 11)
                this.nBil(18, 1);
            else if (n == 12)
                this.nBil(17, 1);
            else if (n == 13)
                this.nBil(17, 4);
        }
        else if (b == 2)
        {
            if (n == 1)
                this.nBil(11, 1);
            else if (n == 2)
                this.nBil(11, 1);
            else if (n == 3)
                this.nBil(9, 1);
            else if (n == 4)
                this.nBil(9, 1);
            else if (n == 5)
                this.nBil(11, 2);
            else if (n == 6)
                this.nBil(7, 4);
            else if (n == 7)
                this.nBil(7, 4);
            else if (n == 8)
                this.nBil(7, 2);
            else if (n == 9)
                this.nBil(7, 4);
            else if (n == 10)
                this.nBil(7, 4);
            else if (n == 11)
                this.nBil(7, 2);
            else if (n == 12)
                this.nBil(14, 4);
        }
        else if (b == 3)
        {
            // Sections 3, 4 and 5 occur in the plan only as the run 3, 4, 5, at indices 12 to 14
            // and again at 26 to 28.
            if (n == 1)
                this.nBil(11, 2);
            else if (n == 2)
                this.nBil(14, 2);
            else if (n == 3)
                this.nBil(14, 2);
            else if (n == 4)
                this.nBil(14, 4);
            else if (n == 5)
                this.nBil(14, 2);
            else if (n == 6)
                this.nBil(14, 2);
            else if (n == 7)
                this.nBil(14, 1);
            else if (n == 8)
                this.nBil(14, 1);
            else if (n == 9)
                this.nBil(11, 4);
            else if (n == 10)
                this.nBil(14, 4);
            else if (n == 11)
                this.nBil(17, 1);
            else if (n == 12)
                this.nBil(14, 1);
            else if (n == 13)
                this.nBil(17, 4);
        }
        else if (b == 4)
        {
            if (n == 1)
                this.nBil(11, 4);
            else if (n == 2)
                this.nBil(11, 1);
            else if (n == 3)
                this.nBil(11, 1);
            else if (n == 4)
                this.nBil(9, 4);
            else if (n == 5)
                this.nBil(11, 4);
            else if (n == 6)
                this.nBil(14, 1);
            else if (n == 7)
                this.nBil(11, 1);
            else if (n == 8)
                this.nBil(14, 4);
            else if (n == 9)
                this.nBil(9, 4);
            else if (n == 10)
                this.nBil(9, 1);
            else if (n == 11)
                this.nBil(9, 1);
            else if (n == 12)
                this.nBil(7, 4);
        }
        else if (b == 5)
        {
            if (n == 1)
                this.nBil(9, 4);
            else if (n == 2)
                this.nBil(11, 1);
            else if (n == 3)
                this.nBil(9, 1);
            else if (n == 4)
                this.nBil(11, 4);
            else if (n == 5)
                this.nBil(9, 4);
            else if (n == 6)
                this.nBil(9, 1);
            else if (n == 7)
                this.nBil(9, 1);
            else if (n == 8)
                this.nBil(7, 4);
            else if (n == 9)
                this.nBil(7, 4);
            else if (n == 10)
                this.nBil(7, 2);
            else if (n == 11)
                this.nBil(7, 4);
        }
        else if (b == 6)
        {
            if (n == 1)
                this.nBil(11, 2);
            else if (n == 2)
                this.nBil(14, 2);
            else if (n == 3)
                this.nBil(14, 2);
            else if (n == 4)
                this.nBil(14, 4);
            else if (n == 5)
                this.nBil(14, 2);
            else if (n == 6)
                this.nBil(14, 2);
            else if (n == 7)
                this.nBil(14, 1);
            else if (n == 8)
                this.nBil(14, 1);
            else if (n == 9)
                this.nBil(11, 4);
            else if (n == 10)
                this.nBil(14, 3);
            else if (n == 11)
                this.nBil(11, 1);
            else if (n == 12)
                this.nBil(17, 2);
            else if (n == 13)
                this.nBil(17, 4);
        }
        else if (b == 7)
        {
            // Sections 7 and 8 each follow a 6 in the plan, as in the run 6, 7, 8 starting at
            // index 1.
            if (n == 1)
                this.nBil(11, 3);
            else if (n == 2)
                this.nBil(9, 1);
            else if (n == 3)
                this.nBil(11, 2);
            else if (n == 4)
                this.nBil(9, 4);
            else if (n == 5)
                this.nBil(11, 3);
            else if (n == 6)
                this.nBil(9, 1);
            else if (n == 7)
                this.nBil(14, 2);
            else if (n == 8)
                this.nBil(14, 4);
            else if (n == 9)
                this.nBil(9, 3);
            else if (n == 10)
                this.nBil(7, 1);
            else if (n == 11)
                this.nBil(9, 2);
            else if (n == 12)
                this.nBil(7, 4);
        }
        else if (b == 8)
        {
            // This section defines 11 slots, so slots 12 to 31 keep 33 while it is current.
            if (n == 1)
                this.nBil(9, 3);
            else if (n == 2)
                this.nBil(7, 1);
            else if (n == 3)
                this.nBil(11, 2);
            else if (n == 4)
                this.nBil(11, 4);
            else if (n == 5)
                this.nBil(9, 3);
            else if (n == 6)
                this.nBil(7, 1);
            else if (n == 7)
                this.nBil(9, 2);
            else if (n == 8)
                this.nBil(7, 4);
            else if (n == 9)
                this.nBil(7, 4);
            else if (n == 10)
                this.nBil(7, 2);
            else if (n == 11)
                this.nBil(7, 4);
        }
        else if (b == 9)
            if (n == 1)
                this.nBil(7, 4);
            else if (n == 2)
                this.nBil(7, 2);
            else if (n == 3)
                this.nBil(14, 4);
    }

    public virtual new void Main()
    {

    }
}
