/*
 * Loads the notes of one song into the shared static Saz fields whenever Saz.grvS holds a load
 * request from 1 to 3. On request 1 it also stores the lyric text, a section count of 8 and the
 * order in which sections are played. Requests 1 and 2 then pick the current section from that
 * order at Saz.sycBlm, while request 3 keeps the section already in Saz.gecerliBol. That section's
 * note values and lengths are written into slots 1 to 31 of Saz.nota and Saz.sure, and grvS is
 * raised by 10 so the request is handled only once.
 */
using System;
using UnityEngine;

[Serializable]
public class KaradirKaslarin : MonoBehaviour
{
    /// <summary>
    /// As a public field of a serialized MonoBehaviour, any value set in the Unity inspector
    /// replaces this initializer.
    /// </summary>
    public string tAdi = "Karadır Kaşların Ferman Yazdırır";
    /// <summary>
    /// Slot index shared by turNota and nBil. turNota sets it to the slot being filled, and nBil
    /// writes into that slot, so it only has meaning during a turNota call.
    /// </summary>
    private int nn;
    /// <summary>
    /// Unity calls this every frame. The range check keeps it idle unless a request of 1, 2 or 3 is
    /// pending. If several such components are enabled, the first Update to run handles the
    /// request, because bilgiAl raises grvS past 3.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS <= 3)
        {
            bilgiAl();
        }
    }

    /// <summary>
    /// Handles one load request. Only request 1 rebuilds the play order, so requests 2 and 3 read
    /// whatever array is already in Saz.bolumPlani.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order, indexed by Saz.sycBlm, so valid sycBlm values run from 0 to 40. Entry 0
            // is 0 and names no section. The 40 entries after it run through sections 5 to 8
            // twice, 1 to 4 twice, 5 to 8 twice, 1 to 4 twice and 5 to 8 twice. For example,
            // sycBlm 9 gives section 1.
            Saz.bolumPlani = new int[]
            {
                0,
                5,
                6,
                7,
                8,
                5,
                6,
                7,
                8,
                1,
                2,
                3,
                4,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                5,
                6,
                7,
                8,
                1,
                2,
                3,
                4,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                5,
                6,
                7,
                8
            };
        }

        // Request 3 leaves Saz.gecerliBol unchanged, which reloads the current section. Other
        // requests look the section up in the play order. At sycBlm 0 that lookup gives section 0,
        // for which turNota writes nothing, so all 31 slots keep 33.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = (Saz.bolumPlani[Saz.sycBlm]);

        notalariYukle();
        // Adding 10 turns request 1, 2 or 3 into 11, 12 or 13, outside the range Update checks.
        // The load therefore happens once, until something sets grvS back into 1 to 3.
        Saz.grvS += 10;
    }

    /// <summary>
    /// Fills slots 1 to 31, so Saz.nota and Saz.sure need at least 32 elements; slot 0 is never
    /// touched. Each slot is reset to 33 before turNota runs, so no note from an earlier, longer
    /// section survives. For example, section 4 sets 9 slots, which leaves slots 10 to 31 at 33.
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
    /// The section count of 8 matches both the highest section number in the play order and the
    /// eight branches of turNota. Each lyric line is joined to the next with a trailing W.
    /// </summary>
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 8;
        Saz.tSoz = ("Karadır kaşların ferman yazdırır,  W" + "Aşkın beni diyar diyar gezdirir.  W" + "Lokman hekim gelse yaram azdırır,  W" + "Yaramı sarmaya yar kendi gelsin.  W" + " W" + "Karadır kaşların benzer kömüre,  W" + "Yardan ayrı düşmek zarar ömüre.  W" +
"Kollarımdan bağlasalar demire,  W" + "Kırarım demiri kaçarım yare.  W" + " W" + "Ormanların gümbürtüsü başıma vurur,  W" + "Nazlı yarin hayali karşımda durur.");
    }

    /// <summary>
    /// Stores note value n and length s at slot nn, not at a parameter. It must therefore be called
    /// only after turNota has set nn.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Stores slot n of section b through nBil. Sections 1, 2 and 3 define 12 slots, sections 4, 5
    /// and 8 define 9, section 6 defines 10 and section 7 defines 11. Any other b or n writes
    /// nothing. For example, turNota(4, 8) stores 14 with length 4 in slot 8.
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
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(21, 1);
            }
            else if (n == 4)
            {
                nBil(21, 2);
            }
            else if (n == 5)
            {
                nBil(21, 2);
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
                nBil(23, 1);
            }
            else if (n == 11)
            {
                nBil(21, 1);
            }
            else if (n == 12)
            {
                nBil(23, 2);
            }
        }
        else if (b == 2)
        {
            if (n == 1)
            {
                nBil(21, 2);
            }
            else if (n == 2)
            {
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(23, 1);
            }
            else if (n == 4)
            {
                nBil(20, 2);
            }
            else if (n == 5)
            {
                nBil(20, 1);
            }
            else if (n == 6)
            {
                nBil(21, 1);
            }
            else if (n == 7)
            {
                nBil(17, 2);
            }
            else if (n == 8)
            {
                nBil(17, 1);
            }
            else if (n == 9)
            {
                nBil(20, 1);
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
                nBil(21, 2);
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
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(20, 1);
            }
            else if (n == 4)
            {
                nBil(21, 1);
            }
            else if (n == 5)
            {
                nBil(17, 1);
            }
            else if (n == 6)
            {
                nBil(17, 2);
            }
            else if (n == 7)
            {
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(14, 2);
            }
            else if (n == 9)
            {
                nBil(14, 1);
            }
            else if (n == 10)
            {
                nBil(17, 2);
            }
            else if (n == 11)
            {
                nBil(20, 1);
            }
            else if (n == 12)
            {
                nBil(17, 1);
            }
        }
        else if (b == 4)
        {
            if (n == 1)
            {
                nBil(21, 1);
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
                nBil(17, 1);
            }
            else if (n == 5)
            {
                nBil(17, 2);
            }
            else if (n == 6)
            {
                nBil(17, 1);
            }
            else if (n == 7)
            {
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(14, 4);
            }
            else if (n == 9)
            {
                nBil(30, 4);
            }
        }
        else if (b == 5)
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
                nBil(17, 2);
            }
            else if (n == 6)
            {
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(11, 1);
            }
            else if (n == 9)
            {
                nBil(17, 4);
            }
        }
        else if (b == 6)
        {
            if (n == 1)
            {
                nBil(14, 1);
            }
            else if (n == 2)
            {
                nBil(14, 2);
            }
            else if (n == 3)
            {
                nBil(17, 1);
            }
            else if (n == 4)
            {
                nBil(11, 3);
            }
            else if (n == 5)
            {
                nBil(14, 1);
            }
            else if (n == 6)
            {
                nBil(9, 3);
            }
            else if (n == 7)
            {
                nBil(11, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(14, 2);
            }
        }
        else if (b == 7)
        {
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(9, 1);
            }
            else if (n == 3)
            {
                nBil(11, 1);
            }
            else if (n == 4)
            {
                nBil(11, 1);
            }
            else if (n == 5)
            {
                nBil(9, 3);
            }
            else if (n == 6)
            {
                nBil(9, 1);
            }
            else if (n == 7)
            {
                nBil(7, 2);
            }
            else if (n == 8)
            {
                nBil(4, 1);
            }
            else if (n == 9)
            {
                nBil(9, 1);
            }
            else if (n == 10)
            {
                nBil(11, 1);
            }
            else if (n == 11)
            {
                nBil(14, 2);
            }
        }
        else if (b == 8)
        {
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
                nBil(11, 1);
            }
            else if (n == 4)
            {
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(9, 1);
            }
            else if (n == 6)
            {
                nBil(7, 1);
            }
            else if (n == 7)
            {
                nBil(7, 2);
            }
            else if (n == 8)
            {
                nBil(7, 4);
            }
            else if (n == 9)
            {
                nBil(30, 4);
            }
        }
    }

    public virtual void Main()
    {
    }

}
