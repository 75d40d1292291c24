/*
 * Loads the notes of one song into the shared Saz fields when Saz.grvS holds a request from 1 to
 * 3. Request 1 also stores the lyrics, a section count of 3 and a play order. Every request except
 * 3 takes the current section from that order at Saz.sycBlm. The section is then copied into slots
 * 1 to 31 of Saz.nota and Saz.sure, and grvS is raised by 10. The field nn carries the slot number
 * from turNota into nBil.
 */
using System;
using UnityEngine;

[Serializable]
public class KaranfilEkenBilir : MonoBehaviour
{
    /// <summary>
    /// Being public on a serialized MonoBehaviour, this can be overridden by a value set in the
    /// Unity inspector.
    /// </summary>
    public string tAdi = "Karanfil Eken Bilir";
    /// <summary>
    /// Slot index that nBil writes into. turNota sets it before each write, and bolumXXXPlani also
    /// overwrites it.
    /// </summary>
    private int nn;
    /// <summary>
    /// Runs every frame but acts only while a request of 1, 2 or 3 is pending; bilgiAl moves grvS
    /// out of that range.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS <= 3)
        {
            bilgiAl();
        }
    }

    /// <summary>
    /// Only request 1 rebuilds the play order. Requests 2 and 3 use whatever array Saz.bolumPlani
    /// already holds.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order of 21 entries, so sycBlm may run from 0 to 20. Entry 0 is 0, then the
            // pattern 1, 1, 2, 3 repeats five times. For example, sycBlm 4 gives section 3 and
            // sycBlm 5 starts the pattern again with section 1.
            Saz.bolumPlani = new int[]
            {
                0,
                1,
                1,
                2,
                3,
                1,
                1,
                2,
                3,
                1,
                1,
                2,
                3,
                1,
                1,
                2,
                3,
                1,
                1,
                2,
                3
            };
        }

        // Request 3 reloads the section already in Saz.gecerliBol. Other requests look it up, and
        // sycBlm 0 yields section 0, which leaves every slot at 33.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = (Saz.bolumPlani[Saz.sycBlm]);

        notalariYukle();
        // Turns the request into 11, 12 or 13 so Update does not repeat the load in later frames.
        Saz.grvS += 10;
    }

    /// <summary>
    /// Resets each of slots 1 to 31 to 33 before turNota can overwrite it. Section 1 sets 19 slots,
    /// so slots 20 to 31 stay 33; sections 2 and 3 set 15, leaving slots 16 to 31 at 33.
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
    /// Sets the section count to 3, matching the three branches of turNota, and the lyrics with W
    /// ending each line.
    /// </summary>
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 3;
        Saz.tSoz = ("Karanfil eken bilir malamın W" + "Bu aşkı çeken bilir malamın W" + "Yeşil berde üstüne malamın W" + "Sarılıp yatan bilir malamın W" + " W" + "Karanfil eker misin malamın W" + "Bu aşkı çeker misin malamın W" + "Bana ettiklerini malamın W" + "Ahrette çeker misin malamın W" + " W" + "Oy canoy canoy canoy cananım W" + "Yandırdın beni canım cananım W" + "Soldurdun beni canım cananım W");
    }

    /// <summary>
    /// Sets nn from n: 1, 1, 2 for n from 1 to 3, the same pattern for 4 to 6 and again for 7 to 9,
    /// and 0 for any other n. It stores nothing in Saz, but it changes the slot the next nBil call
    /// writes into.
    /// </summary>
    public virtual void bolumXXXPlani(int n)
    {
        nn = 0;
        if (n == 1)
        {
            nn = 1;
        }
        else if (n == 2)
        {
            nn = 1;
        }
        else if (n == 3)
        {
            nn = 2;
        }
        else if (n == 4)
        {
            nn = 1;
        }
        else if (n == 5)
        {
            nn = 1;
        }
        else if (n == 6)
        {
            nn = 2;
        }
        else if (n == 7)
        {
            nn = 1;
        }
        else if (n == 8)
        {
            nn = 1;
        }
        else if (n == 9)
        {
            nn = 2;
        }
    }

    /// <summary>
    /// Writes value n and length s at slot nn, so it must be called only after turNota has set nn.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Stores slot n of section b through nBil. Section 1 defines slots 1 to 19, and sections 2 and
    /// 3 define slots 1 to 15. Any other b or n leaves the slot at 33. For example, turNota(2, 10)
    /// stores 14 with length 4.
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
                nBil(17, 2);
            }
            else if (n == 7)
            {
                nBil(17, 1);
            }
            else if (n == 8)
            {
                nBil(21, 1);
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
                nBil(17, 1);
            }
            else if (n == 15)
            {
                nBil(14, 1);
            }
            else if (n == 16)
            {
                nBil(17, 1);
            }
            else if (n == 17)
            {
                nBil(11, 1);
            }
            else if (n == 18)
            {
                nBil(14, 1);
            }
            else if (n == 19)
            {
                nBil(11, 2);
            }
        }
        else if (b == 2)
        {
            if (n == 1)
            {
                nBil(11, 2);
            }
            else if (n == 2)
            {
                nBil(17, 1);
            }
            else if (n == 3)
            {
                nBil(14, 1);
            }
            else if (n == 4)
            {
                nBil(14, 2);
            }
            else if (n == 5)
            {
                nBil(17, 1);
            }
            else if (n == 6)
            {
                nBil(11, 1);
            }
            else if (n == 7)
            {
                nBil(11, 2);
            }
            else if (n == 8)
            {
                nBil(17, 1);
            }
            else if (n == 9)
            {
                nBil(14, 1);
            }
            else if (n == 10)
            {
                nBil(14, 4);
            }
            else if (n == 11)
            {
                nBil(11, 1);
            }
            else if (n == 12)
            {
                nBil(14, 1);
            }
            else if (n == 13)
            {
                nBil(11, 1);
            }
            else if (n == 14)
            {
                nBil(14, 1);
            }
            else if (n == 15)
            {
                nBil(9, 4);
            }
        }
        else if (b == 3)
        {
            if (n == 1)
            {
                nBil(7, 2);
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
                nBil(9, 2);
            }
            else if (n == 5)
            {
                nBil(11, 2);
            }
            else if (n == 6)
            {
                nBil(7, 2);
            }
            else if (n == 7)
            {
                nBil(11, 2);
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
                nBil(11, 1);
            }
            else if (n == 11)
            {
                nBil(9, 1);
            }
            else if (n == 12)
            {
                nBil(9, 1);
            }
            else if (n == 13)
            {
                nBil(7, 2);
            }
            else if (n == 14)
            {
                nBil(7, 1);
            }
            else if (n == 15)
            {
                nBil(7, 4);
            }
        }
    }

    public virtual void Main()
    {
    }

}
