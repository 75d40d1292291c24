/*
 * Fills the static arrays Saz.nota and Saz.sure with one of five note sections when Saz.grvS holds
 * 1, 2 or 3. Update passes such a value to bilgiAl, which handles it once and then raises grvS by
 * 10. A value of 1 also writes a text string, the section count and a 31-entry play order. Values
 * 1 and 2 take the section at position Saz.sycBlm in that order, and 3 keeps the previous one.
 * notalariYukle resets slots 1 to 31 and lets turNota write the section's pairs through nBil and
 * the field nn.
 */
using UnityEngine;
using System;
using Boo.Lang;
[Serializable]
public class AhBirAtasVer : MonoBehaviour
{
    /// <summary>
    /// Slot that turNota is filling, read by nBil; turNota must set it first.
    /// </summary>
    int nn;
    /// <summary>
    /// String set to a fixed text in the constructor; no method here reads it.
    /// </summary>
    public string tAdi;
    public AhBirAtasVer()
    {
        tAdi = "Ah Bir Ataş Ver";
    }
    /// <summary>
    /// Called every frame. Only 1 to 3 trigger a load, and because bilgiAl then adds 10, the same
    /// value is never handled twice.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }
    /// <summary>
    /// Handles one request. For a value of 1 the plan is written before it is indexed. Values 2 and
    /// 3 rely on a plan already in Saz, so an earlier 1 from this class is needed for its own
    /// order.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order indexed by Saz.sycBlm. Entry 0 is 0 and matches no section, so index 0
            // leaves all 31 slots reset. Entries 1 to 30 alternate a 3,4,5,3,4,5 block with a
            // 1,1,2,1,1,2 block, so section 3 is always followed by section 4. Valid indices are 0
            // to 30. Example: sycBlm 9 reads 2.
            Saz.bolumPlani = new int[] {0, 3, 4, 5, 3, 4, 5, 1, 1, 2, 1, 1, 2, 3, 4, 5, 3, 4, 5, 1, 1, 2, 1, 1, 2, 3, 4, 5, 3, 4, 5};
        }

        // A value of 3 keeps Saz.gecerliBol unchanged, so the previous section is written again.
        if (Saz.grvS == 3)
        {
            ;
        }
        else
        {
            Saz.gecerliBol = (int) Saz.bolumPlani[Saz.sycBlm];
        }

        notalariYukle();
        // Moves the value to 11, 12 or 13, outside the range Update reacts to.
        Saz.grvS = Saz.grvS + 10;
    }
    
    /// <summary>
    /// Resets and refills slots 1 to 31 and leaves slot 0 as it was; both arrays need at least 32
    /// elements. No section has more than 10 slots, so slots 11 to 31 are always left at 33.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (int a = 1; a < 32; a++)
        {
            // The reset comes before the turNota call in each pass, so only slots with a case get
            // a new pair.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    
    public virtual void turBilgisi()
    {
        // Five, matching the five sections turNota handles and the largest entry in the play
        // order.
        Saz.blmAdt = 5;
        // Text lines joined into one string. Every piece except the last ends in W, and pieces of
        // a space and W separate the groups of lines.
        Saz.tSoz = "Ah bir ataş ver cigaramı yakayım W" + "Sen sallan gel ben boyuna bakayım W" + " W" + "Uzun olur gemilerin direği W" + "Ah çatal olur efelerin yüreği W" + "Yanık olur anaların yüreği W" + " W" + "Vur ataşı gavur sinem ko yansın W" + "Arkadaşlar uykulardan uyansın W" + " W" + "Uzun olur gemilerin direği W" + "Ah çatal olur efelerin yüreği W" + "Yanık olur anaların yüreği ";
    }
    
    /// <summary>
    /// Stores nota code n and sure value s at slot nn, the slot that turNota set last.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    
    /// <summary>
    /// Maps section b and slot n to one pair and writes it through nBil. A b outside 1 to 5, or a
    /// slot past the section's end, writes nothing. In each of the five sections the sure values
    /// add up to 24.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // Set before the tests, so the matching branch writes slot n.
        nn = n;
        // Section 1 has 9 slots, and 2+4+2+2+2+2+2+4+4 = 24. It stays on nota 22 and 23, falls to
        // 18 and 17, and closes on 30 with sure 4.
        if ((b == 1))
        {
            if (n == 1)
            {
                nBil(22, 2);
            }
            else
            {
                if (n == 2)
                {
                    nBil(22, 4);
                }
                else
                {
                    if (n == 3)
                    {
                        nBil(22, 2);
                    }
                    else
                    {
                        if (n == 4)
                        {
                            nBil(23, 2);
                        }
                        else
                        {
                            if (n == 5)
                            {
                                nBil(22, 2);
                            }
                            else
                            {
                                if (n == 6)
                                {
                                    nBil(18, 2);
                                }
                                else
                                {
                                    if (n == 7)
                                    {
                                        nBil(17, 2);
                                    }
                                    else
                                    {
                                        if (n == 8)
                                        {
                                            nBil(17, 4);
                                        }
                                        else
                                        {
                                            // Last case of section 1; slots 10 to 31 keep 33.
                                            if (n == 9)
                                            {
                                                nBil(30, 4);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Section 2 has 10 slots, and 3+1+2+2+2+2+2+2+4+4 = 24. Its opening pair of sure 3 and
            // 1 matches section 5's, and like sections 1 and 5 it ends on nota 30 with sure 4.
            if ((b == 2))
            {
                if (n == 1)
                {
                    nBil(23, 3);
                }
                else
                {
                    if (n == 2)
                    {
                        nBil(22, 1);
                    }
                    else
                    {
                        if (n == 3)
                        {
                            nBil(18, 2);
                        }
                        else
                        {
                            if (n == 4)
                            {
                                nBil(17, 2);
                            }
                            else
                            {
                                if (n == 5)
                                {
                                    nBil(23, 2);
                                }
                                else
                                {
                                    if (n == 6)
                                    {
                                        nBil(22, 2);
                                    }
                                    else
                                    {
                                        if (n == 7)
                                        {
                                            nBil(18, 2);
                                        }
                                        else
                                        {
                                            if (n == 8)
                                            {
                                                nBil(17, 2);
                                            }
                                            else
                                            {
                                                if (n == 9)
                                                {
                                                    nBil(17, 4);
                                                }
                                                else
                                                {
                                                    if (n == 10)
                                                    {
                                                        nBil(30, 4);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Section 3 has 8 slots, and 4+2+2+4+4+2+2+4 = 24. It ends on nota 7 with sure 4
                // rather than on 30.
                if ((b == 3))
                {
                    if (n == 1)
                    {
                        nBil(17, 4);
                    }
                    else
                    {
                        if (n == 2)
                        {
                            nBil(17, 2);
                        }
                        else
                        {
                            if (n == 3)
                            {
                                nBil(21, 2);
                            }
                            else
                            {
                                if (n == 4)
                                {
                                    nBil(18, 4);
                                }
                                else
                                {
                                    if (n == 5)
                                    {
                                        nBil(17, 4);
                                    }
                                    else
                                    {
                                        if (n == 6)
                                        {
                                            nBil(10, 2);
                                        }
                                        else
                                        {
                                            if (n == 7)
                                            {
                                                nBil(11, 2);
                                            }
                                            else
                                            {
                                                if (n == 8)
                                                {
                                                    nBil(7, 4);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Section 4 has 9 slots, and 2+4+2+2+2+4+2+2+4 = 24. It ends on nota 17 with
                    // sure 4.
                    if ((b == 4))
                    {
                        if (n == 1)
                        {
                            nBil(17, 2);
                        }
                        else
                        {
                            if (n == 2)
                            {
                                nBil(17, 4);
                            }
                            else
                            {
                                if (n == 3)
                                {
                                    nBil(17, 2);
                                }
                                else
                                {
                                    if (n == 4)
                                    {
                                        nBil(18, 2);
                                    }
                                    else
                                    {
                                        if (n == 5)
                                        {
                                            nBil(17, 2);
                                        }
                                        else
                                        {
                                            if (n == 6)
                                            {
                                                nBil(14, 4);
                                            }
                                            else
                                            {
                                                if (n == 7)
                                                {
                                                    nBil(11, 2);
                                                }
                                                else
                                                {
                                                    if (n == 8)
                                                    {
                                                        nBil(10, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 9)
                                                        {
                                                            nBil(17, 4);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Section 5 has 10 slots, and 3+1+2+2+2+2+2+2+4+4 = 24. Slot 8 holds nota
                        // 6, which appears nowhere else in the table.
                        if ((b == 5))
                        {
                            if (n == 1)
                            {
                                nBil(17, 3);
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    nBil(14, 1);
                                }
                                else
                                {
                                    if (n == 3)
                                    {
                                        nBil(11, 2);
                                    }
                                    else
                                    {
                                        if (n == 4)
                                        {
                                            nBil(10, 2);
                                        }
                                        else
                                        {
                                            if (n == 5)
                                            {
                                                nBil(11, 2);
                                            }
                                            else
                                            {
                                                if (n == 6)
                                                {
                                                    nBil(10, 2);
                                                }
                                                else
                                                {
                                                    if (n == 7)
                                                    {
                                                        nBil(7, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 8)
                                                        {
                                                            nBil(6, 2);
                                                        }
                                                        else
                                                        {
                                                            if (n == 9)
                                                            {
                                                                nBil(7, 4);
                                                            }
                                                            else
                                                            {
                                                                // Last case of the last section. No branch exists
                                                                // past b == 5, and slots 11 to 31 keep 33.
                                                                if (n == 10)
                                                                {
                                                                    nBil(30, 4);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
