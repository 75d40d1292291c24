/*
 * Turns a shared request flag into a refill of the note tables for one song. Update checks
 * Saz.grvS every frame and calls bilgiAl when it is 1, 2 or 3. With 1 it first stores the lyrics,
 * the section count of 10 and the play order; unless the flag is 3 it then takes the section
 * number from the plan at step Saz.sycBlm. notalariYukle clears slots 1 to 31 to 33 and turNota
 * writes that section's notes through nBil using the shared nn field. Finally grvS is raised by 10
 * so the load is not repeated.
 */
using UnityEngine;

[System.Serializable]
public class Misket : MonoBehaviour
{
    /// <summary>
    /// Public and serialized, so an inspector value replaces this default.
    /// </summary>
    public string tAdi = "Misket";
    /// <summary>
    /// Current slot index; set by turNota and read by nBil, which takes no slot argument.
    /// </summary>
    int nn;

    public void Update()
    {
        // Adding 10 in bilgiAl moves grvS out of 1..3, so each request loads the tables once.
        if (Saz.grvS > 0 && Saz.grvS < 4)
            bilgiAl();
    }

    public void bilgiAl()
    {
        // Storing the plan only on grvS 1 means a grvS 2 request uses whichever plan is already in
        // Saz.
        if (Saz.grvS == 1)
        {
            turBilgisi();

            // 51 entries, so sycBlm must stay within 0..50. Entry 0 is 0 and matches no section,
            // leaving all slots at 33. Step 1 loads section 9, step 2 loads section 10, and
            // sections 1 to 5 appear once per pass through the middle of the plan.
            Saz.bolumPlani = new int[]
            {
                0, 9, 10, 9, 10, 7, 8, 6, 10, 7, 8, 6, 10, 1, 2, 3, 4, 5, 4, 5, 9, 10,
                9, 10, 7, 8, 6, 10, 7, 8, 6, 10, 1, 2, 3, 4, 5, 4, 5, 9, 10, 9, 10, 7,
                8, 6, 10, 7, 8, 6, 10
            };
        }
        // With grvS 3 gecerliBol is not touched here, so the section it already holds is the one
        // loaded.
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        // Runs for every accepted grvS value after the section has been chosen.
        notalariYukle();
        // A request of 1, 2 or 3 becomes 11, 12 or 13.
        Saz.grvS += 10;
    }

    public void notalariYukle()
    {
        // Slot 0 is skipped; Saz.nota and Saz.sure need at least 32 entries. The longest sections
        // here use 20 slots, leaving 21 to 31 at 33.
        for (int a = 1; a < 32; a++)
        {
            // Clearing each slot first keeps notes of a longer earlier section from lingering
            // after the last note of a shorter one.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            // Called once per slot, so turNota tests one slot number per call and nBil writes at
            // most one pair each time.
            turNota(Saz.gecerliBol, a);
        }
    }

    public void turBilgisi()
    {
        // Matches the highest section number in turNota, 10.
        Saz.blmAdt = 10;
        // Lines end in a single W marker, while the last line of each verse ends in WW; the final
        // line has no marker.
        Saz.tSoz = "Güvercin uçuverdi W" +
                    "Kanadın açıverdi W" +
                    "El oğlu değil mi W" +
                    "Sevdi de kaçıverdi WW" +
                    "A benim aslan yarim W" +
                    "Duvara yaslan yarim W" +
                    "Duvar cefa götürmez W" +
                    "Sineme yaslan yarim WW" +
                    "Güvercinim uyur mu W" +
                    "Çağırsam uyanır mı W" +
                    "Yar orada ben burda W" +
                    "Buna can dayanır mı WW" +
                    "A benim hacı yarim W" +
                    "Başımın tacı yarim W" +
                    "Eller bana acımaz W" +
                    "Sen bari acı yarim";
    }

    /// <summary>
    /// Stores pitch n and length s at slot nn.
    /// </summary>
    public void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    public void turNota(int b, int n)
    {
        // Slot numbers a section does not list, and section numbers outside 1..10, write nothing
        // and leave 33.
        nn = n;
        if (b == 1)
        {
            // Section 1 fills slots 1 to 20; from slot 11 on it alternates 17 and 30, each with
            // length 2.
            if (n == 1) nBil(17, 1);
            else if (n == 2) nBil(18, 1);
            else if (n == 3) nBil(21, 2);
            else if (n == 4) nBil(21, 2);
            else if (n == 5) nBil(21, 1);
            else if (n == 6) nBil(23, 1);
            else if (n == 7) nBil(21, 1);
            else if (n == 8) nBil(18, 1);
            else if (n == 9) nBil(18, 1);
            else if (n == 10) nBil(17, 1);
            else if (n == 11) nBil(17, 2);
            else if (n == 12) nBil(30, 2);
            else if (n == 13) nBil(17, 2);
            else if (n == 14) nBil(30, 2);
            else if (n == 15) nBil(17, 2);
            else if (n == 16) nBil(30, 2);
            else if (n == 17) nBil(17, 2);
            else if (n == 18) nBil(30, 2);
            else if (n == 19) nBil(17, 2);
            else if (n == 20) nBil(30, 2);
        }
        else if (b == 2)
        {
            // Section 2 fills 18 slots and ends with three 30 values of length 2.
            if (n == 1) nBil(16, 2);
            else if (n == 2) nBil(17, 2);
            else if (n == 3) nBil(18, 3);
            else if (n == 4) nBil(17, 1);
            else if (n == 5) nBil(17, 3);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(14, 3);
            else if (n == 8) nBil(18, 1);
            else if (n == 9) nBil(17, 2);
            else if (n == 10) nBil(14, 2);
            else if (n == 11) nBil(14, 1);
            else if (n == 12) nBil(11, 1);
            else if (n == 13) nBil(11, 1);
            else if (n == 14) nBil(10, 1);
            else if (n == 15) nBil(10, 2);
            else if (n == 16) nBil(30, 2);
            else if (n == 17) nBil(30, 2);
            else if (n == 18) nBil(30, 2);
        }
        else if (b == 3)
        {
            // Section 3 fills 20 slots; for example slot 15 gets 4 with length 1 and slot 16 gets
            // 3 with length 1.
            if (n == 1) nBil(14, 2);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(11, 2);
            else if (n == 5) nBil(11, 1);
            else if (n == 6) nBil(10, 1);
            else if (n == 7) nBil(10, 2);
            else if (n == 8) nBil(30, 2);
            else if (n == 9) nBil(30, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(7, 2);
            else if (n == 12) nBil(10, 1);
            else if (n == 13) nBil(7, 1);
            else if (n == 14) nBil(7, 2);
            else if (n == 15) nBil(4, 1);
            else if (n == 16) nBil(3, 1);
            else if (n == 17) nBil(3, 2);
            else if (n == 18) nBil(30, 2);
            else if (n == 19) nBil(3, 2);
            else if (n == 20) nBil(30, 2);
        }
        else if (b == 4)
        {
            // Section 4 fills 17 slots.
            if (n == 1) nBil(19, 2);
            else if (n == 2) nBil(20, 2);
            else if (n == 3) nBil(18, 2);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(18, 2);
            else if (n == 6) nBil(20, 2);
            else if (n == 7) nBil(18, 2);
            else if (n == 8) nBil(17, 2);
            else if (n == 9) nBil(14, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(13, 1);
            else if (n == 12) nBil(14, 1);
            else if (n == 13) nBil(17, 2);
            else if (n == 14) nBil(14, 2);
            else if (n == 15) nBil(17, 2);
            else if (n == 16) nBil(30, 2);
            else if (n == 17) nBil(30, 2);
        }
        else if (b == 5)
        {
            // Section 5 fills 20 slots, the last five all 30 with length 2.
            if (n == 1) nBil(13, 2);
            else if (n == 2) nBil(14, 2);
            else if (n == 3) nBil(10, 3);
            else if (n == 4) nBil(10, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(13, 1);
            else if (n == 7) nBil(10, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(7, 3);
            else if (n == 10) nBil(10, 1);
            else if (n == 11) nBil(7, 1);
            else if (n == 12) nBil(4, 1);
            else if (n == 13) nBil(4, 1);
            else if (n == 14) nBil(3, 1);
            else if (n == 15) nBil(3, 2);
            else if (n == 16) nBil(30, 2);
            else if (n == 17) nBil(30, 2);
            else if (n == 18) nBil(30, 2);
            else if (n == 19) nBil(30, 2);
            else if (n == 20) nBil(30, 2);
        }
        else if (b == 6)
        {
            // Section 6 fills 13 slots, every length 1 or 2.
            if (n == 1) nBil(13, 1);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(14, 2);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(13, 1);
            else if (n == 9) nBil(10, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(13, 2);
            else if (n == 12) nBil(10, 1);
            else if (n == 13) nBil(7, 1);
        }
        else if (b == 7)
        {
            // Section 7 fills 13 slots; slots 1 to 12 are the same as in section 9, which then
            // goes on to 14 slots.
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(13, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(13, 1);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(13, 1);
            else if (n == 10) nBil(10, 1);
            else if (n == 11) nBil(14, 1);
            else if (n == 12) nBil(13, 2);
            else if (n == 13) nBil(30, 2);
        }
        else if (b == 8)
        {
            // Section 8 repeats slots 1 to 11 of section 6 but ends at slot 12 with 30.
            if (n == 1) nBil(13, 1);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(14, 2);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(13, 1);
            else if (n == 9) nBil(10, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(13, 2);
            else if (n == 12) nBil(30, 2);
        }
        else if (b == 9)
        {
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(13, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(14, 1);
            else if (n == 6) nBil(13, 1);
            else if (n == 7) nBil(14, 2);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(13, 1);
            else if (n == 10) nBil(10, 1);
            else if (n == 11) nBil(14, 1);
            else if (n == 12) nBil(13, 2);
            else if (n == 13) nBil(10, 1);
            else if (n == 14) nBil(7, 1);
        }
        else if (b == 10)
        {
            // Section 10, loaded at step 2 and after each 6 in the plan, fills 12 slots and ends
            // with 30 at length 2.
            if (n == 1) nBil(7, 2);
            else if (n == 2) nBil(7, 1);
            else if (n == 3) nBil(10, 1);
            else if (n == 4) nBil(11, 2);
            else if (n == 5) nBil(10, 1);
            else if (n == 6) nBil(7, 1);
            else if (n == 7) nBil(7, 1);
            else if (n == 8) nBil(4, 1);
            else if (n == 9) nBil(4, 1);
            else if (n == 10) nBil(3, 1);
            else if (n == 11) nBil(3, 2);
            else if (n == 12) nBil(30, 2);
        }
    }
}
