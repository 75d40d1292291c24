/*
 * Loads one song's melody into the shared Saz state whenever Saz.grvS asks for it. Update polls
 * grvS each frame and, for values 1 to 3, calls bilgiAl. On 1, bilgiAl also sets the section
 * count, the lyrics and the section order. In every case it then fills the shared nota and sure
 * arrays through notalariYukle and turNota, and adds 10 to grvS so the request is served once.
 * turNota sets nn before each nBil call, because nBil writes to slot nn.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class IstanbuldanUskudara : MonoBehaviour
{
    public string tAdi = "İstanbuldan Üskudara Yol Gider";

    /// <summary>
    /// Slot index shared by turNota and nBil; turNota sets it to the slot being filled before any
    /// nBil call.
    /// </summary>
    private int nn;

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
            // Order of sections, indexed by Saz.sycBlm, with valid indexes 0 to 41. Entry 0 is 0,
            // which matches no branch in turNota, so that position leaves every slot at 33.
            global::Saz.bolumPlani = new int[]
            {
                0, 4, 5, 6, 7, 4, 5, 6, 7, 1,
                2, 3, 4, 5, 6, 7, 4, 5, 6, 7,
                1, 2, 3, 4, 5, 6, 7, 4, 5, 6,
                7, 1, 2, 3, 4, 5, 6, 7, 4, 5,
                6, 7
            };
        }

        // When grvS is 3, the previous gecerliBol is kept and its notes are reloaded; for 1 and 2
        // the section is looked up again from sycBlm.
        if (global::Saz.grvS != 3)
        {
            global::Saz.gecerliBol = global::Saz.bolumPlani[global::Saz.sycBlm];
        }

        notalariYukle();
        // Lifts grvS out of the 1 to 3 range so Update stops calling bilgiAl until grvS is set
        // again; for example, 2 becomes 12.
        global::Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        // Each of slots 1 to 31 is reset to 33 before it may be overwritten. A six-note section
        // such as section 1 therefore leaves slots 7 to 31 at 33, and no notes from an earlier
        // section remain.
        for (int i = 1; i < 32; i++)
        {
            global::Saz.nota[i] = 33;
            global::Saz.sure[i] = 33;
            turNota(global::Saz.gecerliBol, i);
        }
    }

    public virtual void turBilgisi()
    {
        global::Saz.blmAdt = 7;
        global::Saz.tSoz = "İstanbul'dan Üsküdar'a yol gider W"
            + "Yol gider çavuş yol gider W"
            + "Hanımlara deste deste gül gider W"
            + "Gül gider çavuş gül gider W"
            + " W"
            + "İstanbul'la Üsküdar'ın arası W"
            + "Arası çavuş arası W"
            + "Yaktı beni kaşlarının karası W"
            + "Karası çavuş karası W"
            + " W"
            + "Yandım çavuş yandım senin elinden W"
            + "Elinden çavuş elinden W"
            + "Çok sallanma kasatura da fırlar belinden W"
            + "Belinden çavuş belinden";
    }

    public virtual void nBil(int n, int s)
    {
        global::Saz.nota[nn] = n;
        global::Saz.sure[nn] = s;
    }

    public virtual void turNota(int b, int n)
    {
        nn = n;

        if (b == 1)
        {
            if (n == 1) nBil(23, 4);
            if (n == 2) nBil(23, 6);
            if (n == 3) nBil(21, 2);
            if (n == 4) nBil(18, 2);
            if (n == 5) nBil(17, 2);
            if (n == 6) nBil(14, 2);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(17, 2);
            if (n == 2) nBil(18, 2);
            if (n == 3) nBil(21, 2);
            if (n == 4) nBil(17, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(14, 4);
            if (n == 7) nBil(11, 2);
            if (n == 8) nBil(9, 2);
        }
        else if (b == 3)
        {
            // Section 3 writes the same six pairs as section 5.
            if (n == 1) nBil(7, 2);
            if (n == 2) nBil(9, 2);
            if (n == 3) nBil(11, 4);
            if (n == 4) nBil(9, 2);
            if (n == 5) nBil(7, 4);
            if (n == 6) nBil(7, 4);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(7, 2);
            if (n == 2) nBil(9, 2);
            if (n == 3) nBil(11, 4);
            if (n == 4) nBil(14, 2);
            if (n == 5) nBil(17, 2);
            if (n == 6) nBil(14, 2);
            if (n == 7) nBil(11, 2);
            if (n == 8) nBil(9, 2);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(7, 2);
            if (n == 2) nBil(9, 2);
            if (n == 3) nBil(11, 4);
            if (n == 4) nBil(9, 2);
            if (n == 5) nBil(7, 4);
            if (n == 6) nBil(7, 4);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(7, 2);
            if (n == 2) nBil(9, 2);
            if (n == 3) nBil(11, 2);
            if (n == 4) nBil(11, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(17, 2);
            if (n == 7) nBil(14, 2);
            if (n == 8) nBil(11, 2);
            if (n == 9) nBil(9, 2);
        }
        else if (b == 7)
        {
            if (n == 1) nBil(7, 2);
            if (n == 2) nBil(9, 2);
            if (n == 3) nBil(11, 2);
            if (n == 4) nBil(11, 2);
            if (n == 5) nBil(9, 2);
            if (n == 6) nBil(7, 4);
            if (n == 7) nBil(7, 2);
            if (n == 8) nBil(7, 2);
        }
    }
}
