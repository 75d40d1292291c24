/*
 * Fills the static arrays Saz.nota and Saz.sure with one of six note sections when Saz.grvS holds
 * 1, 2 or 3. Update passes such a value to bilgiAl, which handles it once and raises grvS by 10. A
 * value of 1 also writes a text string, a section count and a 41-entry play order. Values 1 and 2
 * take the section at position Saz.sycBlm in that order, while 3 keeps the previous one.
 * notalariYukle resets slots 1 to 31 and lets turNota write that section's pairs through nBil and
 * the field nn.
 */
using UnityEngine;
using System;
using Boo.Lang;
[Serializable]
public class AgcaDudum : MonoBehaviour
{
    /// <summary>
    /// Slot that turNota is filling. nBil reads it, so turNota must set it before calling nBil.
    /// </summary>
    int nn;
    /// <summary>
    /// String set to a fixed text in the constructor and not read by this class.
    /// </summary>
    public string tAdi;
    public AgcaDudum()
    {
        tAdi = "Ağca Dudum";
    }
    /// <summary>
    /// Checks every frame for a pending value. Only 1 to 3 count; once bilgiAl adds 10 the value is
    /// 11 to 13, and later frames do nothing until grvS is set back into range.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }
    
    /// <summary>
    /// Handles one request. For a value of 1 the plan is written before the section is looked up,
    /// so the lookup reads this class's plan. Values 2 and 3 reuse whatever plan Saz already holds.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order, indexed by Saz.sycBlm. Entry 0 is 0, which matches no section, so index
            // 0 leaves all 31 slots reset. Entries 1 to 40 alternate a 5,6,5,6 block with two runs
            // of 1,2,3,4, and valid indices are 0 to 40. Example: sycBlm 7 reads 3, and sycBlm 14
            // reads 6.
            Saz.bolumPlani = new int[] {0, 5, 6, 5, 6, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 5, 6, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 5, 6, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 5, 6};
        }

        // A value of 3 keeps Saz.gecerliBol, so the previous section is loaded again whatever
        // sycBlm holds.
        if (Saz.grvS == 3)
        {
            ;
        }
        else
        {
            Saz.gecerliBol = (int) Saz.bolumPlani[Saz.sycBlm];
        }

        notalariYukle();
        // Moves the value out of the range 1 to 3, so Update handles it only once.
        Saz.grvS = Saz.grvS + 10;
    }
    
    /// <summary>
    /// Resets and refills slots 1 to 31 and never writes slot 0; both arrays need at least 32
    /// elements.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (int a = 1; a < 32; a++)
        {
            // The reset comes before turNota in the same pass, so slots past the section's last
            // case keep 33. Sections here have 8 to 10 slots, so at least 21 slots stay at 33 on
            // every load.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    
    public virtual void turBilgisi()
    {
        // Six, matching the sections turNota handles and the largest entry in the play order.
        Saz.blmAdt = 6;
        // Text lines joined into one string. Every piece ends in W, and pieces that are only W
        // fall between groups of lines.
        Saz.tSoz = "Dam başında hezen var W" + "Hezende bir gezen var W" + "Erzurum'un içinde ağca dudum vay vay W" + "Salınıp ta gezen var ince dudum vay vay W" + "Erzurum'un içinde ağca dudum vay vay W" + "Gün değmemiş güzel var ince dudum vay vay W" + "W" + "Dam başında dam beri W" + "Yine aldı gam beni W" + "Dert için mi doğurdun ağca dudum vay vay W" + "Garip anam sen beni ince dudum vay vay W" + "W" + "Dam başında ne dane W" + "Dökülür tane tane W" + "Anan kimin gezirsen ağca dudum vay vay W" + "O yane hem bu yane ince dudum vay vay W";
    }
    
    /// <summary>
    /// Writes a nota code and a sure value into the same slot of both arrays, taking the slot from
    /// nn.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    
    /// <summary>
    /// Looks up the pair for section b and slot n and writes it through nBil. Nothing is written
    /// for a b outside 1 to 6 or for a slot past the section's end. In every section the sure
    /// values add to 12, and every section ends on a slot with sure 3.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // Set first, so whichever branch matches writes slot n.
        nn = n;
        // Section 1 has 8 slots: 2+1+1+2+1+1+1+3 = 12. It moves among nota codes 11, 14 and 17 and
        // closes on 17 with sure 3.
        if ((b == 1))
        {
            if (n == 1)
            {
                nBil(11, 2);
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
                        nBil(17, 1);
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
                                nBil(17, 1);
                            }
                            else
                            {
                                if (n == 6)
                                {
                                    nBil(14, 1);
                                }
                                else
                                {
                                    if (n == 7)
                                    {
                                        nBil(11, 1);
                                    }
                                    else
                                    {
                                        if (n == 8)
                                        {
                                            nBil(17, 3);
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
            // Section 2 has 9 slots. All have sure 1 except slot 7 (2) and slot 9 (3), so the
            // total is 1×7 + 2 + 3 = 12.
            if ((b == 2))
            {
                if (n == 1)
                {
                    nBil(17, 1);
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
                            nBil(17, 1);
                        }
                        else
                        {
                            if (n == 4)
                            {
                                nBil(14, 1);
                            }
                            else
                            {
                                if (n == 5)
                                {
                                    nBil(14, 1);
                                }
                                else
                                {
                                    if (n == 6)
                                    {
                                        nBil(9, 1);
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
                                                nBil(9, 1);
                                            }
                                            else
                                            {
                                                if (n == 9)
                                                {
                                                    nBil(14, 3);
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
                // Section 3 has 10 slots, the most of any section: nine slots with sure 1 and a
                // closing nota 11 with sure 3, so 9 + 3 = 12.
                if ((b == 3))
                {
                    if (n == 1)
                    {
                        nBil(14, 1);
                    }
                    else
                    {
                        if (n == 2)
                        {
                            nBil(11, 1);
                        }
                        else
                        {
                            if (n == 3)
                            {
                                nBil(14, 1);
                            }
                            else
                            {
                                if (n == 4)
                                {
                                    nBil(11, 1);
                                }
                                else
                                {
                                    if (n == 5)
                                    {
                                        nBil(11, 1);
                                    }
                                    else
                                    {
                                        if (n == 6)
                                        {
                                            nBil(9, 1);
                                        }
                                        else
                                        {
                                            if (n == 7)
                                            {
                                                nBil(9, 1);
                                            }
                                            else
                                            {
                                                if (n == 8)
                                                {
                                                    nBil(9, 1);
                                                }
                                                else
                                                {
                                                    if (n == 9)
                                                    {
                                                        nBil(7, 1);
                                                    }
                                                    else
                                                    {
                                                        // Last case of section 3; slots 11 to 31 keep 33.
                                                        if (n == 10)
                                                        {
                                                            nBil(11, 3);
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
                    // Section 4 has 8 slots: six with sure 1, then two 7s with sure 3 each, so 6 +
                    // 3 + 3 = 12.
                    if ((b == 4))
                    {
                        if (n == 1)
                        {
                            nBil(11, 1);
                        }
                        else
                        {
                            if (n == 2)
                            {
                                nBil(9, 1);
                            }
                            else
                            {
                                if (n == 3)
                                {
                                    nBil(11, 1);
                                }
                                else
                                {
                                    if (n == 4)
                                    {
                                        nBil(14, 1);
                                    }
                                    else
                                    {
                                        if (n == 5)
                                        {
                                            nBil(9, 1);
                                        }
                                        else
                                        {
                                            if (n == 6)
                                            {
                                                nBil(11, 1);
                                            }
                                            else
                                            {
                                                if (n == 7)
                                                {
                                                    nBil(7, 3);
                                                }
                                                else
                                                {
                                                    if (n == 8)
                                                    {
                                                        nBil(7, 3);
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
                        // Section 5 has 8 slots: 1+1+1+1+2+1+2+3 = 12. It differs from section 6
                        // only on slots 2 and 3, where nota 9 and 11 come in the opposite order.
                        if ((b == 5))
                        {
                            if (n == 1)
                            {
                                nBil(11, 1);
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    nBil(9, 1);
                                }
                                else
                                {
                                    if (n == 3)
                                    {
                                        nBil(11, 1);
                                    }
                                    else
                                    {
                                        if (n == 4)
                                        {
                                            nBil(14, 1);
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
                                                    nBil(9, 1);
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
                                                            nBil(7, 3);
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
                            // Section 6 has 8 slots with the same sure values as section 5, for a
                            // total of 12. Slot 2 is 11 and slot 3 is 9, the reverse of section 5.
                            // In the play order, sections 5 and 6 always alternate as 5,6,5,6.
                            if ((b == 6))
                            {
                                if (n == 1)
                                {
                                    nBil(11, 1);
                                }
                                else
                                {
                                    if (n == 2)
                                    {
                                        nBil(11, 1);
                                    }
                                    else
                                    {
                                        if (n == 3)
                                        {
                                            nBil(9, 1);
                                        }
                                        else
                                        {
                                            if (n == 4)
                                            {
                                                nBil(14, 1);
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
                                                        nBil(9, 1);
                                                    }
                                                    else
                                                    {
                                                        if (n == 7)
                                                        {
                                                            nBil(7, 2);
                                                        }
                                                        else
                                                        {
                                                            // Last case of the last section; no branch exists
                                                            // past b == 6.
                                                            if (n == 8)
                                                            {
                                                                nBil(7, 3);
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
