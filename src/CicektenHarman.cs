/*
 * Loads this song's lyrics, play order and note tables into the static Saz fields whenever grvS
 * holds 1, 2 or 3. Update forwards those values to bilgiAl. On 1 it sets lyrics, a section count
 * of 6 and bolumPlani, and on 1 or 2 it picks the current section from bolumPlani at sycBlm. On
 * every request it rewrites slots 1 to 31 of nota and sure, then adds 10 to grvS to mark the
 * request as done. turNota stores the slot in nn for nBil to use.
 */
using System;
using UnityEngine;

[Serializable]
public class CicektenHarman : MonoBehaviour
{
    /// <summary>
    /// Current slot, set by turNota and read by nBil. It has no meaning outside a turNota call.
    /// </summary>
    private int nn;
    /// <summary>
    /// Title string set in the constructor; unused within this class.
    /// </summary>
    public string tAdi;

    public CicektenHarman()
    {
        tAdi = "Çiçekten Harman Olmaz";
    }
    
    /// <summary>
    /// Polls grvS every frame and only acts for 1, 2 or 3. The += 10 at the end of bilgiAl stops
    /// this from firing again for the same request.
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
        // Only request 1 rebuilds the lyrics, the section count and the play order; requests 2 and
        // 3 depend on what it left behind.
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order of 33 entries (indices 0 to 32) indexed by sycBlm. Entry 0 is 0 and loads
            // only filler. For example, sycBlm 9 reads 1, so section 1 is loaded, and sycBlm 13
            // reads 3.
            Saz.bolumPlani = new int[]
            {
                0, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 3, 4, 5, 6, 3, 4, 5, 6
            };
        }

        // On request 3 the section already in gecerliBol is kept and only its notes are refilled.
        // Requests 1 and 2 require sycBlm to be within 0 to 32.
        if (Saz.grvS == 3)
        {
        }
                else
                {
                    Saz.gecerliBol = Saz.bolumPlani[(Saz.sycBlm)];
                }
                
        // The note reload happens after the section choice, so it uses the gecerliBol set just
        // above.
        notalariYukle();
        // Moves grvS from 1 to 3 into 11 to 13, outside the range that Update checks.
        Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Rewrites slots 1 to 31 and leaves slot 0 untouched. Both Saz arrays must hold at least
        // 32 entries.
        for (int a = 1; a < 32; a++)
        {
            // Each slot is reset to 33 so that notes from a longer, earlier section do not leak
            // into a shorter one. For example, section 5 fills slots 1 to 11, and slots 12 to 16
            // left by section 2 go back to 33.
            Saz.nota[(a)] = 33;
            Saz.sure[(a)] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public virtual void turBilgisi()
    {
        // The count of 6 equals the six sections in turNota.
        Saz.blmAdt = 6;
        // Lyric lines end in a W marker, and entries holding only W separate stanzas; the last
        // line has no marker.
        Saz.tSoz = "Çiçekten harman olmaz W" +
                   "Yar derde derman olmaz W" +
                   "Darılmış güle bülbül W" +
                   "Gelip dalına konmaz W" +
                   " W" +
                   "Çektiğim acı yeter W" +
                   "Ocakta duman tüter W" +
                   "Ellerin derdi vardır  W" +
                   "Benimki daha beter W" +
                   " W" +
                   "Öksüzem yüzüm gülmez W" +
                   "Dertliyem kimse bilmez W" +
                   "Göz göz olan yarayı W" +
                   "Örterem kimse görmez W" +
                   " W" +
                   "Tekrarlanan sözler W" +
                   "Loy loy diloy loy loy";
    }

    /// <summary>
    /// Writes to slot nn, which turNota sets just before each call.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[(nn)] = n;
        Saz.sure[(nn)] = s;
    }

    /// <summary>
    /// Returns without writing for a section or slot that is not listed, leaving the 33 filler in
    /// place.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // This assignment must precede the nBil calls below, since nBil reads the slot from nn.
        nn = n;
        if (b == 1)
        {
            // Section 1 has thirteen slots, with durations 2+1+1+1+1+2+1+1+1+1+2+1+1 = 16.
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
                nBil(20, 1);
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
                nBil(20, 1);
            }
            else if (n == 11)
            {
                nBil(20, 2);
            }
            else if (n == 12)
            {
                nBil(20, 1);
            }
            else if (n == 13)
            {
                nBil(17, 1);
            }

        }
        else if (b == 2)
        {
            // Section 2 has sixteen slots, all of duration 1, totalling 16. It is the longest
            // section in this song, so only slots 17 to 31 keep the filler.
            if (n == 1)
            {
                nBil(17, 1);
            }
            else if (n == 2)
            {
                nBil(17, 1);
            }
            else if (n == 3)
            {
                nBil(20, 1);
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
                nBil(20, 1);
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
                nBil(17, 1);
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
                nBil(21, 1);
            }
            else if (n == 14)
            {
                nBil(20, 1);
            }
            else if (n == 15)
            {
                nBil(17, 1);
            }
            else if (n == 16)
            {
                nBil(14, 1);
            }
        }
        else if (b == 3)
        {
            // Section 3 has thirteen slots: eleven of duration 1 between a leading 2 and a closing
            // 2, totalling 16.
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
                nBil(17, 1);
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
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(17, 1);
            }
            else if (n == 10)
            {
                nBil(17, 1);
            }
            else if (n == 11)
            {
                nBil(14, 1);
            }
            else if (n == 12)
            {
                nBil(14, 2);
            }
            else if (n == 13)
            {
                nBil(30, 2);
            }
        }
        else if (b == 4)
        {
            // Section 4 has fourteen slots: twelve of duration 1 followed by two of duration 2,
            // totalling 16.
            if (n == 1)
            {
                nBil(11, 1);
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
                nBil(14, 1);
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
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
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
                nBil(11, 2);
            }
            else if (n == 14)
            {
                nBil(30, 2);
            }
        }
        else if (b == 5)
        {
            // Section 5 has eleven slots, with durations 2+2+1+1+1+1+2+1+1+2+2 = 16.
            if (n == 1)
            {
                nBil(9, 2);
            }
            else if (n == 2)
            {
                nBil(11, 2);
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
                nBil(11, 1);
            }
            else if (n == 6)
            {
                nBil(9, 1);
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
                nBil(9, 2);
            }
            else if (n == 11)
            {
                nBil(30, 2);
            }

        }
        else if (b == 6)
        {
            // Section 6 has twelve slots, with durations 2+2+1+1+1+1+1+1+1+1+2+2 = 16. It is the
            // last section, matching blmAdt of 6.
            if (n == 1)
            {
                nBil(7, 2);
            }
            else if (n == 2)
            {
                nBil(9, 2);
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
                nBil(11, 1);
            }
            else if (n == 8)
            {
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(9, 1);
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
                nBil(30, 2);
            }
        }
    }

    public virtual void Main()
    {
    }
}
