/*
 * Loads the notes of one song into the shared static Saz fields while Saz.grvS holds a request
 * from 1 to 3. Request 1 also stores the lyrics, a section count of 6 and the play order. Requests
 * 1 and 2 take the current section from that order at Saz.sycBlm, while request 3 keeps the
 * current Saz.gecerliBol. Slots 1 to 31 of Saz.nota and Saz.sure are then reset and filled from
 * that section, and grvS is raised by 10 so the load runs once.
 */
using System;
using UnityEngine;

[Serializable]
public class KarmiYagmis : MonoBehaviour
{
    /// <summary>
    /// Public on a serialized MonoBehaviour, so a value set in the Unity inspector takes the place
    /// of this initializer.
    /// </summary>
    public string tAdi = "Kar mı Yağmış Şu Harputun Başına";
    /// <summary>
    /// Slot index set by turNota and read by nBil; it is meaningful only inside a turNota call.
    /// </summary>
    private int nn;
    /// <summary>
    /// Called by Unity each frame. The range test lets a pending request of 1, 2 or 3 through
    /// exactly once, because bilgiAl adds 10 to grvS.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS <= 3)
        {
            bilgiAl();
        }
    }

    /// <summary>
    /// Only request 1 rebuilds the play order. Requests 2 and 3 rely on the array already stored in
    /// Saz.bolumPlani.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order of 37 entries, so sycBlm may run from 0 to 36. Entry 0 is 0. It is
            // followed by sections 4, 5, 6 twice, then a ten-entry block of 1, 2, 1, 2, 3, 5, 6,
            // 4, 5, 6 three times. For example, sycBlm 7 gives section 1 and sycBlm 11 gives
            // section 3.
            Saz.bolumPlani = new int[]
            {
                0,
                4,
                5,
                6,
                4,
                5,
                6,
                1,
                2,
                1,
                2,
                3,
                5,
                6,
                4,
                5,
                6,
                1,
                2,
                1,
                2,
                3,
                5,
                6,
                4,
                5,
                6,
                1,
                2,
                1,
                2,
                3,
                5,
                6,
                4,
                5,
                6
            };
        }

        // Request 3 leaves Saz.gecerliBol as it is and reloads that section. Other requests look
        // it up, and sycBlm 0 yields section 0, for which no slot is written.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = (Saz.bolumPlani[Saz.sycBlm]);

        notalariYukle();
        // Raises request 1, 2 or 3 to 11, 12 or 13, outside the range Update accepts.
        Saz.grvS += 10;
    }

    /// <summary>
    /// Resets each of slots 1 to 31 to 33, then lets turNota overwrite it, so both arrays need at
    /// least 32 elements. No section here sets more than 14 slots, so slots 15 to 31 always end at
    /// 33.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (var a = 1; a <= 31; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// The count of 6 matches the highest section in the play order and the six branches of
    /// turNota. Each lyric line ends in W.
    /// </summary>
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 6;
        Saz.tSoz = ("Kar mı yağmış şu harputun başına W" + "Kurban olam toprağına taşına W" + "Henüz girmiş on üç on dört yaşına W" + "Küçücükten bir yar sevdim yar nenni  W" + "W" + "Bir Of çeksem karşı ki dağlar yıkılır, W" + "Bugün posta günü canım sıkılır W" + "Ellerin mektubu gelmiş okunur,  W" + "Benim yüreğime hançer sokulur W" + "W" + "Bir ah çeksem karşı ki dağlar ünüler W" + "Ah ettikçe eski derdim yeniler W" + "Ben ölürsem mezar taşım iniler W" + "Bu dert beni iflah etmez öldürür");
    }

    /// <summary>
    /// Writes value n and length s at slot nn, which turNota must have set first.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Stores slot n of section b through nBil. Sections define 13, 10, 14, 14, 14 and 12 slots for
    /// sections 1 to 6. Any other b or n writes nothing. For example, turNota(2, 10) stores 30 with
    /// length 2 in slot 10.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(20, 1);
            }
            else if (n == 3)
            {
                nBil(21, 1);
            }
            else if (n == 4)
            {
                nBil(21, 1);
            }
            else if (n == 5)
            {
                nBil(20, 1);
            }
            else if (n == 6)
            {
                nBil(21, 2);
            }
            else if (n == 7)
            {
                nBil(21, 1);
            }
            else if (n == 8)
            {
                nBil(20, 1);
            }
            else if (n == 9)
            {
                nBil(21, 2);
            }
            else if (n == 10)
            {
                nBil(21, 1);
            }
            else if (n == 11)
            {
                nBil(20, 1);
            }
            else if (n == 12)
            {
                nBil(21, 1);
            }
            else if (n == 13)
            {
                nBil(20, 1);
            }
        }
        else if (b == 2)
        {
            if (n == 1)
            {
                nBil(21, 1);
            }
            else if (n == 2)
            {
                nBil(23, 1);
            }
            else if (n == 3)
            {
                nBil(23, 1);
            }
            else if (n == 4)
            {
                nBil(20, 1);
            }
            else if (n == 5)
            {
                nBil(21, 1);
            }
            else if (n == 6)
            {
                nBil(17, 1);
            }
            else if (n == 7)
            {
                nBil(17, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(14, 2);
            }
            else if (n == 10)
            {
                nBil(30, 2);
            }
        }
        else if (b == 3)
        {
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(20, 1);
            }
            else if (n == 3)
            {
                nBil(21, 1);
            }
            else if (n == 4)
            {
                nBil(23, 2);
            }
            else if (n == 5)
            {
                nBil(23, 1);
            }
            else if (n == 6)
            {
                nBil(20, 1);
            }
            else if (n == 7)
            {
                nBil(21, 1);
            }
            else if (n == 8)
            {
                nBil(20, 1);
            }
            else if (n == 9)
            {
                nBil(21, 1);
            }
            else if (n == 10)
            {
                nBil(17, 1);
            }
            else if (n == 11)
            {
                nBil(17, 1);
            }
            else if (n == 12)
            {
                nBil(14, 1);
            }
            else if (n == 13)
            {
                nBil(14, 1);
            }
            else if (n == 14)
            {
                nBil(11, 1);
            }
        }
        else if (b == 4)
        {
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(11, 1);
            }
            else if (n == 3)
            {
                nBil(14, 1);
            }
            else if (n == 4)
            {
                nBil(17, 2);
            }
            else if (n == 5)
            {
                nBil(17, 1);
            }
            else if (n == 6)
            {
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(17, 1);
            }
            else if (n == 8)
            {
                nBil(20, 1);
            }
            else if (n == 9)
            {
                nBil(21, 1);
            }
            else if (n == 10)
            {
                nBil(23, 1);
            }
            else if (n == 11)
            {
                nBil(21, 1);
            }
            else if (n == 12)
            {
                nBil(20, 1);
            }
            else if (n == 13)
            {
                nBil(17, 1);
            }
            else if (n == 14)
            {
                nBil(14, 1);
            }
        }
        else if (b == 5)
        {
            // Section 5 sets 14 slots and, unlike sections 1, 3 and 4, does not put value 30 in
            // slot 1.
            if (n == 1)
            {
                nBil(14, 1);
            }
            else if (n == 2)
            {
                nBil(11, 1);
            }
            else if (n == 3)
            {
                nBil(17, 2);
            }
            else if (n == 4)
            {
                nBil(17, 1);
            }
            else if (n == 5)
            {
                nBil(14, 1);
            }
            else if (n == 6)
            {
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(11, 1);
            }
            else if (n == 8)
            {
                nBil(11, 1);
            }
            else if (n == 9)
            {
                nBil(9, 1);
            }
            else if (n == 10)
            {
                nBil(14, 2);
            }
            else if (n == 11)
            {
                nBil(14, 1);
            }
            else if (n == 12)
            {
                nBil(11, 1);
            }
            else if (n == 13)
            {
                nBil(11, 1);
            }
            else if (n == 14)
            {
                nBil(9, 1);
            }
        }
        else if (b == 6)
        {
            // Section 6 ends with value 30 at length 2 in slot 12, which is written explicitly;
            // slots 13 to 31 keep the reset value 33.
            if (n == 1)
            {
                nBil(9, 1);
            }
            else if (n == 2)
            {
                nBil(7, 1);
            }
            else if (n == 3)
            {
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(11, 1);
            }
            else if (n == 5)
            {
                nBil(9, 1);
            }
            else if (n == 6)
            {
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(9, 1);
            }
            else if (n == 8)
            {
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(7, 1);
            }
            else if (n == 10)
            {
                nBil(7, 2);
            }
            else if (n == 11)
            {
                nBil(7, 2);
            }
            else if (n == 12)
            {
                nBil(30, 2);
            }
        }
    }

    public virtual void Main()
    {
    }

}
