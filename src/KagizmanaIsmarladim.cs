/*
 * Supplies one song's section order, lyrics and notes to shared Saz fields on request. Update
 * calls bilgiAl while Saz.grvS is 1, 2 or 3. bilgiAl installs the six-section count, the lyrics
 * and the order only on 1, and picks gecerliBol from the order unless grvS is 3. It then refills
 * nota and sure through notalariYukle and adds 10 to grvS.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class KagizmanaIsmarladim : MonoBehaviour
{
    /// <summary>
    /// Target slot for nBil; turNota must set it first.
    /// </summary>
    private int nn;

    public string tAdi = "Kağızmana Ismarladım Nar Gele";

    public virtual void Update()
    {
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
            // 57 entries, indexes 0 to 56. After entry 0, the block 3, 4, 5, 6 twice and then 1,
            // 2, 1, 2 repeats, and the order ends on 3, 4, 5, 6 twice.
            global::Saz.bolumPlani = new int[]
            {
                0, 3, 4, 5, 6, 3, 4, 5, 6, 1,
                2, 1, 2, 3, 4, 5, 6, 3, 4, 5,
                6, 1, 2, 1, 2, 3, 4, 5, 6, 3,
                4, 5, 6, 1, 2, 1, 2, 3, 4, 5,
                6, 3, 4, 5, 6, 1, 2, 1, 2, 3,
                4, 5, 6, 3, 4, 5, 6
            };
        }

        if (global::Saz.grvS != 3)
        {
            // Example: sycBlm 9 reads entry 9, which is 1. Entry 0 gives 0, which loads no notes.
            global::Saz.gecerliBol = global::Saz.bolumPlani[global::Saz.sycBlm];
        }

        notalariYukle();
        global::Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Every section here fills 9 or 10 slots, so slots 10 or 11 through 31 stay at 33.
        for (int i = 1; i < 32; i++)
        {
            global::Saz.nota[i] = 33;
            global::Saz.sure[i] = 33;
            turNota(global::Saz.gecerliBol, i);
        }
    }

    public virtual void turBilgisi()
    {
        global::Saz.blmAdt = 6;
        // Three stanzas, with a W after each line and a space-and-W entry separating stanzas.
        global::Saz.tSoz = "Kağızmana ısmarladım nargele nargele W"
            + "Gümüş kemer ince bele dar gele dar gele vay W"
            + "Dar gele dar gele vay dar gele dar gele W"
            + " W"
            + "Bahar yayılır kuzu yanyana yanyana W"
            + "Benim yarim inci takar gerdana gerdana vay W"
            + "Gerdana gerdana vay gerdana gerdana W"
            + " W"
            + "Benim yarim güzellerden bir dane W"
            + "İçlerinde sarı saçlı güldane güldane vay W"
            + "Güldane güldane vay güldane güldane";
    }

    public virtual void nBil(int n, int s)
    {
        global::Saz.nota[nn] = n;
        global::Saz.sure[nn] = s;
    }

    public virtual void turNota(int b, int n)
    {
        // nn must be set before any nBil call below, since nBil takes no slot parameter.
        nn = n;

        if (b == 1)
        {
            // Section 1 is the only one with 10 slots; sections 2 and 6 end with value 30 in slot
            // 9.
            if (n == 1) nBil(7, 1);
            if (n == 2) nBil(7, 2);
            if (n == 3) nBil(9, 1);
            if (n == 4) nBil(11, 1);
            if (n == 5) nBil(7, 1);
            if (n == 6) nBil(7, 2);
            if (n == 7) nBil(7, 1);
            if (n == 8) nBil(9, 1);
            if (n == 9) nBil(11, 1);
            if (n == 10) nBil(7, 1);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(7, 1);
            if (n == 2) nBil(7, 2);
            if (n == 3) nBil(9, 1);
            if (n == 4) nBil(11, 1);
            if (n == 5) nBil(9, 1);
            if (n == 6) nBil(9, 2);
            if (n == 7) nBil(7, 1);
            if (n == 8) nBil(7, 1);
            if (n == 9) nBil(30, 2);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(11, 1);
            if (n == 2) nBil(11, 1);
            if (n == 3) nBil(14, 1);
            if (n == 4) nBil(17, 1);
            if (n == 5) nBil(17, 2);
            if (n == 6) nBil(17, 2);
            if (n == 7) nBil(17, 1);
            if (n == 8) nBil(17, 1);
            if (n == 9) nBil(11, 2);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(14, 1);
            if (n == 2) nBil(14, 1);
            if (n == 3) nBil(11, 1);
            if (n == 4) nBil(14, 1);
            if (n == 5) nBil(17, 2);
            if (n == 6) nBil(14, 2);
            if (n == 7) nBil(14, 1);
            if (n == 8) nBil(14, 1);
            if (n == 9) nBil(9, 2);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(11, 1);
            if (n == 2) nBil(11, 1);
            if (n == 3) nBil(9, 1);
            if (n == 4) nBil(11, 1);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(11, 2);
            if (n == 7) nBil(11, 1);
            if (n == 8) nBil(9, 1);
            if (n == 9) nBil(7, 2);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(9, 1);
            if (n == 2) nBil(9, 1);
            if (n == 3) nBil(7, 1);
            if (n == 4) nBil(9, 1);
            if (n == 5) nBil(11, 2);
            if (n == 6) nBil(9, 2);
            if (n == 7) nBil(7, 1);
            if (n == 8) nBil(7, 1);
            if (n == 9) nBil(30, 2);
        }
    }
}
