/*
 * Loads one section of this song's notes into the static Saz arrays each time Saz.grvS is set to
 * 1, 2 or 3. Update polls grvS and calls bilgiAl. On 1, bilgiAl also publishes the lyrics and the
 * section order. It then picks the section and fills Saz.nota and Saz.sure through notalariYukle,
 * turNota and nBil, and finally adds 10 to grvS.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class GerizlerBasinda : MonoBehaviour
{
    public String tAdi;
    /// <summary>
    /// Slot that turNota stores before it calls nBil; nBil has no slot parameter and writes
    /// wherever nn points.
    /// </summary>
    private int nn;
    public GerizlerBasinda()
    {
        tAdi = "Gerizler Başında";
    }
    public virtual void Update()
    {
        // bilgiAl lifts grvS to 11, 12 or 13, so this fires once per request until grvS is set
        // back into 1..3.
        if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
    }
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Element 0 matches no section. Sections 3 and 4 alternate in runs of eight, and 1 and
            // 2 in runs of four. sycBlm must stay within 0..32 or the lookup below throws.
            Saz.bolumPlani = new int[] { 0, 3, 4, 3, 4, 3, 4, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 3, 4, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 3, 4, 3, 4 };
        }
        // At 3 the existing gecerliBol is used unchanged.
        if (Saz.grvS == 3)
        {
        }
        else
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        notalariYukle();
        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        // Slots 1 to 31 are reset to 33, then overwritten where the section has a note. Section 1
        // sets 11 notes, so slots 12 to 31 keep 33; slot 0 is never touched.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 4;
        Saz.tSoz = "Gerizler başında hoplayamadım aman aman\tW"
        + "Döküldü cephanelerim toplayamadım\tW"
        + "Düşman galip geldi haklayamadım aman aman\tW"
        + "Amanında aman efeler öldürmen beni\tW"
        + "Güzelde cemilenin yoluna soldurman beni\tW"
        + "W"
        + "Mahkemenin önünden eğildim geçtim aman aman\tW"
        + "Sol yanımdan kurşun yedim bayıldım düştüm\tW"
        + "Ahpab düşman oldu ben buna şaştım aman aman\tW"
        + "Amanında aman efeler öldürmen beni\tW"
        + "Güzelde cemilenin yoluna soldurman beni";
    }
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    public virtual void turNota(int b, int n)
    {
        nn = n;
        // The b == 4 branch has no braces, but each else binds to the nearest if, so its whole
        // chain stays inside that branch.
        if (b == 1)
        {
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(13, 1); else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(17, 2); else if (n == 5) nBil(17, 2); else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(20, 2); else if (n == 8) nBil(17, 1); else if (n == 9) nBil(17, 2);
            else if (n == 10) nBil(17, 1); else if (n == 11) nBil(14, 1);
        }
        else if (b == 2)
        {
            if (n == 1) nBil(14, 1); else if (n == 2) nBil(17, 2); else if (n == 3) nBil(13, 1);
            else if (n == 4) nBil(14, 1); else if (n == 5) nBil(10, 1); else if (n == 6) nBil(10, 2);
            else if (n == 7) nBil(11, 1); else if (n == 8) nBil(10, 1); else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(14, 1); else if (n == 11) nBil(10, 1); else if (n == 12) nBil(7, 1);
            else if (n == 13) nBil(7, 1); else if (n == 14) nBil(4, 1);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(10, 1); else if (n == 2) nBil(11, 2); else if (n == 3) nBil(10, 1);
            else if (n == 4) nBil(10, 1); else if (n == 5) nBil(7, 1); else if (n == 6) nBil(7, 1);
            else if (n == 7) nBil(4, 1); else if (n == 8) nBil(10, 1); else if (n == 9) nBil(7, 1);
            else if (n == 10) nBil(10, 1); else if (n == 11) nBil(4, 1); else if (n == 12) nBil(1, 1);
            else if (n == 13) nBil(0, 1); else if (n == 14) nBil(0, 2);
        }
        else if (b == 4)
            if (n == 1) nBil(0, 1); else if (n == 2) nBil(1, 1); else if (n == 3) nBil(4, 1);
            else if (n == 4) nBil(1, 1); else if (n == 5) nBil(1, 1);
            else if (n == 6) nBil(0, 1);
            else if (n == 7) nBil(1, 1);
            else if (n == 8) nBil(0, 1);
            else if (n == 9) nBil(0, 2);
            else if (n == 10) nBil(30, 2);
            else if (n == 11) nBil(0, 2);
            else if (n == 12) nBil(0, 2);
    }
    public virtual void Main()
    {
    }
}
