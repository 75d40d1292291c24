/*
 * Fills the static arrays Saz.nota and Saz.sure with one of six note sections when Saz.grvS holds
 * 1, 2 or 3. Update passes such a value to bilgiAl, which handles it once and then raises grvS by
 * 10. A value of 1 also writes a text string, the section count and a 36-entry play order. Values
 * 1 and 2 take the section at position Saz.sycBlm of that order, and 3 keeps the previous one.
 * notalariYukle resets slots 1 to 31 and lets turNota write that section's pairs through nBil and
 * the shared field nn.
 */
using UnityEngine;
using System;
using Boo.Lang;
[Serializable]
public class AglamaYarAglama : MonoBehaviour
{
    /// <summary>
    /// Slot that turNota is filling, read by nBil; it must be set before nBil runs and keeps the
    /// last slot between calls.
    /// </summary>
    int nn;
    /// <summary>
    /// String set to a fixed text in the constructor; nothing in this class reads it.
    /// </summary>
    public string tAdi;
    public AglamaYarAglama()
    {
        tAdi = "Ağlama Yar Ağlama";
    }
    /// <summary>
    /// Called every frame. After bilgiAl the value is 11 to 13, so each request leads to one load
    /// only.
    /// </summary>
    public virtual void Update()
    {
        // Zero, negative values and anything from 4 up are ignored. Because grvS is static, the
        // first component with this test to run in a frame handles the value, and any later one
        // sees it already raised.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }
    
    /// <summary>
    /// Handles one request in order: plan (value 1 only), section, slots, then the raised flag. The
    /// section is read after the plan is written, so a value of 1 indexes this class's plan. Values
    /// 2 and 3 use whatever plan Saz already holds, so they depend on an earlier 1 from here.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order indexed by Saz.sycBlm. Entry 0 is 0, which matches no section and so
            // leaves all 31 slots reset. Entries 1 to 35 repeat the cycle 3,4,5,3,4,6,1,2,1,2
            // three times and end with 3,4,5,3,4, so section 3 is always followed by section 4.
            // Valid indices are 0 to 35. Example: sycBlm 6 reads 6, and sycBlm 35 reads 4.
            Saz.bolumPlani = new int[] {0, 3, 4, 5, 3, 4, 6, 1, 2, 1, 2, 3, 4, 5, 3, 4, 6, 1, 2, 1, 2, 3, 4, 5, 3, 4, 6, 1, 2, 1, 2, 3, 4, 5, 3, 4};
        }

        // A value of 3 leaves Saz.gecerliBol unchanged, so the section already loaded is written
        // again even if sycBlm has changed.
        if (Saz.grvS == 3)
        {
            ;
        }
        else
        {
            // Values 1 and 2 read the plan at sycBlm; an index above 35 throws here before any
            // slot is touched.
            Saz.gecerliBol = (int) Saz.bolumPlani[Saz.sycBlm];
        }

        notalariYukle();
        // Moves the value out of the range 1 to 3; 1 becomes 11, for example.
        Saz.grvS = Saz.grvS + 10;
    }
    
    /// <summary>
    /// Resets and refills slots 1 to 31 of both arrays and leaves slot 0 alone; each array needs at
    /// least 32 elements. The largest section here has 19 slots, so slots 20 to 31 are always left
    /// at 33.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (int a = 1; a < 32; a++)
        {
            // The reset happens before the turNota call in the same pass. Putting it after would
            // wipe the pair just written.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    
    public virtual void turBilgisi()
    {
        // Six, matching the sections turNota has branches for and the largest entry in the play
        // order.
        Saz.blmAdt = 6;
        // Text lines joined into one string. Every piece except the last ends in W, and pieces
        // made of only W separate the groups of lines.
        Saz.tSoz = "Ağlama yar ağlama W" + "Mavi yazma bağlama W" + "Mavi yazma tez solar W" + "Ciğerimi dağlama W" + "W" + "Bugün ayın üçüdür W" + "Girme bostan içidir W" + "Dudakların bal kaymak W" + "Dilin badem içidir W" + "W" + "Elma al olanda gel W" + "Ayva nar olanda gel W" + "Hasta düştüm gelmedin W" + "Bari can verende gel W" + "W" + "Elmada al olaydın W" + "Selvide dal olaydın W" + "Bana göre yar mı yok W" + "İstedim sen olaydın";
    }
    
    /// <summary>
    /// Stores nota code n and sure value s at slot nn of both arrays, so the slot is whatever
    /// turNota set last.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    
    /// <summary>
    /// Maps section b and slot n to one pair and writes it through nBil. A b outside 1 to 6, or a
    /// slot past its section's last case, writes nothing. Sections 5 and 6 are short, with five
    /// slots each.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // Set before the tests, so the matching branch writes slot n.
        nn = n;
        // Section 1 has 13 slots, and 4+2+2+4+4+2+1+1+2+2+4+2+2 = 32. It opens on nota 30 with
        // sure 4, as section 3 does, stays mostly on 17 and then falls to 14 and 11.
        if ((b == 1))
        {
            if (n == 1)
            {
                nBil(30, 4);
            }
            else
            {
                if (n == 2)
                {
                    nBil(7, 2);
                }
                else
                {
                    if (n == 3)
                    {
                        nBil(7, 2);
                    }
                    else
                    {
                        // Slots 4 to 10 stay on nota 17 except for slot 8; the running sum after
                        // slot 5 is 16.
                        if (n == 4)
                        {
                            nBil(17, 4);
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
                                    nBil(17, 2);
                                }
                                else
                                {
                                    if (n == 7)
                                    {
                                        nBil(17, 1);
                                    }
                                    else
                                    {
                                        // Slot 8, nota 21, has the largest code in the table apart
                                        // from 30. It and slot 7 each have sure 1, which brings
                                        // the sum to 20.
                                        if (n == 8)
                                        {
                                            nBil(21, 1);
                                        }
                                        else
                                        {
                                            if (n == 9)
                                            {
                                                nBil(17, 2);
                                            }
                                            else
                                            {
                                                if (n == 10)
                                                {
                                                    nBil(17, 2);
                                                }
                                                else
                                                {
                                                    // Nota 14 with sure 4 on slot 11 takes the running
                                                    // sum from 24 to 28.
                                                    if (n == 11)
                                                    {
                                                        nBil(14, 4);
                                                    }
                                                    else
                                                    {
                                                        if (n == 12)
                                                        {
                                                            nBil(14, 2);
                                                        }
                                                        else
                                                        {
                                                            // Last case of section 1; slots 14 to 31 keep 33.
                                                            if (n == 13)
                                                            {
                                                                nBil(11, 2);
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
        else
        {
            // Section 2 has 19 slots, the most of any section, and its sure values
            // 2+1+1+2+2+4+2+1+1+2+1+1+2+2+2+1+1+4+4 add up to 36. It opens on nota 30 with sure 2
            // and closes on 30 with sure 4.
            if ((b == 2))
            {
                if (n == 1)
                {
                    nBil(30, 2);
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
                                nBil(14, 2);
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
                                            nBil(14, 2);
                                        }
                                        else
                                        {
                                            // Slots 8 and 9 have sure 1 each after slot 7's 2, so
                                            // the running sum reaches 16 at slot 9.
                                            if (n == 8)
                                            {
                                                nBil(11, 1);
                                            }
                                            else
                                            {
                                                if (n == 9)
                                                {
                                                    nBil(9, 1);
                                                }
                                                else
                                                {
                                                    if (n == 10)
                                                    {
                                                        nBil(9, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 11)
                                                        {
                                                            nBil(11, 1);
                                                        }
                                                        else
                                                        {
                                                            if (n == 12)
                                                            {
                                                                nBil(14, 1);
                                                            }
                                                            else
                                                            {
                                                                if (n == 13)
                                                                {
                                                                    nBil(11, 2);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 14)
                                                                    {
                                                                        nBil(14, 2);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (n == 15)
                                                                        {
                                                                            nBil(11, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 16)
                                                                            {
                                                                                nBil(9, 1);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (n == 17)
                                                                                {
                                                                                    nBil(7, 1);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Nota 9 with sure 4 brings the running sum to 32,
                                                                                    // and slot 19 then adds the closing 4.
                                                                                    if (n == 18)
                                                                                    {
                                                                                        nBil(9, 4);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Last case of section 2; slots 20 to 31 keep 33.
                                                                                        if (n == 19)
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
                        }
                    }
                }
            }
            else
            {
                // Section 3 has 17 slots, and 4+2+2+1+1+1+1+4+2+1+1+2+2+3+1+2+2 = 32. Like section
                // 1 it opens on nota 30 with sure 4, and in the play order it is always followed
                // by section 4.
                if ((b == 3))
                {
                    if (n == 1)
                    {
                        nBil(30, 4);
                    }
                    else
                    {
                        if (n == 2)
                        {
                            nBil(11, 2);
                        }
                        else
                        {
                            if (n == 3)
                            {
                                nBil(14, 2);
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
                                                // Nota 14 with sure 4 on slot 8 brings the running
                                                // sum to 16, half of the section.
                                                if (n == 8)
                                                {
                                                    nBil(14, 4);
                                                }
                                                else
                                                {
                                                    if (n == 9)
                                                    {
                                                        nBil(14, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 10)
                                                        {
                                                            nBil(14, 1);
                                                        }
                                                        else
                                                        {
                                                            if (n == 11)
                                                            {
                                                                nBil(17, 1);
                                                            }
                                                            else
                                                            {
                                                                if (n == 12)
                                                                {
                                                                    nBil(14, 2);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 13)
                                                                    {
                                                                        nBil(17, 2);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Sure 3 here pairs with slot 15's sure 1 to make 4,
                                                                        // which takes the sum from 24 to 28.
                                                                        if (n == 14)
                                                                        {
                                                                            nBil(11, 3);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 15)
                                                                            {
                                                                                nBil(9, 1);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (n == 16)
                                                                                {
                                                                                    nBil(11, 2);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Last case of section 3; slots 18 to 31 keep 33.
                                                                                    if (n == 17)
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
                    // Section 4 has 16 slots, and 2+1+1+2+2+2+1+1+4+2+1+1+2+2+4+4 = 32. It opens
                    // on nota 30 with sure 2, as section 2 does, and closes on 30 with sure 4.
                    if ((b == 4))
                    {
                        if (n == 1)
                        {
                            nBil(30, 2);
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
                                            if (n == 6)
                                            {
                                                nBil(11, 2);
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
                                                        nBil(9, 1);
                                                    }
                                                    else
                                                    {
                                                        // Nota 7 with sure 4 on slot 9 brings the running
                                                        // sum to 16.
                                                        if (n == 9)
                                                        {
                                                            nBil(7, 4);
                                                        }
                                                        else
                                                        {
                                                            if (n == 10)
                                                            {
                                                                nBil(7, 2);
                                                            }
                                                            else
                                                            {
                                                                if (n == 11)
                                                                {
                                                                    nBil(9, 1);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 12)
                                                                    {
                                                                        nBil(7, 1);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (n == 13)
                                                                        {
                                                                            nBil(9, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 14)
                                                                            {
                                                                                nBil(11, 2);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Slot 15 brings the sum to 28, and slot 16 closes
                                                                                // on nota 30 with sure 4.
                                                                                if (n == 15)
                                                                                {
                                                                                    nBil(7, 4);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Last case of section 4; slots 17 to 31 keep 33.
                                                                                    if (n == 16)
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
                    }
                    else
                    {
                        // Section 5 has 5 slots: four with sure 1 going up through 4, 7, 9 and 11,
                        // then 14 with sure 4, for a total of 8. It appears once per cycle of the
                        // play order, after the first 3,4 pair.
                        if ((b == 5))
                        {
                            if (n == 1)
                            {
                                nBil(4, 1);
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    nBil(7, 1);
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
                                            nBil(11, 1);
                                        }
                                        else
                                        {
                                            if (n == 5)
                                            {
                                                nBil(14, 4);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Section 6 has the same shape as section 5: nota 4, 9, 11 and 14 with
                            // sure 1, then 17 with sure 4, for a total of 8. In each cycle it
                            // comes after the second 3,4 pair, where section 5 came after the
                            // first.
                            if ((b == 6))
                            {
                                if (n == 1)
                                {
                                    nBil(4, 1);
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
                                                // Last case of the last section. No branch exists
                                                // past b == 6, and slots 6 to 31 keep 33.
                                                if (n == 5)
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
        }
    }
    
    public virtual void Main()
    {
    }
}
