/*
 * Fills the static arrays Saz.nota and Saz.sure with one of six note sections whenever Saz.grvS
 * holds 1, 2 or 3. Update checks grvS every frame and passes such a value to bilgiAl, which
 * handles it once and then raises grvS by 10. A value of 1 also writes a text string, a section
 * count and a fixed play order into Saz. For 1 and 2 the section is taken from position Saz.sycBlm
 * of that order, while 3 keeps the section chosen before. notalariYukle then resets slots 1 to 31
 * and lets turNota write that section's nota code and sure value into each slot it knows, through
 * nBil and the field nn.
 */
using UnityEngine;
using System;
using Boo.Lang;
[Serializable]
public class Adanali : MonoBehaviour
{
    /// <summary>
    /// Slot that turNota is filling at the moment. It is the only link between turNota and nBil, so
    /// it must be set before nBil runs, and it keeps the last slot between calls.
    /// </summary>
    int nn;
    /// <summary>
    /// String set to a fixed text in the constructor; no method of this class reads it.
    /// </summary>
    public string tAdi;
    /// <summary>
    /// Sets only the string field; everything this class writes into Saz is produced later by
    /// bilgiAl.
    /// </summary>
    public Adanali()
    {
        tAdi = "Adanalı";
    }
    /// <summary>
    /// Turns a pending request into exactly one load. After bilgiAl the value is 11, 12 or 13, so
    /// later frames skip it; another load needs something else to put grvS back into the range 1 to
    /// 3.
    /// </summary>
    public virtual void Update()
    {
        // Zero, negative values and anything from 4 up mean nothing is pending. Because grvS is
        // static, when two components with this same test run in one frame, the first to see 1 to
        // 3 handles it and the second then sees the raised value and does nothing.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }
    
    /// <summary>
    /// Handles a request in a fixed order: plan (value 1 only), then the current section, then the
    /// slots, then the raised flag. The section has to be read after the plan is written; otherwise
    /// a value of 1 would index whatever plan Saz.bolumPlani held before. Values 2 and 3 never
    /// write the plan or the text, so they depend on an earlier 1 from this class.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order as section numbers, indexed by Saz.sycBlm. Entry 0 is 0, and turNota has
            // no branch for it, so index 0 leaves all 31 slots at 33. Entries 1 to 36 use sections
            // 3 and 4 ten times each and sections 1, 2, 5 and 6 four times each, in blocks of
            // 3,4,3,4 between 1,2,2,1 or 5,5,6,6. Valid indices run from 0 to 36, and a larger one
            // throws. Example: sycBlm 13 reads entry 13, which is 5.
            Saz.bolumPlani = new int[] {0, 3, 4, 3, 4, 1, 2, 2, 1, 3, 4, 3, 4, 5, 5, 6, 6, 3, 4, 3, 4, 1, 2, 2, 1, 3, 4, 3, 4, 5, 5, 6, 6, 3, 4, 3, 4};
        }

        // A value of 3 skips the lookup, so Saz.gecerliBol keeps the section from the previous
        // load and the same notes are written again even if sycBlm has moved.
        if (Saz.grvS == 3)
        {
            ;
        }
        else
        {
            // Values 1 and 2 take the section from the plan. For example, sycBlm 5 gives section 1
            // and sycBlm 16 gives section 6.
            Saz.gecerliBol = (int) Saz.bolumPlani[Saz.sycBlm];
        }

        // Runs on every path after the section is settled, so the slots always match the section
        // now in gecerliBol.
        notalariYukle();
        // Moves the value out of the range 1 to 3 that Update reacts to; 2 becomes 12, for
        // example.
        Saz.grvS = Saz.grvS + 10;
    }
    
    /// <summary>
    /// Rewrites slots 1 to 31 of both arrays and leaves slot 0 as it was. Each array needs at least
    /// 32 elements, or the loop throws.
    /// </summary>
    public virtual void notalariYukle()
    {
        // The bound is fixed at 31 slots; no section here uses more than 18 of them.
        for (int a = 1; a < 32; a++)
        {
            // Each slot is reset before turNota sees it, so only slots the current section names
            // get new values and the rest hold 33. Moving this reset after the turNota call would
            // overwrite every slot with 33. Example: loading section 1 leaves slots 14 to 31 at
            // 33.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            // The loop counter is passed as n, so turNota's slot tests run from 1 upward in step
            // with the loop.
            turNota(Saz.gecerliBol, a);
        }
    }
    
    /// <summary>
    /// Writes the data that does not change from one section to the next; bilgiAl calls it only for
    /// a value of 1.
    /// </summary>
    public virtual void turBilgisi()
    {
        // Six, equal to the number of sections turNota has branches for and to the largest number
        // in the play order.
        Saz.blmAdt = 6;
        // Text lines joined into one string. Every piece except the last ends with a W marker, and
        // pieces made of a space and W fall between groups of lines. Nothing in this class splits
        // the string.
        Saz.tSoz = "Adana’nın yolları taşlık W" + "Yok cebimizde beş para harçlık W" + "Elden gitti kahpe de gençlik W" + " W" + "Adana'nın bayırına W" + "Ağam at güverdim çayırına W" + "Anam babam hayırına W" + " W" + "Adana'nın yolları taştan W" + "Sen çıkardın beni baştan W" + "Hem anadan hem kardaştan W" + " W" + "Ağam Adana'lı paşam Adana'lı W" + "Evde duramıyom sana dadanalı W" + "Sebebim sen oldun şişman delikanlı W" + "Hey güllü hele hele güllü W" + "Kız güllü hele hele güllü W" + "Peştemalı püsküllü W" + "Peştemalı sümbüllü ";
    }
    
    /// <summary>
    /// Stores nota code n and sure value s at slot nn. The slot comes from the field, not from a
    /// parameter, so every call writes to the slot that turNota set most recently.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        // Both arrays are written at the same index, which keeps a nota code and its sure value
        // paired in one slot.
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    
    /// <summary>
    /// Maps section b and slot n to one pair of values and writes it. Each section is a chain of
    /// slot tests that ends in at most one nBil call. A b outside 1 to 6, or a slot past its
    /// section's last case, writes nothing and leaves what the caller stored there. In each of the
    /// six sections the sure values add up to 32.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        // Set before any test, so whichever branch calls nBil writes slot n.
        nn = n;
        // Section 1 has 13 slots. It opens on nota 30, keeps nota 14 through slots 2 to 7 and
        // closes on 13 with sure 4. The sure values 4+2+2+2+2+4+3+1+2+2+2+2+4 give 32.
        if ((b == 1))
        {
            // Section 1 is the only section that starts on nota 30; sections 3 and 4 end on it
            // instead.
            if (n == 1)
            {
                nBil(30, 4);
            }
            else
            {
                if (n == 2)
                {
                    nBil(14, 2);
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
                            nBil(14, 2);
                        }
                        else
                        {
                            if (n == 5)
                            {
                                nBil(14, 2);
                            }
                            else
                            {
                                // Slot 6 has sure 4. The running sum after it is 4+2+2+2+2+4 = 16,
                                // half of the section.
                                if (n == 6)
                                {
                                    nBil(14, 4);
                                }
                                else
                                {
                                    // The sure values 3 and 1 on slots 7 and 8 together make 4,
                                    // which brings the running sum to 20.
                                    if (n == 7)
                                    {
                                        nBil(14, 3);
                                    }
                                    else
                                    {
                                        if (n == 8)
                                        {
                                            nBil(13, 1);
                                        }
                                        else
                                        {
                                            if (n == 9)
                                            {
                                                nBil(14, 2);
                                            }
                                            else
                                            {
                                                // Slot 10 is the only nota 17 in section 1; the
                                                // running sum after it is 24.
                                                if (n == 10)
                                                {
                                                    nBil(17, 2);
                                                }
                                                else
                                                {
                                                    if (n == 11)
                                                    {
                                                        nBil(14, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 12)
                                                        {
                                                            nBil(13, 2);
                                                        }
                                                        else
                                                        {
                                                            // Last case of section 1. The sum reaches 28 + 4 =
                                                            // 32 here, and slots 14 to 31 keep the reset value.
                                                            if (n == 13)
                                                            {
                                                                nBil(13, 4);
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
            // Section 2 has 15 slots with nota codes from 7 to 17. It opens on 14 with sure 4 and
            // closes on 7 with sure 4, and 4+2+2+2+2+2+2+2+1+1+2+2+2+2+4 gives 32. In the play
            // order it always sits next to section 1, as 1,2,2,1.
            if ((b == 2))
            {
                if (n == 1)
                {
                    // The first slot is nota 14 here, not 30 as in section 1, but it has the same
                    // sure value of 4.
                    nBil(14, 4);
                }
                else
                {
                    if (n == 2)
                    {
                        nBil(14, 2);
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
                                nBil(14, 2);
                            }
                            else
                            {
                                if (n == 5)
                                {
                                    nBil(13, 2);
                                }
                                else
                                {
                                    if (n == 6)
                                    {
                                        nBil(13, 2);
                                    }
                                    else
                                    {
                                        // Slots 7 to 9 repeat nota 10; the running sum after slot
                                        // 8 is 18.
                                        if (n == 7)
                                        {
                                            nBil(10, 2);
                                        }
                                        else
                                        {
                                            if (n == 8)
                                            {
                                                nBil(10, 2);
                                            }
                                            else
                                            {
                                                // Slots 9 and 10 are the only ones with sure 1 in
                                                // this section. Together they take the place of one
                                                // 2, so the sum is 20 after slot 10.
                                                if (n == 9)
                                                {
                                                    nBil(10, 1);
                                                }
                                                else
                                                {
                                                    if (n == 10)
                                                    {
                                                        nBil(7, 1);
                                                    }
                                                    else
                                                    {
                                                        if (n == 11)
                                                        {
                                                            nBil(10, 2);
                                                        }
                                                        else
                                                        {
                                                            if (n == 12)
                                                            {
                                                                nBil(13, 2);
                                                            }
                                                            else
                                                            {
                                                                if (n == 13)
                                                                {
                                                                    nBil(10, 2);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 14)
                                                                    {
                                                                        nBil(7, 2);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Last case of section 2. The final 4 takes the sum
                                                                        // from 28 to 32, and slots 16 to 31 keep the reset
                                                                        // value.
                                                                        if (n == 15)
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
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Section 3 has 18 slots and alternates with section 4 in the play order as
                // 3,4,3,4. Slots 1 to 6 equal section 4's slots 1 to 6, and slots 10 to 18 equal
                // section 4's slots 9 to 17. Only the middle differs: here nota 13,14,13 with sure
                // 1,1,2, against 13,30 with sure 2,2 there. Both middles add up to 4, so each
                // section totals 10 + 4 + 18 = 32.
                if ((b == 3))
                {
                    if (n == 1)
                    {
                        nBil(14, 2);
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
                                nBil(13, 1);
                            }
                            else
                            {
                                if (n == 4)
                                {
                                    nBil(14, 2);
                                }
                                else
                                {
                                    // Nota 17 on slot 5 is the largest code in the shared opening;
                                    // the running sum is 2+1+1+2+2 = 8.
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
                                            // The three-slot middle starts here; the opening
                                            // before it adds up to 10.
                                            if (n == 7)
                                            {
                                                nBil(13, 1);
                                            }
                                            else
                                            {
                                                if (n == 8)
                                                {
                                                    nBil(14, 1);
                                                }
                                                else
                                                {
                                                    if (n == 9)
                                                    {
                                                        nBil(13, 2);
                                                    }
                                                    else
                                                    {
                                                        // First slot of the nine-slot tail shared with
                                                        // section 4. The running sum before it is 14, and
                                                        // the tail adds 18.
                                                        if (n == 10)
                                                        {
                                                            nBil(10, 2);
                                                        }
                                                        else
                                                        {
                                                            if (n == 11)
                                                            {
                                                                nBil(10, 2);
                                                            }
                                                            else
                                                            {
                                                                if (n == 12)
                                                                {
                                                                    nBil(10, 1);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 13)
                                                                    {
                                                                        nBil(7, 1);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (n == 14)
                                                                        {
                                                                            nBil(10, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 15)
                                                                            {
                                                                                nBil(13, 2);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (n == 16)
                                                                                {
                                                                                    nBil(10, 2);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (n == 17)
                                                                                    {
                                                                                        nBil(7, 2);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Last case of section 3. It ends on nota 30 with
                                                                                        // sure 4, the same as section 4, and slots 19 to 31
                                                                                        // keep the reset value.
                                                                                        if (n == 18)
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
                else
                {
                    // Section 4 has 17 slots, one fewer than section 3 because its middle has two
                    // slots instead of three. The sure values 2+1+1+2+2+2+2+2+2+2+1+1+2+2+2+2+4
                    // give 32.
                    if ((b == 4))
                    {
                        if (n == 1)
                        {
                            nBil(14, 2);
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
                                    nBil(13, 1);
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
                                                nBil(14, 2);
                                            }
                                            else
                                            {
                                                // The middle starts here with nota 13 and sure 2,
                                                // where section 3 has 13 with sure 1 and then 14
                                                // with sure 1.
                                                if (n == 7)
                                                {
                                                    nBil(13, 2);
                                                }
                                                else
                                                {
                                                    // Nota 30 with sure 2 ends the middle. From slot 9
                                                    // on, this section writes the same pairs as section
                                                    // 3 does from slot 10, one slot earlier.
                                                    if (n == 8)
                                                    {
                                                        nBil(30, 2);
                                                    }
                                                    else
                                                    {
                                                        if (n == 9)
                                                        {
                                                            nBil(10, 2);
                                                        }
                                                        else
                                                        {
                                                            if (n == 10)
                                                            {
                                                                nBil(10, 2);
                                                            }
                                                            else
                                                            {
                                                                if (n == 11)
                                                                {
                                                                    nBil(10, 1);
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
                                                                            nBil(10, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 14)
                                                                            {
                                                                                nBil(13, 2);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (n == 15)
                                                                                {
                                                                                    nBil(10, 2);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (n == 16)
                                                                                    {
                                                                                        nBil(7, 2);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Last case of section 4; slots 18 to 31 keep the
                                                                                        // reset value.
                                                                                        if (n == 17)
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
                    else
                    {
                        // Section 5 has 18 slots and is always played twice in a row, as 5,5. It
                        // starts and ends on nota 4 with sure 4. Its last five slots (8, 11, 8, 7,
                        // then 4 with sure 4) equal section 6's slots 13 to 17. The sure values
                        // are 4+4+4+2+2, then twelve 1s, then 4, which gives 32.
                        if ((b == 5))
                        {
                            if (n == 1)
                            {
                                nBil(4, 4);
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    nBil(14, 4);
                                }
                                else
                                {
                                    if (n == 3)
                                    {
                                        nBil(14, 4);
                                    }
                                    else
                                    {
                                        // Nota 30 with sure 2 on slot 4 brings the running sum to
                                        // 4+4+4+2 = 14.
                                        if (n == 4)
                                         {
                                            nBil(30, 2);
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
                                                    // Slots 6 to 17 all have sure 1. These twelve slots
                                                    // take the sum from 16 to 28.
                                                    nBil(18, 1);
                                                }
                                                else
                                                {
                                                    if (n == 7)
                                                    {
                                                        nBil(21, 1);
                                                    }
                                                    else
                                                    {
                                                        if (n == 8)
                                                        {
                                                            nBil(18, 1);
                                                        }
                                                        else
                                                        {
                                                            if (n == 9)
                                                            {
                                                                nBil(17, 1);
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
                                                                            nBil(14, 1);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 13)
                                                                            {
                                                                                nBil(13, 1);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Start of the five-slot close shared with section
                                                                                // 6; it adds 1+1+1+1+4 = 8.
                                                                                if (n == 14)
                                                                                {
                                                                                    nBil(8, 1);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (n == 15)
                                                                                    {
                                                                                        nBil(11, 1);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (n == 16)
                                                                                        {
                                                                                            nBil(8, 1);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (n == 17)
                                                                                            {
                                                                                                nBil(7, 1);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Last case. Nota 4 with sure 4 closes the section
                                                                                                // at 32, and slots 19 to 31 keep the reset value.
                                                                                                if (n == 18)
                                                                                                {
                                                                                                    nBil(4, 4);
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
                            // Section 6 has 17 slots and is played twice in a row, as 6,6, right
                            // after the two section 5s. It opens on nota 4 with sure 4, as section
                            // 5 does. The sure values 4+2+2+4+2+2+1+1+1+1+2+2+1+1+1+1+4 give 32.
                            if ((b == 6))
                            {
                                if (n == 1)
                                {
                                    nBil(4, 4);
                                }
                                else
                                {
                                    if (n == 2)
                                    {
                                        nBil(8, 2);
                                    }
                                    else
                                    {
                                        if (n == 3)
                                        {
                                            nBil(8, 2);
                                        }
                                        else
                                        {
                                            // Nota 7 with sure 4 on slot 4 brings the running sum
                                            // to 4+2+2+4 = 12.
                                            if (n == 4)
                                            {
                                                nBil(7, 4);
                                            }
                                            else
                                            {
                                                if (n == 5)
                                                {
                                                    nBil(7, 2);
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
                                                            nBil(14, 1);
                                                        }
                                                        else
                                                        {
                                                            if (n == 8)
                                                            {
                                                                nBil(17, 1);
                                                            }
                                                            else
                                                            {
                                                                if (n == 9)
                                                                {
                                                                    nBil(14, 1);
                                                                }
                                                                else
                                                                {
                                                                    if (n == 10)
                                                                    {
                                                                        nBil(13, 1);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Slots 11 and 12 have sure 2 each, which takes the
                                                                        // running sum from 20 to 24.
                                                                        if (n == 11)
                                                                        {
                                                                            nBil(8, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (n == 12)
                                                                            {
                                                                                nBil(7, 2);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Slots 13 to 17 match section 5's slots 14 to 18
                                                                                // pair for pair, and they add 8 to the 24 so far.
                                                                                if (n == 13)
                                                                                {
                                                                                    nBil(8, 1);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (n == 14)
                                                                                    {
                                                                                        nBil(11, 1);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (n == 15)
                                                                                        {
                                                                                            nBil(8, 1);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (n == 16)
                                                                                            {
                                                                                                nBil(7, 1);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Last case of the last section; slots 18 to 31 keep
                                                                                                // the reset value. No branch exists past b == 6, so
                                                                                                // a plan entry of 7 would leave every slot at its
                                                                                                // reset value.
                                                                                                if (n == 17)
                                                                                                {
                                                                                                    nBil(4, 4);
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
                }
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
