/*
 * Holds a table of seven note sections and writes one slot at a time into Saz.nota and Saz.sure.
 * turNota records the slot in nn and, when section b has a case for slot n, passes a nota code and
 * a sure value to nBil, which stores them at that slot. The class has no Update and resets nothing
 * itself. A caller must therefore choose the section, walk the slots and clear any slot that
 * turNota leaves alone, because an unmatched slot keeps whatever was stored there before.
 */
using UnityEngine;
using System;
using Boo.Lang;
[Serializable]
public class Adsız : MonoBehaviour
{
    /// <summary>
    /// String set to a fixed text by the constructor; no code in this class reads it.
    /// </summary>
    public string tAdi;
    /// <summary>
    /// Slot that turNota is filling, left there for nBil to read; it holds the last slot between
    /// calls.
    /// </summary>
    int nn;
    /// <summary>
    /// Sets only the string field; the note table is kept entirely in turNota.
    /// </summary>
    public Adsız()
    {
        tAdi = "Türkü";
    }
    
    /// <summary>
    /// Writes nota code n and sure value s at slot nn of both arrays, so turNota must set nn before
    /// calling it.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    
    /// <summary>
    /// Maps section b and slot n to one pair of values, with at most one nBil call per call. A b
    /// outside 1 to 7, or a slot past its section's last case, writes nothing. In each of the seven
    /// sections the sure values add up to 18, and sections 3 and 5 are identical slot for slot.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // Set before the tests, so whichever branch matches writes slot n.
        nn = n;
        // Section 1 has 6 slots: nota 23 with sure 4 and then 6, followed by 21, 18, 17 and 14
        // with sure 2 each, so 4+6+2+2+2+2 = 18.
        if ((b == 1))
        {
            if (n == 1)
            {
                nBil(23, 4);
            }
            else
            {
                // Sure 6 appears only on this slot in the whole table; slots 1 and 2 together take
                // 10 of the 18.
                if (n == 2)
                {
                    nBil(23, 6);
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
                                // Last case of section 1; slots from 7 up are not written.
                                if (n == 6)
                                {
                                    nBil(14, 2);
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Section 2 has 8 slots whose sure values 2+2+2+2+2+4+2+2 add to 18. Slot 6 (nota 14,
            // sure 4) is the only one with a sure value above 2.
            if ((b == 2))
            {
                if (n == 1)
                {
                    nBil(17, 2);
                }
                else
                {
                    if (n == 2)
                    {
                        nBil(18, 2);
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
                                nBil(17, 2);
                            }
                            else
                            {
                                if (n == 5)
                                {
                                    nBil(14, 2);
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
                                            // Last case of section 2. The nota codes fall from 14
                                            // to 11 to 9 over slots 6 to 8.
                                            if (n == 8)
                                            {
                                                nBil(9, 2);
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
                // Section 3 has 6 slots: 7, 9, 11 going up, then 9 and two 7s with sure 4 each, so
                // 2+2+4+2+4+4 = 18. Section 5 repeats these six pairs exactly.
                if ((b == 3))
                {
                    if (n == 1)
                    {
                        nBil(7, 2);
                    }
                    else
                    {
                        if (n == 2)
                        {
                            nBil(9, 2);
                        }
                        else
                        {
                            if (n == 3)
                            {
                                nBil(11, 4);
                            }
                            else
                            {
                                if (n == 4)
                                {
                                    nBil(9, 2);
                                }
                                else
                                {
                                    if (n == 5)
                                    {
                                        nBil(7, 4);
                                    }
                                    else
                                    {
                                        if (n == 6)
                                        {
                                            nBil(7, 4);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Section 4 has 8 slots. Its first three (7, 9, 11 with sure 2, 2, 4) match
                    // sections 3 and 5; it then rises to 17 on slot 5 and comes back down to 9.
                    // The sure values 2+2+4+2+2+2+2+2 give 18.
                    if ((b == 4))
                    {
                        if (n == 1)
                        {
                            nBil(7, 2);
                        }
                        else
                        {
                            if (n == 2)
                            {
                                nBil(9, 2);
                            }
                            else
                            {
                                if (n == 3)
                                {
                                    nBil(11, 4);
                                }
                                else
                                {
                                    if (n == 4)
                                    {
                                        nBil(14, 2);
                                    }
                                    else
                                    {
                                        // Slot 5, nota 17, has the largest code in the section;
                                        // the running sum after it is 12.
                                        if (n == 5)
                                        {
                                            nBil(17, 2);
                                        }
                                        else
                                        {
                                            if (n == 6)
                                            {
                                                nBil(14, 2);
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
                                                        nBil(9, 2);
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
                        // Section 5 is a copy of section 3 slot for slot and also totals 18.
                        if ((b == 5))
                        {
                            if (n == 1)
                            {
                                nBil(7, 2);
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    nBil(9, 2);
                                }
                                else
                                {
                                    if (n == 3)
                                    {
                                        nBil(11, 4);
                                    }
                                    else
                                    {
                                        if (n == 4)
                                        {
                                            nBil(9, 2);
                                        }
                                        else
                                        {
                                            if (n == 5)
                                            {
                                                nBil(7, 4);
                                            }
                                            else
                                             {
                                                if (n == 6)
                                                {
                                                    nBil(7, 4);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Section 6 has 9 slots, the most of any section, and every slot has
                            // sure 2, so the total is 9 × 2 = 18. It repeats nota 11 on slots 3
                            // and 4 before rising to 17.
                            if ((b == 6))
                            {
                                if (n == 1)
                                {
                                    nBil(7, 2);
                                }
                                else
                                {
                                    if (n == 2)
                                    {
                                        nBil(9, 2);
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
                                                nBil(11, 2);
                                            }
                                            else
                                            {
                                                if (n == 5)
                                                {
                                                    nBil(14, 2);
                                                }
                                                else
                                                {
                                                    // Slot 6 holds the largest code in this section,
                                                    // nota 17; the running sum after it is 12.
                                                    if (n == 6)
                                                    {
                                                        nBil(17, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 7)
                                                        {
                                                            nBil(14, 2);
                                                        }
                                                        else
                                                        {
                                                            if (n == 8)
                                                            {
                                                                nBil(11, 2);
                                                            }
                                                            else
                                                            {
                                                                if (n == 9)
                                                                {
                                                                    nBil(9, 2);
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
                                // Section 7 has 8 slots, with 2+2+2+2+2+4+2+2 = 18. Its only sure
                                // 4 is on slot 6, the same place as in section 2, and it ends on
                                // three 7s.
                                if ((b == 7))
                                {
                                    if (n == 1)
                                    {
                                        nBil(7, 2);
                                    }
                                    else
                                    {
                                        if (n == 2)
                                        {
                                            nBil(9, 2);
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
                                                    nBil(11, 2);
                                                }
                                                else
                                                {
                                                    if (n == 5)
                                                    {
                                                        nBil(9, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 6)
                                                        {
                                                            nBil(7, 4);
                                                        }
                                                        else
                                                        {
                                                            if (n == 7)
                                                            {
                                                                nBil(7, 2);
                                                            }
                                                            else
                                                            {
                                                                // Last case of the whole table; no branch exists for
                                                                // b above 7.
                                                                if (n == 8)
                                                                {
                                                                    nBil(7, 2);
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
