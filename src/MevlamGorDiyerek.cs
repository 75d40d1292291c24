/*
 * Plays one song by filling shared note and duration tables on the static Saz class, in the same
 * way as the other song components. Each frame Update watches Saz.grvS, and while it is 1, 2 or 3
 * it calls bilgiAl once. A value of 1 also writes the lyrics, the section count and the play order
 * into Saz. bilgiAl then picks a section number and has notalariYukle rewrite slots 1 to 31
 * through turNota and nBil, which share the nn field. Adding 10 to grvS at the end stops further
 * calls until grvS is set back into 1..3.
 */
using UnityEngine;

[System.Serializable]
public class MevlamGorDiyerek : MonoBehaviour
{
    /// <summary>
    /// Slot index shared between turNota and nBil; turNota must set it before calling nBil, because
    /// nBil takes the slot from this field and not from a parameter.
    /// </summary>
    int nn;
    /// <summary>
    /// Unity serializes this public field, so a value set in the inspector replaces this
    /// initializer.
    /// </summary>
    public string tAdi = "Mevlam Gör Diyerek İki Göz Vermiş";

    public void Update()
    {
        // Only 1, 2 and 3 start a load; since bilgiAl always adds 10, grvS leaves this range and
        // the tables are written once per request rather than every frame.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }

    /// <summary>
    /// With grvS 1 the song data and play order are set first, so the plan lookup below reads this
    /// song's plan and not whatever Saz held before.
    /// </summary>
    public void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();

            // Entry k is the section played at step k; entry 0 is 0, which matches no branch in
            // turNota, so if sycBlm is 0 every slot keeps the reset value 33. At sycBlm 1 the
            // entry is 11, loading section 11. The array has 55 entries, so sycBlm must stay
            // within 0..54.
            Saz.bolumPlani = new int[]
            {
                0, 11, 7, 11, 7, 8, 9, 10, 12, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12,
                11, 7, 11, 7, 8, 9, 10, 12, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12,
                11, 7, 11, 7, 8, 9, 10, 12
            };
        }
        // With grvS 3 gecerliBol is left as it is, so whatever section number was already stored
        // there is loaded instead of the plan's entry.
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        // Runs for all three grvS values, after gecerliBol has been settled.
        notalariYukle();
        // 1, 2 or 3 becomes 11, 12 or 13, which fails the check in Update.
        Saz.grvS += 10;
    }

    public void notalariYukle()
    {
        // Slot 0 is never written, and Saz.nota and Saz.sure must each hold at least 32 entries.
        for (int a = 1; a < 32; a++)
        {
            // Every slot is first set to 33 so that slots past the section's last note do not keep
            // values from the previously loaded section.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public void turBilgisi()
    {
        // Matches the highest section number handled in turNota, which is 12.
        Saz.blmAdt = 12;
        // Each lyric line ends with a W marker, and a lone " W" entry stands between the three
        // verses.
        Saz.tSoz = "Mevlam gör diyerek iki göz vermiş W" +
                    "Bilmem ağlasam mı ağlamasam mı W" +
                    "Dura dura bir sel oldum erenler W" +
                    "Bilmem çağlasam mı çağlamasam mı W" +
                    " W" +
                    "Yoksulun sırtından doyan doyana W" +
                    "Bunu gören yürek nasıl dayana W" +
                    "Yiğit muhtaç olmuş kuru soğana W" +
                    "Bilmem söylesem mi söylemesem mi W" +
                    " W" +
                    "Mahzuni Şerif'im dindir acını W" +
                    "Bazı acılardan al ilacını W" +
                    "Pir Sultanlar gibi darağacını W" +
                    "Bilmem boylasam mı boylamasam mı";
    }

    /// <summary>
    /// Writes pitch n and length s into slot nn; it relies on turNota having set nn to the slot
    /// being filled.
    /// </summary>
    public void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public void turNota(int b, int n)
    {
        // Stores the slot so nBil knows where to write; b values outside 1..12 or slot numbers a
        // section does not list fall through every branch and leave the slot at 33.
        nn = n;
        if (b == 1)
        {
            // Section 1 fills slots 1 to 7, for example slot 4 gets 23 with length 2; slots 8 to
            // 31 keep 33.
            if (n == 1) nBil(20, 1);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(23, 2);
            else if (n == 5) nBil(23, 2);
            else if (n == 6) nBil(23, 2);
            else if (n == 7) nBil(21, 1);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(21, 2);
            else if (n == 2) nBil(26, 1);
            else if (n == 3) nBil(26, 1);
            else if (n == 4) nBil(25, 1);
            else if (n == 5) nBil(25, 1);
            else if (n == 6) nBil(23, 1);
            else if (n == 7) nBil(23, 2);
            else if (n == 8) nBil(21, 1);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(21, 1);
            else if (n == 2) nBil(20, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(23, 1);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(20, 1);
            else if (n == 8) nBil(20, 2);
            else if (n == 9) nBil(30, 1);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(20, 1);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(23, 1);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(20, 1);
            else if (n == 8) nBil(20, 2);
            else if (n == 9) nBil(30, 1);
        }
        else if (b == 5)
        {
            if (n == 1) nBil(20, 1);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(23, 1);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(20, 1);
            else if (n == 8) nBil(20, 2);
            else if (n == 9) nBil(17, 1);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(17, 2);
            else if (n == 2) nBil(21, 1);
            else if (n == 3) nBil(21, 1);
            else if (n == 4) nBil(20, 1);
            else if (n == 5) nBil(20, 1);
            else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(17, 2);
            else if (n == 8) nBil(14, 1);
        }
        else if (b == 7)
        {
            if (n == 1) nBil(17, 1);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(18, 1);
            else if (n == 5) nBil(17, 1);
            else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(14, 2);
            else if (n == 9) nBil(11, 1);
        }
        else if (b == 8)
        {
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(11, 2);
            else if (n == 9) nBil(9, 1);
        }
        else if (b == 9)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(9, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(9, 1);
            else if (n == 8) nBil(9, 2);
            else if (n == 9) nBil(7, 1);
        }
        else if (b == 10)
        {
            if (n == 1) nBil(9, 1);
            else if (n == 2) nBil(7, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(11, 1);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(9, 1);
            else if (n == 7) nBil(7, 1);
            else if (n == 8) nBil(7, 2);
            else if (n == 9) nBil(30, 1);
        }
        else if (b == 11)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(17, 2);
            else if (n == 7) nBil(14, 1);
        }
        else if (b == 12)
        {
            // Section 12 is the shortest, filling only slots 1 to 6 and ending with the value 30.
            if (n == 1) nBil(7, 2);
            else if (n == 2) nBil(7, 1);
            else if (n == 3) nBil(7, 2);
            else if (n == 4) nBil(7, 2);
            else if (n == 5) nBil(7, 2);
            else if (n == 6) nBil(30, 1);
        }
    }
}
