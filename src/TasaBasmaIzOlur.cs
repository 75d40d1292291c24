/*
 * Holds one song's lyrics and per-section slot data and copies them into the shared Saz fields on
 * request. Update watches Saz.grvS. Request 1 also rebuilds the lyrics, the section count and the
 * section plan, requests 1 and 2 take the current section from the plan at Saz.sycBlm, and request
 * 3 keeps the section already chosen. notalariYukle then resets slots 1 to 31 of Saz.nota and
 * Saz.sure and lets turNota overwrite the slots the section defines. Last, grvS is raised by 10 so
 * the same request is not served twice.
 */
using UnityEngine;

[System.Serializable]

public class TasaBasmaIzOlur : MonoBehaviour
{
    private int nn;

    /// <summary>
    /// The title string is assigned in the constructor, and as a public field Unity serializes it
    /// with the component.
    /// </summary>
    public string tAdi;

    public TasaBasmaIzOlur()
    {
        this.tAdi = "Taşa Basma İz Olur";
    }

    public virtual new void Update()
    {
        // Runs every frame. If several of these song components are active, the first one to run
        // serves the request and moves grvS past 3, so the rest skip it.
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

            // Index 0 holds 0, so the plan is read from index 1: sycBlm 1 gives section 6, 2 gives
            // 4 and 9 gives 1. A sycBlm past the last element throws IndexOutOfRangeException.
            Saz.bolumPlani = new int[] { 0, 6, 4, 6, 5, 6, 4, 6, 5, 1, 2, 4, 3, 5, 1, 2, 4, 3, 5, 6, 4, 6, 5, 6, 4, 6, 5, 1, 2, 4, 3, 5, 1, 2, 4, 3, 5, 6, 4, 6, 5, 6, 4, 6, 5};
        }

        // The else binds to this empty branch, so only requests 1 and 2 reselect the section, and
        // 3 reloads the slots for the current Saz.gecerliBol.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

        this.notalariYukle();

        // Turns 1, 2 or 3 into 11, 12 or 13, which is outside the range Update checks.
        Saz.grvS = Saz.grvS + 10;
    }

    public virtual new void notalariYukle()
    {
        // Slots run from 1 to 31, and slot 0 is never written here. Each slot is first set to 33,
        // so any slot the section leaves undefined holds 33 rather than data from the previous
        // section.
        for (var a = 1; a < 32; ++a)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            this.turNota(Saz.gecerliBol, a);
        }
    }

    public virtual new void turBilgisi()
    {
        // Six, matching the six sections turNota handles.
        Saz.blmAdt = 6;
        Saz.tSoz = "Taşa basma iz olur W" + "Kız kunduran toz olur W" + "Gel buradan gidelim W" + "Eller duyar söz olur W" + " W" + "A benim de kınalı da kekliğim amman W" + "Yollarını nerelerde bekleyim amman W" + " W" + "Taşa basma tanırlar W" + "Seni yolcu sanırlar W" + "Gel buradan gidelim W" + "Seni benden alırlar W" + " W" + "A benim de kınalı da kekliğim amman W" + "Yollarını nerelerde bekleyim amman";
    }

    /// <summary>
    /// Writes into the slot that turNota stored in nn, so it only fills the intended slot when
    /// called from turNota.
    /// </summary>
    public virtual new void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public virtual new void turNota(int b, int n)
    {
        // Stored before any nBil call so that nBil knows which slot to fill.
        nn = n;

        // For example, section 6 defines slots 1 to 10, so with gecerliBol 6 slot 1 becomes nota
        // 4, sure 2, and slots 11 to 31 keep 33. A section number outside 1 to 6, such as the
        // plan's leading 0, matches nothing and leaves every slot at 33.
        if (b == 1)
        {
            // Section 1 is the longest here at 16 slots, still within the 31 that the loop visits.
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(20, 1);
            else if (n == 3)
                this.nBil(21, 1);
            else if (n == 4)
                this.nBil(21, 1);
            else if (n == 5)
                this.nBil(20, 1);
            else if (n == 6)
                this.nBil(21, 2);
            else if (n == 7)
                this.nBil(20, 1);
            else if (n == 8)
                this.nBil(21, 1);
            else if (n == 9)
                this.nBil(23, 2);
            else if (n == 10)
                this.nBil(21, 1);
            else if (n == 11)
                this.nBil(21, 1);
            else if (n == 12)
                this.nBil(20, 1);
            else if (n == 13)
                this.nBil(21, 1);
            else if (n == 14)
                this.nBil(17, 1);
            else if (n == 15)
                this.nBil(17, 1);
            else if (n == 16)
                this.nBil(14, 2);
        }
        else if (b == 2)
        {
            if (n == 1)
                this.nBil(11, 1);
            else if (n == 2)
                this.nBil(11, 2);
            else if (n == 3)
                this.nBil(14, 1);
            else if (n == 4)
                this.nBil(17, 1);
            else if (n == 5)
                this.nBil(17, 1);
            else if (n == 6)
                this.nBil(14, 2);
            else if (n == 7)
                this.nBil(14, 1);
            else if (n == 8)
                this.nBil(11, 1);
            else if (n == 9)
                this.nBil(11, 1);
            else if (n == 10)
                this.nBil(9, 1);
            else if (n == 11)
                this.nBil(11, 1);
            else if (n == 12)
                this.nBil(11, 1);
            else if (n == 13)
                this.nBil(9, 1);
            else if (n == 14)
                this.nBil(7, 1);
        }
        else if (b == 3)
        {
            if (n == 1)
                this.nBil(4, 2);
            else if (n == 2)
                this.nBil(4, 2);
            else if (n == 3)
                this.nBil(14, 2);
            else if (n == 4)
                this.nBil(14, 2);
            else if (n == 5)
                this.nBil(14, 1);
            else if (n == 6)
                this.nBil(11, 1);
            else if (n == 7)
                this.nBil(11, 1);
            else if (n == 8)
                this.nBil(9, 1);
            else if (n == 9)
                this.nBil(11, 1);
            else if (n == 10)
                this.nBil(11, 1);
            else if (n == 11)
                this.nBil(9, 1);
            else if (n == 12)
                this.nBil(7, 1);
        }
        else if (b == 4)
        {
            if (n == 1)
                this.nBil(7, 2);
            else if (n == 2)
                this.nBil(7, 1);
            else if (n == 3)
                this.nBil(9, 1);
            else if (n == 4)
                this.nBil(11, 2);
            else if (n == 5)
                this.nBil(9, 1);
            else if (n == 6)
                this.nBil(7, 1);
            else if (n == 7)
                this.nBil(7, 4);
            else if (n == 8)
                this.nBil(14, 1);
            else if (n == 9)
                this.nBil(11, 1);
            else if (n == 10)
                this.nBil(14, 2);
        }
        else if (b == 5)
        {
            if (n == 1)
                this.nBil(7, 2);
            else if (n == 2)
                this.nBil(7, 1);
            else if (n == 3)
                this.nBil(9, 1);
            else if (n == 4)
                this.nBil(11, 2);
            else if (n == 5)
                this.nBil(9, 1);
            else if (n == 6)
                this.nBil(7, 1);
            else if (n == 7)
                this.nBil(7, 4);
            else if (n == 8)
                this.nBil(30, 4);
        }
        else if (b == 6)
            if (n == 1)
                this.nBil(4, 2);
            else if (n == 2)
                this.nBil(4, 2);
            else if (n == 3)
                this.nBil(14, 2);
            else if (n == 4)
                this.nBil(14, 2);
            else if (n == 5)
                this.nBil(7, 2);
            else if (n == 6)
                this.nBil(7, 1);
            else if (n == 7)
                this.nBil(9, 1);
            else if (n == 8)
                this.nBil(11, 2);
            else if (n == 9)
                this.nBil(9, 1);
            else if (n == 10)
                this.nBil(7, 1);
    }

    public virtual new void Main()
    {

    }
}
