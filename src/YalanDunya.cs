/*
 * Loads lyrics and a per-section note sequence into the shared static fields of Saz whenever
 * Saz.grvS is 1, 2 or 3. Update polls grvS every frame and calls bilgiAl. On grvS 1, bilgiAl also
 * writes the lyrics and the section order. It then picks the current section, fills the note and
 * duration slots through notalariYukle and turNota, and adds 10 to grvS so each request loads only
 * once. turNota and nBil share the nn field, so nBil writes wherever turNota last pointed it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class YalanDunya : MonoBehaviour
{

    /// <summary>
    /// Slot index that turNota sets before each nBil call; nBil writes to whatever slot this holds.
    /// </summary>
    private int nn;
    public string tAdi;

    /// <summary>
    /// Sets the default name in tAdi when the component is constructed.
    /// </summary>
    public YalanDunya()
    {
        tAdi = "Yalan Dünya";
    }

    /// <summary>
    /// Only grvS values 1 to 3 trigger a load. Because bilgiAl adds 10, a value such as 2 becomes
    /// 12, and later frames skip until grvS is set back into range.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4)
        {
            bilgiAl();
        }
    }

    public void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Lists 33 section numbers to play in order, indexed by Saz.sycBlm. Entry 0 is 0,
            // which matches no branch in turNota, so that step leaves every slot at the filler
            // value 33.
            Saz.bolumPlani = new int[] { 0, 5, 6, 7, 8, 5, 6, 7, 9, 1, 2, 3, 4, 5, 6, 7, 8, 5, 6, 7, 9, 1, 2, 3, 4, 5, 6, 7, 8, 5, 6, 7, 9 };
        }

        // With grvS 3 the current section is kept and its notes are simply reloaded. With 1 or 2
        // the section is re-read from the plan; for example, sycBlm 9 gives bolumPlani[9] = 1.
        if (Saz.grvS == 3)
        {
        }
        else
        {
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }

        notalariYukle();
        // Moving grvS out of the 1 to 3 range stops Update from reloading on the next frame.
        Saz.grvS += 10;
    }

    public void notalariYukle()
    {
        // Fills slots 1 to 31, so Saz.nota and Saz.sure must hold at least 32 elements; slot 0 is
        // never written.
        for (int i = 1; i < 32; i++)
        {
            // Each slot is reset to 33 first, so slots the section does not define hold 33 rather
            // than values left from the previous section.
            Saz.nota[i] = 33;
            Saz.sure[i] = 33;
            turNota(Saz.gecerliBol, i);
        }
    }

    public void turBilgisi()
    {
        // The count 9 matches the sections 1 to 9 that turNota handles.
        Saz.blmAdt = 9;
        // Each lyric line ends with " W", and a lone " W" marks the gap between verses.
        Saz.tSoz = "Hep sen mi ağladın hep sen mi yandın W" + "Bende gülmedim yalan dünyada W" + "Sen beni gönlümce mutlu mu sandın W" + "Ömrümü boş yere çalan dünyada W" + " W" + "Sen ağladın canım ben ise yandım W" + "Dünyayı gönlümce olacak sandım W" + "Boş yere aldandım boşuna kandım W" + "İrengi gözümde solan dünyada W" + " W" + "Bilirim sevdiğim kusurun yoğdu W" + "Sana karşı benim hayalim çoğdu W" + "Felek bulut oldu üstüme yağdı W" + "Yaşları gözüme dolan dünyada W" + " W" + "Ne yemek ne içmek ne tadım kaldı W" + "Garip bülbül gibi feryadım kaldı W" + "Alamadım eyvah muradım kaldı W" + "Ben gidip ellere kalan dünyada W" + " W" + "NAKARAT W" + "Ah yalan dünyada yalan dünyada W" + "Yalandan yüzüme gülen dünyada";
    }

    /// <summary>
    /// Stores note value n and duration s in slot nn, so turNota must set nn before calling this.
    /// </summary>
    public void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Maps section b and slot n to one note and duration. Any pair not listed, including b = 0 or
    /// a slot past a section's last case, leaves the slot unchanged. For example, turNota(5, 5)
    /// calls nBil(7, 2), giving nota[5] = 7 and sure[5] = 2.
    /// </summary>
    public void turNota(int b, int n)
    {
        nn = n;
        if (b == 1)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(14, 1); }
            else if (n == 3) { nBil(17, 1); }
            else if (n == 4) { nBil(18, 2); }
            else if (n == 5) { nBil(18, 1); }
            else if (n == 6) { nBil(17, 1); }
            else if (n == 7) { nBil(17, 2); }
            else if (n == 8) { nBil(17, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
        }
        else if (b == 2)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(14, 1); }
            else if (n == 3) { nBil(17, 1); }
            else if (n == 4) { nBil(18, 2); }
            else if (n == 5) { nBil(18, 1); }
            else if (n == 6) { nBil(17, 1); }
            else if (n == 7) { nBil(17, 2); }
            else if (n == 8) { nBil(30, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
        }
        else if (b == 3)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(17, 1); }
            else if (n == 3) { nBil(18, 1); }
            else if (n == 4) { nBil(17, 2); }
            else if (n == 5) { nBil(14, 2); }
            else if (n == 6) { nBil(11, 1); }
            else if (n == 7) { nBil(10, 1); }
            else if (n == 8) { nBil(30, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
        }
        else if (b == 4)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(17, 1); }
            else if (n == 3) { nBil(17, 1); }
            else if (n == 4) { nBil(14, 1); }
            else if (n == 5) { nBil(11, 1); }
            else if (n == 6) { nBil(11, 1); }
            else if (n == 7) { nBil(10, 1); }
            else if (n == 8) { nBil(10, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
            else if (n == 11) { nBil(30, 2); }
        }
        else if (b == 5)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(10, 1); }
            else if (n == 3) { nBil(11, 1); }
            else if (n == 4) { nBil(10, 2); }
            else if (n == 5) { nBil(7, 2); }
            else if (n == 6) { nBil(4, 1); }
            else if (n == 7) { nBil(4, 1); }
            else if (n == 8) { nBil(30, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
        }
        else if (b == 6)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(10, 1); }
            else if (n == 3) { nBil(11, 1); }
            else if (n == 4) { nBil(7, 2); }
            else if (n == 5) { nBil(4, 2); }
            else if (n == 6) { nBil(1, 2); }
            else if (n == 7) { nBil(30, 2); }
            else if (n == 8) { nBil(30, 2); }
            else if (n == 9) { nBil(30, 2); }
        }
        else if (b == 7)
        {
            if (n == 1) { nBil(30, 2); }
            else if (n == 2) { nBil(7, 1); }
            else if (n == 3) { nBil(8, 1); }
            else if (n == 4) { nBil(7, 2); }
            else if (n == 5) { nBil(4, 2); }
            else if (n == 6) { nBil(1, 1); }
            else if (n == 7) { nBil(0, 1); }
            else if (n == 8) { nBil(30, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
        }
        else if (b == 8)
        {
            // Section 8 defines the most slots, twelve, while section 6 defines only nine; the
            // rest define ten or eleven.
            if (n == 1) { nBil(0, 1); }
            else if (n == 2) { nBil(1, 1); }
            else if (n == 3) { nBil(4, 2); }
            else if (n == 4) { nBil(1, 1); }
            else if (n == 5) { nBil(1, 1); }
            else if (n == 6) { nBil(7, 1); }
            else if (n == 7) { nBil(4, 1); }
            else if (n == 8) { nBil(1, 2); }
            else if (n == 9) { nBil(1, 1); }
            else if (n == 10) { nBil(0, 1); }
            else if (n == 11) { nBil(0, 2); }
            else if (n == 12) { nBil(30, 2); }
        }
        else if (b == 9)
        {
            if (n == 1) { nBil(1, 1); }
            else if (n == 2) { nBil(1, 1); }
            else if (n == 3) { nBil(7, 1); }
            else if (n == 4) { nBil(4, 1); }
            else if (n == 5) { nBil(1, 2); }
            else if (n == 6) { nBil(1, 1); }
            else if (n == 7) { nBil(0, 1); }
            else if (n == 8) { nBil(0, 2); }
            else if (n == 9) { nBil(30, 2); }
            else if (n == 10) { nBil(30, 2); }
            else if (n == 11) { nBil(30, 2); }
        }
    }
}
