/*
 * Supplies this song's data through the static Saz fields. Update passes grvS values 1 to 3 to
 * bilgiAl. Request 1 also writes the lyrics, a section count of 6 and the play order, and requests
 * 1 and 2 pick gecerliBol from that order at sycBlm. Every request refills note and duration slots
 * 1 to 31 and then adds 10 to grvS to close it. turNota records the current slot in the private nn
 * field, and nBil writes into that slot.
 */
using System;
using UnityEngine;

[Serializable]
public class CesmiSiyahim : MonoBehaviour
{
    /// <summary>
    /// Slot that nBil writes into. turNota sets it just before each write, so it only holds a
    /// meaningful value during turNota.
    /// </summary>
    private int nn;
    public string tAdi;

    public CesmiSiyahim()
    {
        tAdi = "Çeşmi Siyahım";
    }

    /// <summary>
    /// Acts only while grvS is 1, 2 or 3. The += 10 in bilgiAl moves grvS past that range, so one
    /// request is handled only once.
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
            // Play order of 39 entries (indices 0 to 38) read at sycBlm. Entry 0 is 0, which
            // turNota does not handle, so it loads only filler. For example, sycBlm 1 reads 4 and
            // loads section 4, and sycBlm 7 reads 1.
            Saz.bolumPlani = new int[]
            {
                0, 4, 5, 4, 5, 6, 6, 1, 2, 3, 4, 5, 2, 3, 4, 5, 6, 4, 5, 4, 5, 6, 6, 1, 2, 3, 4, 5, 2, 3, 4, 5, 6, 2, 3, 4, 5,
                6, 6
            };
        }

        // Request 3 keeps the current gecerliBol and only reloads its notes. Requests 1 and 2 need
        // bolumPlani to be set and sycBlm to be between 0 and 38.
        if (Saz.grvS == 3)
        {
        }
                else
                {
                    Saz.gecerliBol = Saz.bolumPlani[(Saz.sycBlm)];
                }
                
        notalariYukle();
        // Raises grvS to 11, 12 or 13, so Update stops calling bilgiAl until grvS is reset to 1, 2
        // or 3.
        Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Covers slots 1 to 31 only. Each slot is reset to 33 before turNota runs, so slots the
        // section does not define read 33.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[(a)] = 33;
            Saz.sure[(a)] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public virtual void turBilgisi()
    {
        // The count of 6 matches the six sections defined in turNota.
        Saz.blmAdt = 6;
        Saz.tSoz = "İşte gidiyorum çeşm-i siyahım W" +
                   "Önümüzde dağlar sıralansa da W" +
                   "Sermayem derdimdir servetim ahım W" +
                   "Karardıkça bahtım karalansa da W" +
                   " W" +
                   "Haydi dolaşalım yüce dağlarda W" +
                   "Dost beni bıraktı ah ile zarda W" +
                   "Ötmek istiyorum viran bağlarda W" +
                   "Ayağıma cennet kiralansa da W" +
                   " W" +
                   "Bağladım canımı zülfün teline W" +
                   "Sen beni bıraktın elin diline W" +
                   "Güldün Mahzuni'nin garip haline W" +
                   "Mervan'ın elinden parelense de";
    }

    /// <summary>
    /// Writes into slot nn rather than into a slot passed in, so turNota must set nn before calling
    /// it.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[(nn)] = n;
        Saz.sure[(nn)] = s;
    }

    /// <summary>
    /// An unmatched b or n leaves the slot at 33. Section 6 writes a note value of 0 at slot 5,
    /// which is an ordinary written value and is separate from the 33 filler.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            // Section 1 has eleven slots, with durations 2+1+1+2+2+2+1+1+1+1+2 = 16.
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
                nBil(14, 2);
            }
            else if (n == 7)
            {
                nBil(17, 1);
            }
            else if (n == 8)
            {
                nBil(18, 1);
            }
            else if (n == 9)
            {
                nBil(18, 1);
            }
            else if (n == 10)
            {
                nBil(17, 1);
            }
            else if (n == 11)
            {
                nBil(14, 2);
            }
        }
        else if (b == 2)
        {
            // Section 2 has eleven slots with the same durations as section 1 but different note
            // values.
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
                nBil(11, 2);
            }
            else if (n == 7)
            {
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(17, 1);
            }
            else if (n == 9)
            {
                nBil(17, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
            }
            else if (n == 11)
            {
                nBil(11, 2);
            }

        }
        else if (b == 3)
        {
            // Section 3 has twelve slots, with durations 2+1+1+1+1+2+2+1+1+1+1+2 = 16.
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
                nBil(9, 1);
            }
            else if (n == 6)
            {
                nBil(11, 2);
            }
            else if (n == 7)
            {
                nBil(9, 2);
            }
            else if (n == 8)
            {
                nBil(11, 1);
            }
            else if (n == 9)
            {
                nBil(14, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
            }
            else if (n == 11)
            {
                nBil(11, 1);
            }
            else if (n == 12)
            {
                nBil(9, 2);
            }
        }
        else if (b == 4)
        {
            // Section 4 has twelve slots, with durations 2+1+1+2+1+1+2+1+1+1+1+2 = 16.
            if (n == 1)
            {
                nBil(30, 2);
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
                nBil(9, 2);
            }
            else if (n == 5)
            {
                nBil(11, 1);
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
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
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
                nBil(7, 2);
            }
        }
        else if (b == 5)
        {
            // Section 5 has ten slots. Its final duration of 3 is the only 3 in this song.
            if (n == 1)
            {
                nBil(30, 2);
            }
            else if (n == 2)
            {
                nBil(7, 1);
            }
            else if (n == 3)
            {
                nBil(9, 1);
            }
            else if (n == 4)
            {
                nBil(7, 1);
            }
            else if (n == 5)
            {
                nBil(9, 1);
            }
            else if (n == 6)
            {
                nBil(4, 2);
            }
            else if (n == 7)
            {
                nBil(7, 1);
            }
            else if (n == 8)
            {
                nBil(7, 2);
            }
            else if (n == 9)
            {
                nBil(30, 2);
            }
            else if (n == 10)
            {
                nBil(30, 3);
            }
        }
        else if (b == 6)
        {
            // Section 6 has ten slots and is the last section, so slots 11 to 31 keep the 33
            // filler.
            if (n == 1)
            {
                nBil(7, 1);
            }
            else if (n == 2)
            {
                nBil(4, 2);
            }
            else if (n == 3)
            {
                nBil(3, 1);
            }
            else if (n == 4)
            {
                nBil(3, 1);
            }
            else if (n == 5)
            {
                nBil(0, 1);
            }
            else if (n == 6)
            {
                nBil(3, 1);
            }
            else if (n == 7)
            {
                nBil(4, 1);
            }
            else if (n == 8)
            {
                nBil(7, 2);
            }
            else if (n == 9)
            {
                nBil(30, 2);
            }
            else if (n == 10)
            {
                nBil(30, 2);
            }
        }
    }

    public virtual void Main()
    {
    }
}
