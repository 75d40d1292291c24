/*
 * Loads one song's sections into the shared Saz note tables on request, as the other song
 * components do. Update polls Saz.grvS and runs bilgiAl once when it is 1, 2 or 3, after which
 * grvS is raised by 10. A value of 1 also stores the lyrics, a section count of 7 and the play
 * order. The section number comes from the plan at Saz.sycBlm unless grvS is 3, and notalariYukle
 * resets slots 1 to 31 before turNota and nBil write that section's pitches and lengths.
 */
using UnityEngine;

[System.Serializable]
public class NarAgaciNarsizOlurmu : MonoBehaviour
{
    /// <summary>
    /// Serialized public field; an inspector value overrides this string.
    /// </summary>
    public string tAdi = "Nar Ağacı Narsız Olur mu";
    /// <summary>
    /// Slot index passed from turNota to nBil through the instance.
    /// </summary>
    int nn;

    public void Update()
    {
        // Any grvS outside 1..3 leaves the tables untouched.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }

    public void bilgiAl()
    {
        // Text and play order are written only for grvS 1; grvS 2 looks up the plan already in
        // Saz.
        if (Saz.grvS == 1)
        {
            turBilgisi();

            // 45 entries, so sycBlm must stay within 0..44. Entry 0 is 0, which turNota does not
            // handle, so every slot stays 33. Section 7 follows each of sections 3, 4 and 5, and
            // also follows 6.
            Saz.bolumPlani = new int[]
            {
                0, 6, 7, 6, 7, 1, 2, 1, 2, 
                6, 7, 6, 7, 1, 2, 1, 2,
                5, 7, 3, 7, 5, 7, 4, 7, 
                1, 2, 1, 2, 
                6, 7, 6, 7, 1, 2, 1, 2, 
                5, 7, 3, 7, 5, 7, 4, 7
            };
        }
        // With grvS 3 the lookup is skipped, and the section already in gecerliBol is loaded.
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        notalariYukle();
        // Lifts grvS to 11..13 so Update stops calling bilgiAl.
        Saz.grvS += 10;
    }

    public void notalariYukle()
    {
        // Fills slots 1 to 31; the longest sections here, 3 and 4, use 15 slots, so 16 to 31
        // always stay 33.
        for (int a = 1; a < 32; a++)
        {
            // Resetting before each write leaves 33 in every slot the section leaves out.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public void turBilgisi()
    {
        // Matches the largest section number in turNota, 7.
        Saz.blmAdt = 7;
        // Lines end in W, verse breaks are a bare "W" entry with no space, and one line carries
        // two spaces before its marker.
        Saz.tSoz = "Nar ağacı narsız olur mu W" +
                    "Yiğit olan yiğit yarsız olur mu W" +
                    "Yiğit olan güzel yarsız olur mu W" +
                    "Benim gönlüm sensiz olur mu W" +
                    "W" +
                    "Gülüm gel yarim gel salınaraktan W" +
                    "Bir su doldur ver ırmaktan W" +
                    "Kurtulurum belki sana yalvarmaktan W" +
                    "W" +
                    "Nar ağacı ulam ulam W" +
                    "Yar yitirdim gülüm nerelerde bulam W" +
                    "Yar yitirdim güzel nerelerde bulam W" +
                    "Kırk güzel içinde gözlerinden bilem  W" +
                    "W" +
                    "Gülüm gel yarim gel salınaraktan W" +
                    "Bir su doldur ver ırmaktan W" +
                    "Kurtulurum belki sana yalvarmaktan ";
    }

    /// <summary>
    /// Puts pitch n and length s at slot nn.
    /// </summary>
    public void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public void turNota(int b, int n)
    {
        // Section numbers outside 1..7 fall through and leave all slots at 33.
        nn = n;
        if (b == 1)
        {
            // Section 1 fills 9 slots; slots 1, 6 and 8 hold 30 with length 2.
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(30, 2);
            else if (n == 7) nBil(17, 2);
            else if (n == 8) nBil(30, 2);
            else if (n == 9) nBil(17, 2);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 2);
            else if (n == 3) nBil(30, 2);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(14, 2);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(11, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(14, 2);
        }
        else if (b == 3)
        {
            // Sections 3 and 4 each fill 15 slots and match from slot 6 to slot 15.
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(21, 1);
            else if (n == 5) nBil(20, 1);
            else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(17, 1);
            else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(11, 1);
            else if (n == 13) nBil(11, 1);
            else if (n == 14) nBil(9, 1);
            else if (n == 15) nBil(7, 1);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(20, 1);
            else if (n == 3) nBil(21, 1);
            else if (n == 4) nBil(21, 1);
            else if (n == 5) nBil(20, 1);
            else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(11, 1);
            else if (n == 13) nBil(11, 1);
            else if (n == 14) nBil(9, 1);
            else if (n == 15) nBil(7, 1);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(30, 2);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(9, 1);
            else if (n == 9) nBil(11, 2);
            else if (n == 10) nBil(9, 1);
            else if (n == 11) nBil(7, 1);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(9, 1);
            else if (n == 10) nBil(11, 2);
            else if (n == 11) nBil(11, 1);
            else if (n == 12) nBil(9, 1);
        }
        else if (b == 7)
        {
            // Section 7 fills 11 slots; slots 10 and 11 are both 30 with length 2.
            if (n == 1) nBil(7, 2);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(9, 2);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(7, 1);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(7, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(30, 2);
        }
    }
}
