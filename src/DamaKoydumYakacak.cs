/*
 * Supplies this song's lyrics, play order and note tables through the static Saz fields. Update
 * forwards grvS values 1 to 3 to bilgiAl. Request 1 sets lyrics, a section count of 4 and
 * bolumPlani, requests 1 and 2 pick gecerliBol at sycBlm, and every request refills slots 1 to 31
 * before adding 10 to grvS. turNota passes the current slot to nBil through nn.
 */
using System;
using UnityEngine;

[Serializable]
public class DamaKoydumYakacak : MonoBehaviour
{
    /// <summary>
    /// Slot that nBil writes to, set by turNota before each call.
    /// </summary>
    private int nn;
    public string tAdi;

    public DamaKoydumYakacak()
    {
        tAdi = "Dama Koydum Yakacak";
    }
    
    /// <summary>
    /// Only acts while grvS is 1 to 3, and the += 10 in bilgiAl ends each request.
    /// </summary>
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
            // Play order of 41 entries (indices 0 to 40) indexed by sycBlm. Entry 0 is 0 and loads
            // only filler. For example, sycBlm 5 reads 1, loading section 1, and sycBlm 1 reads 3.
            Saz.bolumPlani = new int[]
            {
                0, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4,
                3, 4, 3, 4
            };
        }

        // Request 3 keeps the current gecerliBol. Requests 1 and 2 look it up and need sycBlm
        // between 0 and 40.
        if (Saz.grvS == 3)
        {
        }
                else
                {
                    Saz.gecerliBol = Saz.bolumPlani[(Saz.sycBlm)];
                }
                
        notalariYukle();
        // Pushes grvS to 11 to 13 so that Update stops re-running the load.
        Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        for (int a = 1; a < 32; a++)
        {
            // Resetting slots 1 to 31 to 33 first means that only the slots the section lists hold
            // real notes.
            Saz.nota[(a)] = 33;
            Saz.sure[(a)] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public virtual void turBilgisi()
    {
        // The count of 4 matches the four sections in turNota.
        Saz.blmAdt = 4;
        Saz.tSoz = "Karanfil eken bilir malamın W" +
                   "Bu aşkı çeken bilir malamın W" +
                   "Yeşil berde üstüne malamın W" +
                   "Sarılıp yatan bilir malamın W" +
                   " W" +
                   "Karanfil eker misin malamın W" +
                   "Bu aşkı çeker misin malamın W" +
                   "Bana ettiklerini malamın W" +
                   "Ahrette çeker misin malamın W" +
                   " W" +
                   "Oy canoy canoy canoy cananım W" +
                   "Yandırdın beni canım cananım W" +
                   "Soldurdun beni canım cananım W";
    }

    /// <summary>
    /// Writes to nn, not to a slot parameter, so turNota must set nn first.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[(nn)] = n;
        Saz.sure[(nn)] = s;
    }

    /// <summary>
    /// An unlisted section or slot writes nothing and keeps the 33 filler.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            // Section 1 has eleven slots, with durations 2+1+1+2+2+2+2+1+1+1+1 = 16.
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(13, 1);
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
                nBil(14, 2);
            }
            else if (n == 6)
            {
                nBil(13, 2);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(13, 1);
            }
            else if (n == 10)
            {
                nBil(8, 1);
            }
            else if (n == 11)
            {
                nBil(7, 1);
            }
        }
        else if (b == 2)
        {
            // Section 2 has eleven slots, with durations 2+1+1+1+1+1+1+1+2+1+4 = 16.
            if (n == 1)
            {
                nBil(13, 2);
            }
            else if (n == 2)
            {
                nBil(14, 1);
            }
            else if (n == 3)
            {
                nBil(14, 1);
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
                nBil(13, 1);
            }
            else if (n == 8)
            {
                nBil(13, 1);
            }
            else if (n == 9)
            {
                nBil(8, 2);
            }
            else if (n == 10)
            {
                nBil(7, 1);
            }
            else if (n == 11)
            {
                nBil(7, 4);
            }
        }
        else if (b == 3)
        {
            // Section 3 has thirteen slots. Its first ten slots match section 4, then it continues
            // with 7/2, 8/1 and 7/1, totalling 16.
            if (n == 1)
            {
                nBil(4, 2);
            }
            else if (n == 2)
            {
                nBil(7, 1);
            }
            else if (n == 3)
            {
                nBil(7, 1);
            }
            else if (n == 4)
            {
                nBil(7, 1);
            }
            else if (n == 5)
            {
                nBil(8, 1);
            }
            else if (n == 6)
            {
                nBil(13, 1);
            }
            else if (n == 7)
            {
                nBil(8, 1);
            }
            else if (n == 8)
            {
                nBil(13, 2);
            }
            else if (n == 9)
            {
                nBil(8, 1);
            }
            else if (n == 10)
            {
                nBil(7, 1);
            }
            else if (n == 11)
            {
                nBil(7, 2);
            }
            else if (n == 12)
            {
                nBil(8, 1);
            }
            else if (n == 13)
            {
                nBil(7, 1);
            }
        }
        else if (b == 4)
        {
            // Section 4 has eleven slots and shares its first ten slots with section 3. It ends
            // instead on note 7 held for 4, which also totals 16.
            if (n == 1)
            {
                nBil(4, 2);
            }
            else if (n == 2)
            {
                nBil(7, 1);
            }
            else if (n == 3)
            {
                nBil(7, 1);
            }
            else if (n == 4)
            {
                nBil(7, 1);
            }
            else if (n == 5)
            {
                nBil(8, 1);
            }
            else if (n == 6)
            {
                nBil(13, 1);
            }
            else if (n == 7)
            {
                nBil(8, 1);
            }
            else if (n == 8)
            {
                nBil(13, 2);
            }
            else if (n == 9)
            {
                nBil(8, 1);
            }
            else if (n == 10)
            {
                nBil(7, 1);
            }
            else if (n == 11)
            {
                nBil(7, 4);
            }
        }
    }

    public virtual void Main()
    {
    }
}
