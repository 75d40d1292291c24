/*
 * Loads one song's lyrics, section play order and per-section note tables into the shared static
 * fields of Saz whenever Saz.grvS holds a request value. Update polls grvS every frame and hands
 * the values 1 to 3 to bilgiAl. On request 1 it writes the lyrics, the section count and the
 * bolumPlani play order. On requests 1 and 2 it picks the current section from bolumPlani at
 * Saz.sycBlm, and on all three it refills the note and duration slots for Saz.gecerliBol. bilgiAl
 * then adds 10 to grvS to close the request, and turNota and nBil pass the slot being written
 * through the private nn field.
 */
using System;
using UnityEngine;

[Serializable]
public class CakmakCakmaga : MonoBehaviour
{
    /// <summary>
    /// Slot index that turNota stores just before each nBil call. nBil has no slot parameter and
    /// reads this field instead, so the value only means something during a turNota call.
    /// </summary>
    private int nn;
    /// <summary>
    /// Song title, set in the constructor; no method in this class reads it.
    /// </summary>
    public string tAdi;

    public CakmakCakmaga()
    {
        tAdi = "Çakmak Çakmağa Geldim";
    }

    /// <summary>
    /// Runs every frame while the component is enabled but only acts when grvS is 1, 2 or 3.
    /// bilgiAl raises grvS to 11 to 13, so each request is served once. Because grvS lives on Saz,
    /// if other components doing the same check are active, whichever runs first in a frame takes
    /// the request.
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
        // Request 1 is the full load: the lyrics and section count come first, then a fresh play
        // order that later requests 2 and 3 reuse.
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order indexed by Saz.sycBlm, where each entry names a section that turNota
            // handles. Entry 0 is 0, which matches no section, so sycBlm 0 loads only filler. For
            // example, sycBlm 13 reads entry 5, which loads section 5.
            Saz.bolumPlani = new int[] {
                0, 1, 2, 1, 2, 3, 4, 1, 2, 3, 4, 1, 2, 5, 6, 5, 6, 7, 8, 5, 6, 7, 8, 5, 6, 9, 10, 9, 10, 11, 12, 9, 10, 11, 12, 9,
                10, 1, 2, 1, 2, 3, 4, 1, 2, 3, 4, 1, 2
            };
        }

        // Request 3 keeps whatever section is already in gecerliBol and only reloads its notes.
        // Requests 1 and 2 look the section up in the play order, so request 2 needs bolumPlani to
        // be set already and sycBlm to fall within its 49 entries (0 to 48).
        if (Saz.grvS == 3)
        {
        }
                else
                {
                    Saz.gecerliBol = Saz.bolumPlani[(Saz.sycBlm)];
                }
                
        // Notes are reloaded on every request, and only after gecerliBol has been settled, so they
        // always match the section chosen above.
        notalariYukle();
        // Adding 10 moves grvS out of the 1 to 3 range that Update checks, so 1 becomes 11 and 3
        // becomes 13. bilgiAl will not run again until grvS is put back into that range.
        Saz.grvS += 10;
    }

    /// <summary>
    /// Rewrites slots 1 through 31 of Saz.nota and Saz.sure; slot 0 is never touched. Both arrays
    /// must have at least 32 entries.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (var a = 1; a < 32; a++)
        {
            // Each slot is reset to 33 first, so slots past the section's last note cannot keep
            // values from the section loaded before. turNota then overwrites only the slots its
            // section defines. For example, section 1 fills slots 1 to 8 and leaves slots 9 to 31
            // at 33.
            Saz.nota[(a)] = 33;
            Saz.sure[(a)] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// Runs only on request 1. The blmAdt value of 12 matches the twelve sections that turNota
    /// defines.
    /// </summary>
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 12;
        // Every lyric line ends in a W marker, and an entry holding only W falls between stanzas.
        Saz.tSoz = "Leblebi koydum tasa W" +
                   "El vurdum basa basa W" +
                   "Heryerini beğendim W" +
                   "Birazcık boydan kısa W" +
                   " W" +
                   "Bağçanızda gül var mı W" +
                   "Gül dibinde yer var mı W" +
                   "Bu gece buralıyam W" +
                   "Yatağında yer var mı W" +
                   " W" +
                   "Evlerinde var kilim W" +
                   "Lal olsun benim dilim W" +
                   "Büyüğümü everdim W" +
                   "Küçüğe Allah kerim W" +
                   "(Tekrarlanan bölüm) W" +
                   "Çakmak çakmağa geldim W" +
                   "Kına yakmağa geldim W" +
                   "Ayşe teyze ağlama W" +
                   "Kızın almağa geldim";
    }

    /// <summary>
    /// Stores note value n and duration s in the slot held by nn, not in a slot passed as an
    /// argument. turNota must therefore set nn before calling it.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[(nn)] = n;
        Saz.sure[(nn)] = s;
    }

    /// <summary>
    /// Picks the note and duration for section b and slot n and writes them through nBil. A slot
    /// beyond the section's length, or a section number not listed here (such as 0 from the play
    /// order), writes nothing, so the 33 filler from notalariYukle stays.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // This must come before every nBil call below, because nBil reads the slot from nn.
        nn = n;
        // Section 1 has eight slots; its durations 2+2+2+2+1+1+2+4 add up to 16.
        if (b == 1)
        {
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
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(11, 2);
            }
            else if (n == 5)
            {
                nBil(11, 1);
            }
            else if (n == 6)
            {
                nBil(11, 1);
            }
            else if (n == 7)
            {
                nBil(7, 2);
            }
            else if (n == 8)
            {
                nBil(9, 4);
            }
        }
        else if (b == 2)
        {
            // Section 2 has nine slots, with durations 2+2+2+1+1+2+1+1+4 = 16.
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
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(14, 1);
            }
            else if (n == 5)
            {
                nBil(11, 1);
            }
            else if (n == 6)
            {
                nBil(11, 2);
            }
            else if (n == 7)
            {
                nBil(9, 1);
            }
            else if (n == 8)
            {
                nBil(7, 1);
            }
            else if (n == 9)
            {
                nBil(7, 4);
            }
        }
        else if (b == 3)
        {
            // Section 3 has eight slots and the same durations as section 1, totalling 16, but
            // larger note values.
            if (n == 1)
            {
                nBil(11, 2);
            }
            else if (n == 2)
            {
                nBil(11, 2);
            }
            else if (n == 3)
            {
                nBil(14, 2);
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
                nBil(17, 1);
            }
            else if (n == 7)
            {
                nBil(11, 2);
            }
            else if (n == 8)
            {
                nBil(14, 4);
            }

        }
        else if (b == 4)
        {
            // Section 4 has eight slots; its durations again follow section 1 and total 16.
            if (n == 1)
            {
                nBil(9, 2);
            }
            else if (n == 2)
            {
                nBil(9, 2);
            }
            else if (n == 3)
            {
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(14, 2);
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
                nBil(9, 2);
            }
            else if (n == 8)
            {
                nBil(11, 4);
            }
        }
        else if (b == 5)
        {
            // Section 5 has ten slots, with durations 1+1+2+1+1+2+1+1+2+4 = 16.
            if (n == 1)
            {
                nBil(7, 1);
            }
            else if (n == 2)
            {
                nBil(7, 1);
            }
            else if (n == 3)
            {
                nBil(9, 2);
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
                nBil(11, 2);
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
                nBil(7, 2);
            }
            else if (n == 10)
            {
                nBil(9, 4);
            }
        }
        else if (b == 6)
        {
            // Section 6 has twelve slots: ten of duration 1, a 2 at slot 5 and a closing 4,
            // totalling 16.
            if (n == 1)
            {
                nBil(7, 1);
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
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(11, 2);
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
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(9, 1);
            }
            else if (n == 11)
            {
                nBil(7, 1);
            }
            else if (n == 12)
            {
                nBil(7, 4);
            }
        }
        else if (b == 7)
        {
            // Section 7 has ten slots with the same duration pattern as section 5.
            if (n == 1)
            {
                nBil(11, 1);
            }
            else if (n == 2)
            {
                nBil(14, 1);
            }
            else if (n == 3)
            {
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(14, 1);
            }
            else if (n == 5)
            {
                nBil(14, 1);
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
                nBil(17, 1);
            }
            else if (n == 9)
            {
                nBil(11, 2);
            }
            else if (n == 10)
            {
                nBil(14, 4);
            }
        }
        else if (b == 8)
        {
            // Section 8 has ten slots and also follows the duration pattern of section 5,
            // totalling 16.
            if (n == 1)
            {
                nBil(9, 1);
            }
            else if (n == 2)
            {
                nBil(11, 1);
            }
            else if (n == 3)
            {
                nBil(9, 2);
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
                nBil(14, 2);
            }
            else if (n == 7)
            {
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(9, 2);
            }
            else if (n == 10)
            {
                nBil(11, 4);
            }
        }
        else if (b == 9)
        {
            // Section 9 has twelve slots: ten of duration 1, then a 2 and a final 4, totalling 16.
            if (n == 1)
            {
                nBil(7, 1);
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
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(11, 1);
            }
            else if (n == 6)
            {
                nBil(11, 1);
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
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
            }
            else if (n == 11)
            {
                nBil(7, 2);
            }
            else if (n == 12)
            {
                nBil(9, 4);
            }
        }
        else if (b == 10)
        {
            // Section 10 has thirteen slots: twelve of duration 1 and a final 4. This is the
            // longest section in this song, so only slots 14 to 31 keep the 33 filler.
            if (n == 1)
            {
                nBil(7, 1);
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
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(11, 1);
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
                nBil(11, 1);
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
                nBil(7, 1);
            }
            else if (n == 13)
            {
                nBil(7, 4);
            }
        }
        else if (b == 11)
        {
            // Section 11 has twelve slots: ten of duration 1, then a 2 and a 4, totalling 16.
            if (n == 1)
            {
                nBil(11, 1);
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
                nBil(11, 1);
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
                nBil(17, 1);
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
                nBil(17, 1);
            }
            else if (n == 11)
            {
                nBil(11, 2);
            }
            else if (n == 12)
            {
                nBil(14, 4);
            }
        }
        else if (b == 12)
        {
            // Section 12 has twelve slots with the same durations as section 11. It is the last
            // section, matching blmAdt of 12.
            if (n == 1)
            {
                nBil(9, 1);
            }
            else if (n == 2)
            {
                nBil(11, 1);
            }
            else if (n == 3)
            {
                nBil(9, 1);
            }
            else if (n == 4)
            {
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(11, 1);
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
                nBil(14, 1);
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
                nBil(9, 2);
            }
            else if (n == 12)
            {
                nBil(11, 4);
            }
        }
    }


    public virtual void Main()
    {
    }
}
