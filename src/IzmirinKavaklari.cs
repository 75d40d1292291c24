/*
 * Supplies the note data for one song to the shared Saz fields. Each frame, Update checks
 * Saz.grvS, and a value of 1, 2 or 3 runs bilgiAl once. On 1 only, bilgiAl installs the
 * five-section count, the lyric text and the section order. It then chooses the section to play
 * and rewrites nota and sure slots 1 to 31 for it. Adding 10 to grvS at the end takes it out of
 * the range that triggers loading.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class IzmirinKavaklari : MonoBehaviour
{
    public string tAdi = "İzmirin Kavakları";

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
            // Section order with 27 entries, so sycBlm must stay between 0 and 26. After the
            // leading 0 it plays 3, 4, 5 twice, then 1, 2, 1, 2, repeats that block, and ends with
            // 3, 4, 5 twice.
            global::Saz.bolumPlani = new int[]
            {
                0, 3, 4, 5, 3, 4, 5, 1, 2, 1,
                2, 3, 4, 5, 3, 4, 5, 1, 2, 1,
                2, 3, 4, 5, 3, 4, 5
            };
        }

        if (global::Saz.grvS != 3)
        {
            // Example: with sycBlm 7 this reads entry 7, which is 1, so section 1 is loaded.
            global::Saz.gecerliBol = global::Saz.bolumPlani[global::Saz.sycBlm];
        }

        notalariYukle();
        global::Saz.grvS += 10;
    }

    public virtual void notalariYukle()
    {
        for (int i = 1; i < 32; i++)
        {
            global::Saz.nota[i] = 33;
            global::Saz.sure[i] = 33;
            turNota(global::Saz.gecerliBol, i);
        }
    }

    public virtual void turBilgisi()
    {
        global::Saz.blmAdt = 5;
        // A W follows each lyric line except the last, and the entry holding only W sits between
        // the two verses.
        global::Saz.tSoz = "İzmirin kavakları W"
            + "Dökülür yaprakları W"
            + "Bize de derler çakıcı W"
            + "Yar fidan boylum W"
            + "Yıkarız konakları W"
            + "W"
            + "Selvim senden uzun yok W"
            + "Yaprağında üzüm yok W"
            + "Gamalıda zeybek vuruldu  W"
            + "Yar fidan boylum W"
            + "Çakıcıya sözüm yok";
    }

    public virtual void nBil(int n, int s)
    {
        // Writes to the slot held in nn rather than to a parameter, so the result is right only
        // after turNota has stored the slot number.
        global::Saz.nota[nn] = n;
        global::Saz.sure[nn] = s;
    }

    public virtual void turNota(int b, int n)
    {
        // Each call writes at most one slot. For section 2, n from 1 to 15 each get a pair, while
        // n from 16 to 31 match nothing and keep the 33 set by notalariYukle. A section number
        // outside 1 to 5 writes nothing.
        nn = n;

        if (b == 1)
        {
            if (n == 1) nBil(30, 2);
            if (n == 2) nBil(10, 1);
            if (n == 3) nBil(10, 1);
            if (n == 4) nBil(10, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(11, 2);
            if (n == 7) nBil(10, 1);
            if (n == 8) nBil(7, 1);
            if (n == 9) nBil(4, 2);
            if (n == 10) nBil(30, 2);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(30, 2);
            if (n == 2) nBil(20, 1);
            if (n == 3) nBil(21, 1);
            if (n == 4) nBil(21, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(17, 2);
            if (n == 7) nBil(20, 2);
            if (n == 8) nBil(21, 1);
            if (n == 9) nBil(21, 1);
            if (n == 10) nBil(20, 1);
            if (n == 11) nBil(17, 1);
            if (n == 12) nBil(14, 2);
            if (n == 13) nBil(30, 2);
            if (n == 14) nBil(30, 2);
            if (n == 15) nBil(30, 2);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(21, 1);
            if (n == 2) nBil(21, 2);
            if (n == 3) nBil(21, 1);
            if (n == 4) nBil(21, 2);
            if (n == 5) nBil(14, 2);
            if (n == 6) nBil(17, 2);
            if (n == 7) nBil(20, 2);
            if (n == 8) nBil(21, 1);
            if (n == 9) nBil(21, 1);
            if (n == 10) nBil(20, 1);
            if (n == 11) nBil(18, 1);
            if (n == 12) nBil(17, 1);
            if (n == 13) nBil(17, 1);
            if (n == 14) nBil(14, 2);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(14, 3);
            if (n == 2) nBil(17, 1);
            if (n == 3) nBil(18, 2);
            if (n == 4) nBil(17, 1);
            if (n == 5) nBil(14, 1);
            if (n == 6) nBil(14, 1);
            if (n == 7) nBil(11, 1);
            if (n == 8) nBil(11, 1);
            if (n == 9) nBil(10, 1);
            if (n == 10) nBil(17, 2);
            if (n == 11) nBil(30, 2);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(30, 2);
            if (n == 2) nBil(14, 1);
            if (n == 3) nBil(17, 1);
            if (n == 4) nBil(18, 2);
            if (n == 5) nBil(17, 1);
            if (n == 6) nBil(14, 1);
            if (n == 7) nBil(14, 2);
            if (n == 8) nBil(11, 1);
            if (n == 9) nBil(10, 1);
            if (n == 10) nBil(10, 1);
            if (n == 11) nBil(11, 1);
            if (n == 12) nBil(14, 2);
            if (n == 13) nBil(11, 1);
            if (n == 14) nBil(10, 1);
            if (n == 15) nBil(10, 2);
            if (n == 16) nBil(30, 2);
            if (n == 17) nBil(30, 2);
            if (n == 18) nBil(30, 2);
            if (n == 19) nBil(30, 2);
        }
    }
}
