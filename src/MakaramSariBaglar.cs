/*
 * Copies one six-section song into Saz's static fields whenever Saz.grvS is 1, 2 or 3. State 1
 * writes the lyrics, section count and play order. States 1 and 2 select the section at Saz.sycBlm
 * in that order. Every trigger rebuilds note slots 1 to 31, and adding 10 to grvS afterwards ends
 * the trigger.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MakaramSariBaglar : MonoBehaviour
{
    /// <summary>
    /// Carries the slot number from turNota to nBil between calls.
    /// </summary>
    private int nn;
    public string tAdi;
    public MakaramSariBaglar()
    {
        tAdi = "Makaram Sarı Bağlar";
    }
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS < 4)
        {
            bilgiAl();
        }
    }
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Index 0 holds 0 and selects no notes. From index 1 the order cycles
            // 3,4,3,4,5,6,3,4,1,2,1,2, so sycBlm 5 selects section 5 and sycBlm 9 selects section
            // 1.
            Saz.bolumPlani = new int[] { 0, 3, 4, 3, 4, 5, 6, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 3, 4, 1, 2, 1, 2, 3, 4, 3, 4, 5, 6, 3, 4 };
        }//-S
        // In state 3 the previously chosen gecerliBol is kept and its notes are reloaded.
        if (Saz.grvS == 3)
        {
            //türkü değiştirme
        }//-S
        else
        {
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }//-S
        notalariYukle();

        // Raising grvS to 11, 12 or 13 keeps Update from calling bilgiAl again on the next frame.
        Saz.grvS += 10;
    }
    public virtual void notalariYukle()
    {
        // Counting starts at 1 to match turNota's first case, so slot 0 keeps whatever it held
        // before.
        for (int a = 1; a < 32; a++)
        {
            // Both arrays get 33 first, so any slot the section does not define still holds that
            // value after turNota returns.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }//-N
    }
    //--TÜRKÜ BİLGİSİ--//
    public virtual void turBilgisi()
    {
        // Six sections, matching turNota's six branches and the largest value in bolumPlani.
        Saz.blmAdt = 6;
        // Lines are joined into one string with a W token after each. Entries holding only " W"
        // add a separator with no text.
        Saz.tSoz = "Makaram sarı bağlar lo W"
            + "Kız söyler gelin ağlar W"
            + "Niye ben ölmüş müyem lo W"
            + "Asiyem karalar bağlar W"
            + " W"
            + "(Tekrarlanan) W"
            + " W"
            + "Makarada ipliğim lo W"
            + "Asiyem benim kekliğim W"
            + "Hiç aklımdan gitmiyor lo W"
            + "Tenhalarda gezdiğim W"
            + " W"
            + "(Tekrarlanan) W"
            + " W"
            + "Sarı gülü derende lo W"
            + "İnsaf senin nerende W"
            + "Kabahat sende değil lo W"
            + "Sana gönül verende W"
            + " W"
            + "(Tekrarlanan bölüm) W"
            + "O perde o perde W"
            + "Zülfün yüzüne perde W"
            + "Devriyeler sardı da bizi W"
            + "Meğer kaderim böyle";
    }//-T
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }//-N
    //--TÜRKÜ NOTALARI--//
    public virtual void turNota(int b, int n)
    {
        // nBil reads this field instead of a parameter, so it has to be set before any nBil call
        // below.
        nn = n;
        if (b == 1)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(17, 2);
            else if (n == 5) nBil(17, 2);
            else if (n == 6) nBil(21, 1);
            else if (n == 7) nBil(17, 1);
            else if (n == 8) nBil(17, 1);
            else if (n == 9) nBil(14, 1);
            else if (n == 10) nBil(14, 2);
            else if (n == 11) nBil(17, 1);
            else if (n == 12) nBil(11, 1);
        }//1. BÖLÜM
        else if (b == 2)
        {
            // Sections 2 and 4 fill 14 slots, the most here. Section 2 ends with pitch 7, length 1
            // in slot 14, and slots 15 to 31 stay at 33.
            if (n == 1) nBil(17, 1);
            else if (n == 2) nBil(14, 1);
            else if (n == 3) nBil(14, 1);
            else if (n == 4) nBil(11, 1);
            else if (n == 5) nBil(11, 2);
            else if (n == 6) nBil(14, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(9, 2);
            else if (n == 13) nBil(11, 1);
            else if (n == 14) nBil(7, 1);
        }//2. BÖLÜM
        else if (b == 3)
        {
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(10, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(14, 2);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(17, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(14, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(11, 1);
            else if (n == 11) nBil(11, 1);
            else if (n == 12) nBil(14, 1);
            else if (n == 13) nBil(9, 1);
        }//3. BÖLÜM
        else if (b == 4)
        {
            if (n == 1) nBil(14, 1);
            else if (n == 2) nBil(11, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(9, 1);
            else if (n == 5) nBil(9, 1);
            else if (n == 6) nBil(9, 1);
            else if (n == 7) nBil(11, 1);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(11, 1);
            else if (n == 10) nBil(9, 1);
            else if (n == 11) nBil(9, 1);
            else if (n == 12) nBil(7, 1);
            else if (n == 13) nBil(7, 2);
            else if (n == 14) nBil(30, 2);
        }//4. BÖLÜM
        else if (b == 5)
        {
            if (n == 1) nBil(11, 1);
            else if (n == 2) nBil(9, 2);
            else if (n == 3) nBil(7, 1);
            else if (n == 4) nBil(7, 2);
            else if (n == 5) nBil(30, 2);
            else if (n == 6) nBil(11, 1);
            else if (n == 7) nBil(9, 2);
            else if (n == 8) nBil(7, 1);
            else if (n == 9) nBil(7, 2);
            else if (n == 10) nBil(30, 2);
        }//5. BÖLÜM
        else if (b == 6)
            if (n == 1) nBil(30, 2);
            else if (n == 2) nBil(9, 1);
            else if (n == 3) nBil(11, 1);
            else if (n == 4) nBil(14, 1);
            else if (n == 5) nBil(14, 2);
            else if (n == 6) nBil(30, 1);
            else if (n == 7) nBil(14, 1);
            else if (n == 8) nBil(11, 1);
            else if (n == 9) nBil(17, 1);
            else if (n == 10) nBil(14, 1);
            else if (n == 11) nBil(14, 2);
            else if (n == 12) nBil(30, 2);
    }//6. BÖLÜM
    //-N

    public virtual void Main() { }

}
