/*
 * Fills the shared Saz song fields with one song's lyrics, section plan and per-section slot data
 * whenever Saz.grvS carries a request from 1 to 3. A request of 1 sets the lyrics, section count
 * and plan. Requests 1 and 2 select the current section at Saz.sycBlm, and 3 keeps the current
 * one. notalariYukle then rewrites slots 1 to 31 of Saz.nota and Saz.sure, with turNota choosing
 * values per section and nBil storing them. The request is finally raised by 10 so it runs only
 * once.
 */
using UnityEngine;

[System.Serializable]

public class TevekteUzumKara : MonoBehaviour
{
    private int nn;

    /// <summary>
    /// Song title, set in the constructor and serialized by Unity as a public field.
    /// </summary>
    public string tAdi;

    public TevekteUzumKara()
    {
        this.tAdi = "Tevekte Üzüm Kara";
    }

    public virtual new void Update()
    {
        // Checked every frame. With several song components active, whichever runs first serves
        // the request and moves it out of range for the rest.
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

            // Entry 0 is 0 and entries from 1 on are section numbers: sycBlm 1 gives section 3, 4
            // gives 6 and 9 gives 1. A sycBlm beyond the array length throws
            // IndexOutOfRangeException.
            Saz.bolumPlani = new int[] { 0, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 3, 4, 5, 6, 3, 4, 5, 6 };
        }

        // Because the else pairs with this empty block, request 3 reuses Saz.gecerliBol as it
        // stands, and only 1 and 2 read a new section from the plan.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

        this.notalariYukle();

        // Requests 1, 2 and 3 become 11, 12 and 13, which fail Update's range check.
        Saz.grvS = Saz.grvS + 10;
    }

    public virtual new void notalariYukle()
    {
        // Visits slots 1 to 31 and never touches slot 0. Resetting each slot to 33 first means a
        // section shorter than 31 slots leaves 33 in every slot past its end.
        for (var a = 1; a < 32; ++a)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            this.turNota(Saz.gecerliBol, a);
        }
    }

    public virtual new void turBilgisi()
    {
        // Six, matching sections 1 to 6 in turNota.
        Saz.blmAdt = 6;
        Saz.tSoz = "Tevekte üzüm kara yar yar yar yar W" + "Salkımı düzüm kara W" + "Diley diley yangınam W" + "Ben o yare vurgunam W" + "Yar yar yaraman W" + " W" + "Ben yare gidemiyom yar yar yar yar W" + "Elim boş yüzüm kara W" + "Diley diley yangınam W" + "Ben o yare vurgunam W" + "Yar yar yaraman";
    }

    /// <summary>
    /// Fills slot nn, so it relies on turNota having stored the slot number first.
    /// </summary>
    public virtual new void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public virtual new void turNota(int b, int n)
    {
        // Set first so every nBil call in the branches below targets slot n.
        nn = n;

        // Example: with gecerliBol 3, section 3 writes slot 1 as nota 30, sure 2 and slot 11 as
        // nota 11, sure 1, and slots 12 to 31 keep 33. A section number outside 1 to 6 writes
        // nothing.
        if (b == 1)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(20, 1);
            else if (n == 3)
                this.nBil(21, 1);
            else if (n == 4)
                this.nBil(23, 2);
            else if (n == 5)
                this.nBil(23, 2);
            else if (n == 6)
                this.nBil(23, 2);
            else if (n == 7)
                this.nBil(23, 2);
            else if (n == 8)
                this.nBil(23, 1);
            else if (n == 9)
                this.nBil(21, 1);
            else if (n == 10)
                this.nBil(25, 1);
            else if (n == 11)
                this.nBil(21, 1);
        }
        else if (b == 2)
        {
            // With 14 slots this section is the longest here, well inside the loop's 31.
            if (n == 1)
                this.nBil(21, 1);
            else if (n == 2)
                this.nBil(20, 1);
            else if (n == 3)
                this.nBil(23, 1);
            else if (n == 4)
                this.nBil(20, 1);
            else if (n == 5)
                this.nBil(20, 1);
            else if (n == 6)
                this.nBil(17, 1);
            else if (n == 7)
                this.nBil(21, 1);
            else if (n == 8)
                this.nBil(17, 1);
            else if (n == 9)
                this.nBil(17, 1);
            else if (n == 10)
                this.nBil(14, 1);
            else if (n == 11)
                this.nBil(17, 1);
            else if (n == 12)
                this.nBil(14, 1);
            else if (n == 13)
                this.nBil(14, 2);
            else if (n == 14)
                this.nBil(30, 2);
        }
        else if (b == 3)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(11, 1);
            else if (n == 3)
                this.nBil(14, 1);
            else if (n == 4)
                this.nBil(17, 2);
            else if (n == 5)
                this.nBil(17, 2);
            else if (n == 6)
                this.nBil(17, 2);
            else if (n == 7)
                this.nBil(17, 2);
            else if (n == 8)
                this.nBil(17, 1);
            else if (n == 9)
                this.nBil(14, 1);
            else if (n == 10)
                this.nBil(17, 1);
            else if (n == 11)
                this.nBil(11, 1);
        }
        else if (b == 4)
        {
            if (n == 1)
                this.nBil(14, 1);
            else if (n == 2)
                this.nBil(17, 2);
            else if (n == 3)
                this.nBil(14, 1);
            else if (n == 4)
                this.nBil(14, 1);
            else if (n == 5)
                this.nBil(21, 2);
            else if (n == 6)
                this.nBil(14, 1);
            else if (n == 7)
                this.nBil(14, 1);
            else if (n == 8)
                this.nBil(11, 1);
            else if (n == 9)
                this.nBil(14, 1);
            else if (n == 10)
                this.nBil(9, 1);
            else if (n == 11)
                this.nBil(11, 2);
            else if (n == 12)
                this.nBil(9, 1);
            else if (n == 13)
                this.nBil(7, 1);
        }
        else if (b == 5)
        {
            // Sections 4 and 5 both define 13 slots, so slots 14 to 31 stay 33 for either of them.
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(11, 1);
            else if (n == 3)
                this.nBil(14, 1);
            else if (n == 4)
                this.nBil(14, 2);
            else if (n == 5)
                this.nBil(14, 2);
            else if (n == 6)
                this.nBil(14, 1);
            else if (n == 7)
                this.nBil(11, 1);
            else if (n == 8)
                this.nBil(11, 1);
            else if (n == 9)
                this.nBil(9, 1);
            else if (n == 10)
                this.nBil(11, 1);
            else if (n == 11)
                this.nBil(9, 1);
            else if (n == 12)
                this.nBil(9, 1);
            else if (n == 13)
                this.nBil(7, 1);
        }
        else if (b == 6)
            if (n == 1)
                this.nBil(11, 1);
            else if (n == 2)
                this.nBil(9, 2);
            else if (n == 3)
                this.nBil(9, 1);
            else if (n == 4)
                this.nBil(14, 1);
            else if (n == 5)
                this.nBil(9, 2);
            else if (n == 6)
                this.nBil(11, 1);
            else if (n == 7)
                this.nBil(9, 1);
            else if (n == 8)
                this.nBil(7, 1);
            else if (n == 9)
                this.nBil(7, 2);
            else if (n == 10)
                this.nBil(7, 2);
            else if (n == 11)
                this.nBil(30, 2);
    }

    public virtual new void Main()
    {

    }
}
