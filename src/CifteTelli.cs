/*
 * Fills the static Saz fields with this song's data on request: Update hands grvS values 1 to 3 to
 * bilgiAl. On request 1 it sets lyrics, a section count of 5 and the play order. On requests 1 and
 * 2 it reads gecerliBol from that order at sycBlm. Each request reloads note and duration slots 1
 * to 31 through turNota and nBil, which share the slot index in nn, and then adds 10 to grvS.
 */
using System;
using UnityEngine;

[Serializable]
public class CifteTelli : MonoBehaviour
{
    /// <summary>
    /// Slot index handed from turNota to nBil.
    /// </summary>
    private int nn;
    public string tAdi;

    public CifteTelli()
    {
        tAdi = "Çifte Telli";
    }
    
    /// <summary>
    /// Only grvS values 1 to 3 trigger a load, and bilgiAl then moves grvS past 10.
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
        // Request 1 writes the lyrics, the count and a new play order before the section lookup
        // below uses it.
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order of 41 entries (indices 0 to 40) read at sycBlm. Entry 0 is 0, which
            // turNota does not match. For example, sycBlm 5 reads 1, loading section 1, and sycBlm
            // 10 reads 3.
            Saz.bolumPlani = new int[]
            {
                0, 4, 5, 4, 5, 1, 2, 4, 5, 1, 3, 4, 5, 4, 5, 4, 5, 1, 2, 4, 5, 1, 3, 4, 5, 4, 5, 4, 5, 1, 2, 4, 5, 1, 3, 4, 5,
                4, 5, 4, 5
            };
        }

        // Request 3 skips the lookup and keeps the current gecerliBol. Requests 1 and 2 need
        // sycBlm between 0 and 40.
        if (Saz.grvS == 3)
        {
        }
                else
                {
                    Saz.gecerliBol = Saz.bolumPlani[(Saz.sycBlm)];
                }
                
        notalariYukle();
        // For example, request 2 leaves grvS at 12, which Update ignores.
        Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Slots 1 to 31 are each reset to 33 and then overwritten where the section defines a
        // note.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[(a)] = 33;
            Saz.sure[(a)] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public virtual void turBilgisi()
    {
        // The count of 5 matches the five sections in turNota.
        Saz.blmAdt = 5;
        Saz.tSoz = "Ay doğar ayazlanır W" +
                   "Gün doğar beyazlanır W" +
                   "Gelin olacak kızlar W" +
                   "Hem gider hem nazlanır W" +
                   " W" +
                   "Al beni ele beni W" +
                   "Kalbur al ele beni W" +
                   "Seveceksen kendin sev W" +
                   "Sevdirme ele beni W" +
                   " W" +
                   "Ay doğar batar şimdi W" +
                   "Yüklenir katar şimdi W" +
                   "Ben yarin kölesiyem W" +
                   "İsterse satar şimdi W" +
                   " W" +
                   "Haydi çiftetelliye  W" +
                   "Ayşe Fatma Hayriye W" +
                   "Çapkınlıktan usanmaz  W" +
                   "Yaşı gelse elliye";
    }

    /// <summary>
    /// Uses nn for the slot, so it is only correct when called from turNota after nn has been set.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[(nn)] = n;
        Saz.sure[(nn)] = s;
    }

    /// <summary>
    /// A section or slot that is not listed writes nothing, so the slot keeps 33.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            // Section 1 has nine slots, with durations 2+1+1+2+2+2+2+2+2 = 16.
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
                nBil(14, 2);
            }
            else if (n == 5)
            {
                nBil(14, 2);
            }
            else if (n == 6)
            {
                nBil(14, 2);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(17, 2);
            }
            else if (n == 9)
            {
                nBil(30, 2);
            }
        }
        else if (b == 2)
        {
            // Section 2 has ten slots. It has the same durations as section 1 for slots 1 to 8,
            // then 1 and 1 replace the final 2, totalling 16.
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(4, 1);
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
                nBil(14, 2);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(17, 2);
            }
            else if (n == 9)
            {
                nBil(17, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
            }
        }
        else if (b == 3)
        {
            // Section 3 has twelve slots, with durations 2+1+1+2+2+1+1+1+1+2+1+1 = 16.
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(4, 1);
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
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(7, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(18, 1);
            }
            else if (n == 10)
            {
                nBil(17, 2);
            }
            else if (n == 11)
            {
                nBil(17, 1);
            }
            else if (n == 12)
            {
                nBil(14, 1);
            }

        }
        else if (b == 4)
        {
            // Section 4 has eleven slots, with durations totalling 16.
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(14, 1);
            }
            else if (n == 3)
            {
                nBil(11, 1);
            }
            else if (n == 4)
            {
                nBil(10, 2);
            }
            else if (n == 5)
            {
                nBil(10, 2);
            }
            else if (n == 6)
            {
                nBil(4, 2);
            }
            else if (n == 7)
            {
                nBil(4, 1);
            }
            else if (n == 8)
            {
                nBil(11, 1);
            }
            else if (n == 9)
            {
                nBil(10, 1);
            }
            else if (n == 10)
            {
                nBil(7, 1);
            }
            else if (n == 11)
            {
                nBil(10, 2);
            }

        }
        else if (b == 5)
        {
            // Section 5 has twelve slots. Its slots 5 to 12 repeat the notes and durations of
            // section 4's slots 4 to 11.
            if (n == 1)
            {
                nBil(4, 1);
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
                nBil(11, 1);
            }
            else if (n == 5)
            {
                nBil(10, 2);
            }
            else if (n == 6)
            {
                nBil(10, 2);
            }
            else if (n == 7)
            {
                nBil(4, 2);
            }
            else if (n == 8)
            {
                nBil(4, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(10, 1);
            }
            else if (n == 11)
            {
                nBil(7, 1);
            }
            else if (n == 12)
            {
                nBil(10, 2);
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
