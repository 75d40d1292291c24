/*
 * Holds the melody and words of one song and writes them into shared Saz fields when asked. Update
 * watches Saz.grvS and, for 1, 2 or 3, calls bilgiAl. On 1, bilgiAl sets up the nine-section
 * count, the lyrics and the section order. It then selects the section from that order unless grvS
 * is 3, refills nota and sure, and adds 10 to grvS. notalariYukle loops over the 31 slots, and
 * turNota, keyed by section and slot, hands each pair to nBil through the nn field.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class KadifedenKesesi : MonoBehaviour
{
    public string tAdi = "Kadifeden Kesesi";

    /// <summary>
    /// Slot that nBil writes into; only turNota assigns it, just before the matching nBil call.
    /// </summary>
    private int nn;

    public virtual void Update()
    {
        // Zero, negative values and anything from 4 up, including the 11 to 13 left by bilgiAl,
        // skip loading.
        if (global::Saz.grvS > 0 && global::Saz.grvS < 4)
        {
            bilgiAl();
        }
    }

    public virtual void bilgiAl()
    {
        if (global::Saz.grvS == 1)
        {
            turBilgisi();
            // 35 entries, so sycBlm must stay between 0 and 34. Sections 7, 8, 9 open and close
            // the order, and 1 to 6 sit between them, with 5 and 6 played twice.
            global::Saz.bolumPlani = new int[]
            {
                0, 7, 8, 9, 7, 8, 9, 1, 2, 3,
                4, 5, 6, 5, 6, 7, 8, 9, 7, 8,
                9, 1, 2, 3, 4, 5, 6, 5, 6, 7,
                8, 9, 7, 8, 9
            };
        }

        if (global::Saz.grvS != 3)
        {
            // Example: sycBlm 13 reads entry 13, which is 5.
            global::Saz.gecerliBol = global::Saz.bolumPlani[global::Saz.sycBlm];
        }

        notalariYukle();
        // Adding 10 moves grvS out of the range Update checks, so 3 becomes 13 and bilgiAl is not
        // called again.
        global::Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Slots start at 1, so slot 0 of nota and sure is not written here. The longest sections,
        // 7 and 8, fill 22 slots, so slots 23 to 31 always keep 33 in this song.
        for (int i = 1; i < 32; i++)
        {
            global::Saz.nota[i] = 33;
            global::Saz.sure[i] = 33;
            turNota(global::Saz.gecerliBol, i);
        }
    }

    public virtual void turBilgisi()
    {
        global::Saz.blmAdt = 9;
        // Four stanzas, with a W after each line and a space-and-W entry between stanzas.
        global::Saz.tSoz = "Kadifeden kesesi W"
            + "Kahveden gelir sesi W"
            + "Oturmuş kumar oynar W"
            + "Ciğerimin köşesi W"
            + " W"
            + "Kadife yastığım yok W"
            + "Odana bastığım yok W"
            + "Kitaba el basarım W"
            + "Senden başka dostum yok W"
            + " W"
            + "Kadifeden yeleğim W"
            + "Seni sevdim meleğim W"
            + "Biraz da sen beni sev W"
            + "Rahat etsin yüreğim W"
            + " W"
            + "Aman yolla İstanbul'a yolla W"
            + "Aman yolla Beyoğlu 'na yolla W"
            + "Yolla yolla yar yolla";
    }

    public virtual void nBil(int n, int s)
    {
        // Both arrays are indexed by the same nn, so a nota value and its sure value always share
        // a slot.
        global::Saz.nota[nn] = n;
        global::Saz.sure[nn] = s;
    }

    public virtual void turNota(int b, int n)
    {
        nn = n;

        // Each branch lists nota and sure pairs for consecutive slots. Branch 1 fills 10 slots, so
        // n from 11 to 31 leaves 33 in place.
        if (b == 1)
        {
            if (n == 1) nBil(17, 2);
            if (n == 2) nBil(18, 1);
            if (n == 3) nBil(21, 1);
            if (n == 4) nBil(18, 2);
            if (n == 5) nBil(17, 2);
            if (n == 6) nBil(17, 2);
            if (n == 7) nBil(17, 1);
            if (n == 8) nBil(18, 1);
            if (n == 9) nBil(17, 2);
            if (n == 10) nBil(14, 2);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(14, 2);
            if (n == 2) nBil(17, 1);
            if (n == 3) nBil(18, 1);
            if (n == 4) nBil(17, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(17, 1);
            if (n == 7) nBil(14, 1);
            if (n == 8) nBil(11, 1);
            if (n == 9) nBil(14, 1);
            if (n == 10) nBil(11, 2);
            if (n == 11) nBil(30, 2);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(17, 1);
            if (n == 2) nBil(17, 2);
            if (n == 3) nBil(18, 1);
            if (n == 4) nBil(17, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(17, 1);
            if (n == 7) nBil(14, 1);
            if (n == 8) nBil(11, 1);
            if (n == 9) nBil(14, 1);
            if (n == 10) nBil(14, 2);
            if (n == 11) nBil(30, 2);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(17, 1);
            if (n == 2) nBil(14, 1);
            if (n == 3) nBil(11, 1);
            if (n == 4) nBil(14, 1);
            if (n == 5) nBil(11, 2);
            if (n == 6) nBil(14, 2);
            if (n == 7) nBil(14, 1);
            if (n == 8) nBil(11, 1);
            if (n == 9) nBil(9, 1);
            if (n == 10) nBil(7, 1);
            if (n == 11) nBil(9, 2);
            if (n == 12) nBil(30, 2);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(11, 2);
            if (n == 2) nBil(14, 2);
            if (n == 3) nBil(14, 1);
            if (n == 4) nBil(17, 1);
            if (n == 5) nBil(14, 1);
            if (n == 6) nBil(11, 1);
            if (n == 7) nBil(14, 2);
            if (n == 8) nBil(30, 2);
            if (n == 9) nBil(11, 2);
            if (n == 10) nBil(30, 1);
            if (n == 11) nBil(14, 1);
            if (n == 12) nBil(11, 1);
            if (n == 13) nBil(9, 1);
            if (n == 14) nBil(7, 2);
            if (n == 15) nBil(7, 2);
            if (n == 16) nBil(30, 2);
            if (n == 17) nBil(9, 1);
            if (n == 18) nBil(7, 1);
            if (n == 19) nBil(9, 2);
            if (n == 20) nBil(30, 2);
            if (n == 21) nBil(30, 2);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(17, 2);
            if (n == 2) nBil(17, 1);
            if (n == 3) nBil(14, 1);
            if (n == 4) nBil(14, 2);
            if (n == 5) nBil(11, 2);
            // A sure value of 3 appears only here and in slots 1 and 5 of section 9; every other
            // pair in this song uses 1 or 2.
            if (n == 6) nBil(9, 3);
            if (n == 7) nBil(7, 1);
            if (n == 8) nBil(9, 2);
            if (n == 9) nBil(11, 2);
            if (n == 10) nBil(14, 2);
            if (n == 11) nBil(17, 1);
            if (n == 12) nBil(14, 1);
            if (n == 13) nBil(11, 1);
            if (n == 14) nBil(11, 1);
            if (n == 15) nBil(9, 1);
            if (n == 16) nBil(7, 1);
            if (n == 17) nBil(7, 2);
            if (n == 18) nBil(30, 2);
            if (n == 19) nBil(30, 2);
            if (n == 20) nBil(30, 2);
        }
        else if (b == 7)
        {
            // Sections 7 and 8 differ only in slots 1 and 2: 11,2 and 14,2 here, against 17,2
            // twice in section 8. Slots 3 to 22 are identical, and slots 1 to 8 also match section
            // 5.
            if (n == 1) nBil(11, 2);
            if (n == 2) nBil(14, 2);
            if (n == 3) nBil(14, 1);
            if (n == 4) nBil(17, 1);
            if (n == 5) nBil(14, 1);
            if (n == 6) nBil(11, 1);
            if (n == 7) nBil(14, 2);
            if (n == 8) nBil(30, 2);
            if (n == 9) nBil(17, 1);
            if (n == 10) nBil(14, 1);
            if (n == 11) nBil(11, 1);
            if (n == 12) nBil(14, 1);
            if (n == 13) nBil(11, 2);
            if (n == 14) nBil(14, 2);
            if (n == 15) nBil(14, 1);
            if (n == 16) nBil(11, 1);
            if (n == 17) nBil(9, 1);
            if (n == 18) nBil(7, 1);
            if (n == 19) nBil(9, 2);
            if (n == 20) nBil(30, 2);
            if (n == 21) nBil(30, 2);
            if (n == 22) nBil(30, 2);
        }
        else if (b == 8)
        {
            if (n == 1) nBil(17, 2);
            if (n == 2) nBil(17, 2);
            if (n == 3) nBil(14, 1);
            if (n == 4) nBil(17, 1);
            if (n == 5) nBil(14, 1);
            if (n == 6) nBil(11, 1);
            if (n == 7) nBil(14, 2);
            if (n == 8) nBil(30, 2);
            if (n == 9) nBil(17, 1);
            if (n == 10) nBil(14, 1);
            if (n == 11) nBil(11, 1);
            if (n == 12) nBil(14, 1);
            if (n == 13) nBil(11, 2);
            if (n == 14) nBil(14, 2);
            if (n == 15) nBil(14, 1);
            if (n == 16) nBil(11, 1);
            if (n == 17) nBil(9, 1);
            if (n == 18) nBil(7, 1);
            if (n == 19) nBil(9, 2);
            if (n == 20) nBil(30, 2);
            if (n == 21) nBil(30, 2);
            if (n == 22) nBil(30, 2);
        }
        else if (b == 9)
        {
            // Section 9 fills 20 slots and is the last entry in the order, so after it slots 21 to
            // 31 hold 33.
            if (n == 1) nBil(7, 3);
            if (n == 2) nBil(7, 1);
            if (n == 3) nBil(9, 2);
            if (n == 4) nBil(30, 2);
            if (n == 5) nBil(9, 3);
            if (n == 6) nBil(9, 1);
            if (n == 7) nBil(11, 2);
            if (n == 8) nBil(30, 2);
            if (n == 9) nBil(14, 1);
            if (n == 10) nBil(17, 1);
            if (n == 11) nBil(17, 1);
            if (n == 12) nBil(14, 1);
            if (n == 13) nBil(11, 1);
            if (n == 14) nBil(14, 1);
            if (n == 15) nBil(9, 1);
            if (n == 16) nBil(7, 1);
            if (n == 17) nBil(7, 2);
            if (n == 18) nBil(30, 2);
            if (n == 19) nBil(30, 2);
            if (n == 20) nBil(30, 2);
        }
    }
}
