/*
 * Supplies one song's lyrics, section plan and per-section slot values to the shared Saz fields.
 * It reacts whenever Saz.grvS holds a request between 1 and 3. bilgiAl refreshes the lyrics and
 * plan only on request 1, chooses the section from the plan unless the request is 3, and then lets
 * notalariYukle rewrite slots 1 to 31 of Saz.nota and Saz.sure via turNota and nBil. Adding 10 to
 * the request at the end stops it from being handled again on the next frame.
 */
using UnityEngine;

[System.Serializable]

public class TelliTurnam : MonoBehaviour
{
    private int nn;

    /// <summary>
    /// Public, so Unity serializes it, and the constructor sets the song title.
    /// </summary>
    public string tAdi;

    public TelliTurnam()
    {
        this.tAdi = "Telli Turnam";
    }

    public virtual new void Update()
    {
        // Polled each frame. The first active song component to see a request in range handles it
        // and pushes grvS beyond 3 for the others.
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

            // Index 0 is 0, and from index 1 on each entry is a section number: sycBlm 1 gives 5,
            // 2 gives 6, 5 gives 3 and 9 gives 1. Indexing past the end throws
            // IndexOutOfRangeException.
            Saz.bolumPlani = new int[] { 0, 5, 6, 5, 6, 3, 4, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 5, 6, 3, 4, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 5, 6 };
        }

        // The else attaches to this empty block. Request 3 therefore keeps the current
        // Saz.gecerliBol, while 1 and 2 look it up from the plan.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

        this.notalariYukle();

        // Moves a request of 1, 2 or 3 to 11, 12 or 13 so that Update stops calling bilgiAl.
        Saz.grvS = Saz.grvS + 10;
    }

    public virtual new void notalariYukle()
    {
        // Each slot from 1 to 31 is first reset to 33, and turNota overwrites only the slots its
        // section lists. Slot 0 is left alone.
        for (var a = 1; a < 32; ++a)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            this.turNota(Saz.gecerliBol, a);
        }
    }

    public virtual new void turBilgisi()
    {
        // Six, equal to the number of sections turNota defines.
        Saz.blmAdt = 6;
        Saz.tSoz = "Telli turnam selam gotür W" + "Sevgilimin diyarına W" + "Üzülmesin ağlamasın W" + "Belki gelirim yarına cananıma W" + " W" + "Gönüle hasret yazıldı W" + "Svgiye mezar kazıldı W" + "İki damla yaş süzüldü W" + "Gözlerimin pınarına,pınarına W" + " W" + "Hasret kimseye kalmasın W" + "Sevdalılar ayrılmasın,ayrılmasın W" + "Ben yandım eller yanmasın W" + "Sevdanın aşkın uğruna can uğruna";
    }

    /// <summary>
    /// Uses nn as the target slot, so it depends on turNota having set nn first.
    /// </summary>
    public virtual new void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public virtual new void turNota(int b, int n)
    {
        // Must come before the branches, since every nBil call below writes to slot nn.
        nn = n;

        // Example: with gecerliBol 5, section 5 sets slot 1 to nota 30, sure 2 and slot 12 to nota
        // 11, sure 2, and slots 13 to 31 stay 33. A section number of 0 or above 6 changes
        // nothing.
        if (b == 1)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(18, 1);
            else if (n == 3)
                this.nBil(21, 1);
            else if (n == 4)
                this.nBil(23, 1);
            else if (n == 5)
                this.nBil(23, 3);
            else if (n == 6)
                this.nBil(30, 2);
            else if (n == 7)
                this.nBil(23, 1);
            else if (n == 8)
                this.nBil(23, 1);
            else if (n == 9)
                this.nBil(21, 1);
            else if (n == 10)
                this.nBil(18, 3);
        }
        else if (b == 2)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(21, 1);
            else if (n == 3)
                this.nBil(21, 1);
            else if (n == 4)
                this.nBil(18, 1);
            else if (n == 5)
                this.nBil(17, 3);
            else if (n == 6)
                this.nBil(30, 2);
            else if (n == 7)
                this.nBil(18, 1);
            else if (n == 8)
                this.nBil(18, 1);
            else if (n == 9)
                this.nBil(17, 1);
            else if (n == 10)
                this.nBil(14, 3);
        }
        else if (b == 3)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(14, 1);
            else if (n == 3)
                this.nBil(17, 1);
            else if (n == 4)
                this.nBil(18, 1);
            else if (n == 5)
                this.nBil(17, 1);
            else if (n == 6)
                this.nBil(18, 2);
            else if (n == 7)
                this.nBil(30, 2);
            else if (n == 8)
                this.nBil(18, 1);
            else if (n == 9)
                this.nBil(18, 1);
            else if (n == 10)
                this.nBil(17, 1);
            else if (n == 11)
                this.nBil(14, 3);
        }
        else if (b == 4)
        {
            // At 15 slots this is the longest section here, within the loop's 31.
            if (n == 1)
                this.nBil(17, 1);
            else if (n == 2)
                this.nBil(17, 2);
            else if (n == 3)
                this.nBil(14, 1);
            else if (n == 4)
                this.nBil(11, 2);
            else if (n == 5)
                this.nBil(30, 2);
            else if (n == 6)
                this.nBil(14, 1);
            else if (n == 7)
                this.nBil(14, 2);
            else if (n == 8)
                this.nBil(11, 1);
            else if (n == 9)
                this.nBil(8, 2);
            else if (n == 10)
                this.nBil(30, 2);
            else if (n == 11)
                this.nBil(11, 1);
            else if (n == 12)
                this.nBil(11, 2);
            else if (n == 13)
                this.nBil(8, 1);
            else if (n == 14)
                this.nBil(7, 2);
            else if (n == 15)
                this.nBil(30, 2);
        }
        else if (b == 5)
        {
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(21, 1);
            else if (n == 3)
                this.nBil(23, 1);
            else if (n == 4)
                this.nBil(18, 1);
            else if (n == 5)
                this.nBil(17, 1);
            else if (n == 6)
                this.nBil(14, 2);
            else if (n == 7)
                this.nBil(30, 2);
            else if (n == 8)
                this.nBil(18, 1);
            else if (n == 9)
                this.nBil(21, 1);
            else if (n == 10)
                this.nBil(17, 1);
            else if (n == 11)
                this.nBil(14, 1);
            else if (n == 12)
                this.nBil(11, 2);
        }
        else if (b == 6)
            if (n == 1)
                this.nBil(30, 2);
            else if (n == 2)
                this.nBil(14, 1);
            else if (n == 3)
                this.nBil(17, 1);
            else if (n == 4)
                this.nBil(11, 1);
            else if (n == 5)
                this.nBil(14, 1);
            else if (n == 6)
                this.nBil(8, 2);
            else if (n == 7)
                this.nBil(7, 2);
            else if (n == 8)
                this.nBil(30, 2);
            else if (n == 9)
                this.nBil(7, 2);
            else if (n == 10)
                this.nBil(7, 2);
    }

    public virtual new void Main()
    {

    }
}
