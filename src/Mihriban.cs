/*
 * Loads the notes for one song into the shared Saz tables, working the same way as the other song
 * components. Update polls Saz.grvS each frame and calls bilgiAl while it lies in 1..3. For grvS 1
 * the song text, section count and play order are stored first, then the current section number is
 * chosen from the plan unless grvS is 3. notalariYukle rewrites slots 1 to 31 of Saz.nota and
 * Saz.sure through turNota, and grvS is raised by 10 so the load happens once.
 */
using UnityEngine;

[System.Serializable]
public class Mihriban : MonoBehaviour
{
    /// <summary>
    /// Holds the slot being written; turNota sets it and nBil reads it, so the two must be called
    /// in that order.
    /// </summary>
    int nn;
    /// <summary>
    /// As a serialized public field, an inspector value takes precedence over this initializer.
    /// </summary>
    public string tAdi = "Mihriban";

    public void Update()
    {
        // grvS values of 0 or 4 and above do nothing, so the component idles until grvS is put
        // into 1..3.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }

    public void bilgiAl()
    {
        // Only the first load of the song stores its text and play order; grvS 2 reuses the plan
        // already in Saz.
        if (Saz.grvS == 1)
        {
            turBilgisi();

            // 53 entries, so valid steps are 0..52; entry 0 is 0 and loads no notes, leaving all
            // slots at 33. Sections 3 to 9 repeat as a run, and 1 to 5 appear twice between those
            // runs.
            Saz.bolumPlani = new int[]
            {
                0, 3, 4, 5, 6, 7, 8, 9,
                3, 4, 5, 6, 7, 8, 9,
                1, 2, 3, 4, 5,
                3, 4, 5, 6, 7, 8, 9,
                3, 4, 5, 6, 7, 8, 9,
                1, 2, 3, 4, 5,
                3, 4, 5, 6, 7, 8, 9,
                3, 4, 5, 6, 7, 8, 9
            };
        }
        // grvS 3 skips the lookup, so the section already in gecerliBol is reloaded.
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        notalariYukle();
        // Moves grvS to 11, 12 or 13, outside the range Update reacts to.
        Saz.grvS += 10;
    }

    public void notalariYukle()
    {
        // Slots 1 to 31 only; the tables need at least 32 entries for index 31.
        for (int a = 1; a < 32; a++)
        {
            // The reset to 33 leaves a known value in every slot the chosen section does not fill.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public void turBilgisi()
    {
        // Equals the largest section number turNota handles here, 9.
        Saz.blmAdt = 9;
        // Lines end in W, verses are split by a lone " W", and the text ends with a trailing space
        // instead of a marker.
        Saz.tSoz = "Sarı saçlarına deli gönlümü W" +
                    "Bağlamışım çözülmüyor Mihriban W" +
                    "Ayrılıktan zor belleme ölümü W" +
                    "Görmeyince sezilmiyor Mihriban W" +
                    " W" +
                    "Yar deyince kalem elden düşüyor W" +
                    "Gözlerim görmüyor aklım şaşıyor W" +
                    "Lambada titreyen alev üşüyor W" +
                    "Aşk kağıda yazılmıyor Mihriban W" +
                    " W" +
                    "Tabiplerde ilaç yoktur yarama W" +
                    "Aşk deyince ötesini arama W" +
                    "Her nesnenin bir bitimi var ama W" +
                    "Aşka hudut çizilmiyor Mihriban ";
    }

    /// <summary>
    /// Writes pitch n and length s at slot nn.
    /// </summary>
    public void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public void turNota(int b, int n)
    {
        // Section numbers other than 1..9 match no branch, so the slots stay at 33.
        nn = n;
        if (b == 1)
        {
            // Section 1 fills slots 1 to 7; for example slot 7 gets 23 with length 3.
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(23, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(23, 2);
            else if (n == 5) nBil(23, 2);
            else if (n == 6) nBil(23, 1);
            else if (n == 7) nBil(23, 3);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(23, 1);
            else if (n == 2) nBil(23, 3);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(21, 1);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(18, 1);
            else if (n == 7) nBil(23, 4);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(23, 1);
            else if (n == 3) nBil(23, 1);
            else if (n == 4) nBil(24, 1);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(21, 2);
            else if (n == 7) nBil(23, 1);
            else if (n == 8) nBil(18, 1);
            else if (n == 9) nBil(18, 2);
        }
        else if (b == 4)
        {
            if (n == 1) nBil(21, 1);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(18, 1);
            else if (n == 6) nBil(18, 1);
            else if (n == 7) nBil(17, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(30, 4);
        }
        else if (b == 5)
        {
            // Section 5 fills only slots 1 to 6, starting and ending with 30 at length 4.
            if (n == 1) nBil(30, 4);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(30, 4);
        }
        else if (b == 6)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(21, 1);
            else if (n == 5) nBil(17, 1);
            else if (n == 6) nBil(17, 2);
            else if (n == 7) nBil(18, 1);
            else if (n == 8) nBil(18, 1);
            else if (n == 9) nBil(14, 2);
        }
        else if (b == 7)
        {
            if (n == 1) nBil(17, 1);
            else if (n == 2) nBil(17, 1);
            else if (n == 3) nBil(11, 2);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(17, 1);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(30, 4);
        }
        else if (b == 8)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(8, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(8, 1);
            else if (n == 9) nBil(30, 4);
        }
        else if (b == 9)
        {
            // Section 9 fills slots 1 to 9, the last one being 30 at length 4.
            if (n == 1) nBil(8, 1);
            else if (n == 2) nBil(8, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(7, 1);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(8, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(30, 4);
        }
    }
}
