/*
 * Provides one song's lyrics, section plan and note sections to the static Saz fields, one section
 * at a time. Update polls Saz.grvS and runs bilgiAl while it is 1 to 3. On 1, bilgiAl also sets
 * the lyrics and plan, and on 3 it keeps the current gecerliBol. It fills Saz.nota and Saz.sure
 * via notalariYukle, turNota and nBil, then adds 10 to grvS so the same request is not served
 * twice.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class GonlumAtaslara : MonoBehaviour
{
    public String tAdi;
    /// <summary>
    /// Slot index carried from turNota into nBil.
    /// </summary>
    private int nn;
    public GonlumAtaslara()
    {
        tAdi = "Gönlüm Ataşlara Yandı Gidiyor";
    }
    public virtual void Update()
    {
        // The 1..3 window matches the values bilgiAl handles. Its own +10 moves grvS out of it.
        if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
    }
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // The plan has 23 entries, so sycBlm must stay within 0..22. After entry 0, which
            // matches no section, 3,4,5 runs twice, then 1,2 followed by 3,4,5 twice, and the
            // pattern repeats.
            Saz.bolumPlani = new int[] { 0, 3, 4, 5, 3, 4, 5, 1, 2, 3, 4, 5, 3, 4, 5, 1, 2, 3, 4, 5, 3, 4, 5 };
        }
        // For grvS 1 or 2 the section comes from the plan. For 3 it stays as previously set.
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
        // Covers slots 1 to 31 only. Every slot starts at 33, and slots past the section's last
        // note keep 33; section 4 fills 17, leaving 18 to 31.
        for (int a = 1; a < 32; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 5;
        // blmAdt above is 5, matching sections 1 to 5 in turNota. The lyric string separates lines
        // with W and verses with " W".
        Saz.tSoz = "Ben bu yıl yarimden ayrı düşeli W"
        + "Her günüm bir yıla döndü gidiyor W"
        + "Gine zindan oldu dünya başıma W"
        + " W"
        + "Uzaktır yolların dolandım geldim W"
        + "Tatlıdır dillerin bağlandım kaldım W"
        + "Günahım boynuna işte ben öldüm W"
        + " W"
        + "Hayal meyal olmuş şu bizim eller W"
        + "Dostun bahçesinde açılmış güller W"
        + "Her sabah her seher öter bülbüller W"
        + " W"
        + "Gönlüm ataşlara yandı gidiyor W"
        + "Ömrüm boş hayale kandı gidiyor";
    }
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }
    public virtual void turNota(int b, int n)
    {
        nn = n;
        // Every section begins with note code 30, sure 2, and ends on a note with sure 4. Sections
        // 3 and 4 share their last six notes: codes 7, 4, 7, 10, 7, 4 with sure values 2, 1, 1, 1,
        // 1, 4.
        if (b == 1)
        {
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(17, 1); else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 1); else if (n == 5) nBil(17, 3); else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(17, 3); else if (n == 8) nBil(17, 1); else if (n == 9) nBil(17, 3);
            else if (n == 10) nBil(17, 1); else if (n == 11) nBil(18, 1); else if (n == 12) nBil(21, 1);
            else if (n == 13) nBil(18, 1);
            else if (n == 14) nBil(17, 4);
        }
        else if (b == 2)
        {
            // Section 2 sets 15 notes.
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(17, 1); else if (n == 3) nBil(18, 1);
            else if (n == 4) nBil(14, 2); else if (n == 5) nBil(17, 2); else if (n == 6) nBil(11, 2);
            else if (n == 7) nBil(14, 1); else if (n == 8) nBil(10, 1); else if (n == 9) nBil(10, 2);
            else if (n == 10) nBil(11, 1); else if (n == 11) nBil(7, 1); else if (n == 12) nBil(7, 2);
            else if (n == 13) nBil(11, 1); else if (n == 14) nBil(10, 1); else if (n == 15) nBil(10, 4);
        }
        else if (b == 3)
        {
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(17, 1); else if (n == 3) nBil(17, 1);
            else if (n == 4) nBil(17, 1); else if (n == 5) nBil(17, 1);
            else if (n == 6) nBil(17, 2);
            else if (n == 7) nBil(14, 2); else if (n == 8) nBil(14, 2); else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(10, 1); else if (n == 11) nBil(7, 2); else if (n == 12) nBil(4, 1);
            else if (n == 13) nBil(7, 1); else if (n == 14) nBil(10, 1);
            else if (n == 15) nBil(7, 1); else if (n == 16) nBil(4, 4);
        }
        else if (b == 4)
        {
            // Section 4 is the longest at 17 notes. Section 5 below sets 14 and ends with code 0,
            // sure 4.
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(11, 1); else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(11, 1); else if (n == 5) nBil(11, 1); else if (n == 6) nBil(11, 2);
            else if (n == 7) nBil(10, 1); else if (n == 8) nBil(11, 1); else if (n == 9) nBil(14, 2);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(10, 1); else if (n == 12) nBil(7, 2); else if (n == 13) nBil(4, 1);
            else if (n == 14) nBil(7, 1); else if (n == 15) nBil(10, 1); else if (n == 16) nBil(7, 1);
            else if (n == 17) nBil(4, 4);
        }
        else if (b == 5)
            if (n == 1) nBil(30, 2); else if (n == 2) nBil(1, 1); else if (n == 3) nBil(4, 1);
            else if (n == 4) nBil(4, 1); else if (n == 5) nBil(4, 3);
            else if (n == 6) nBil(4, 1); else if (n == 7) nBil(4, 3); else if (n == 8) nBil(4, 1);
            else if (n == 9) nBil(1, 1); else if (n == 10) nBil(7, 2); else if (n == 11) nBil(0, 2);
            else if (n == 12) nBil(1, 1); else if (n == 13) nBil(0, 1); else if (n == 14) nBil(0, 4);
    }
    public virtual void Main()
    {
    }
}
