/*
 * Loads one song's notes into the shared static Saz fields when Saz.grvS holds a request from 1 to
 * 3. Request 1 also stores the lyrics, a section count of 10 and a 43-entry play order. Requests 1
 * and 2 pick the current section from that order at Saz.sycBlm, while request 3 keeps the section
 * already in Saz.gecerliBol. The section is written into slots 1 to 31 of Saz.nota and Saz.sure,
 * after which grvS is raised by 10. Within a load, turNota hands the slot number to nBil through
 * the field nn.
 */
using System;
using UnityEngine;

[Serializable]
public class KerimogluZeybegi : MonoBehaviour
{
    /// <summary>
    /// Slot index shared by turNota, which sets it to the slot being filled, and nBil, which writes
    /// there.
    /// </summary>
    private int nn;
    /// <summary>
    /// Public on a serialized MonoBehaviour, so the Unity inspector can replace this initial value.
    /// </summary>
    public string tAdi = "Kerimoğlu Zeybeği";
    /// <summary>
    /// Unity calls this every frame. It only acts while a request of 1, 2 or 3 is pending, and
    /// bilgiAl moves grvS past 3 so the request is not handled twice.
    /// </summary>
    public virtual void Update()
    {
        if (Saz.grvS > 0 && Saz.grvS <= 3)
        {
            bilgiAl();
        }
    }

    /// <summary>
    /// Only request 1 rebuilds the play order. Requests 2 and 3 index whatever array Saz.bolumPlani
    /// already holds, so that array must have been set beforehand.
    /// </summary>
    public virtual void bilgiAl()
    {
        if (Saz.grvS == 1)
        {
            turBilgisi();
            // Play order, valid for sycBlm 0 to 42. Entry 0 is 0. Six-entry blocks follow: 8, 9,
            // 10, 8, 9, 10; then 1, 2, 3, 1, 2, 3; then 4, 5, 6, 7, 5, 6. These repeat so the
            // order ends with the 8, 9, 10 block. For example, sycBlm 13 gives section 4, and
            // sycBlm 16 gives section 7, which occurs only twice.
            Saz.bolumPlani = new int[]
            {
                0,
                8,
                9,
                10,
                8,
                9,
                10,
                1,
                2,
                3,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                5,
                6,
                8,
                9,
                10,
                8,
                9,
                10,
                1,
                2,
                3,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                5,
                6,
                8,
                9,
                10,
                8,
                9,
                10
            };
        }

        // Request 3 reloads the section in Saz.gecerliBol unchanged. Other requests look it up,
        // and sycBlm 0 gives section 0, which writes no slots and leaves all 31 at 33.
        if (Saz.grvS == 3)
        {

        }
        else
            Saz.gecerliBol = (Saz.bolumPlani[Saz.sycBlm]);

        notalariYukle();
        // Turns 1, 2 or 3 into 11, 12 or 13 so the next frame's Update ignores it.
        Saz.grvS += 10;
    }

    /// <summary>
    /// Every slot from 1 to 31 is reset to 33 before turNota may overwrite it, so both arrays need
    /// at least 32 elements. The longest section, 8, sets 19 slots, so slots 20 to 31 always end at
    /// 33.
    /// </summary>
    public virtual void notalariYukle()
    {
        for (var a = 1; a <= 31; a++)
        {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// The count of 10 matches the ten branches of turNota and the highest section number in the
    /// play order. Lyric lines each end in W.
    /// </summary>
    public virtual void turBilgisi()
    {
        Saz.blmAdt = 10;
        Saz.tSoz = ("Haydi ülen de ülen de W" + "Karadağların sandalı da sandalı W" + "Al ganlara boyanmış W" + "Kerimoğlu'nun her yanı da her yanı W" + " W" + "Öf aman da aman da W" + "Şu dağlarda geyik kalmadı W" + "Oyna ülen de goca arabım sen oyna W" + "Senden başka yiğit kalmadı");
    }

    /// <summary>
    /// Writes value n and length s at slot nn, so it depends on turNota having set nn just before.
    /// </summary>
    public virtual void nBil(int n, int s)
    {
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Stores slot n of section b through nBil. Sections 1 to 10 define 13, 11, 14, 14, 13, 14, 14,
    /// 19, 13 and 16 slots. Any other b or n writes nothing, and the slot keeps 33. For example,
    /// turNota(6, 4) stores 9 with length 2 in slot 4.
    /// </summary>
    public virtual void turNota(int b, int n)
    {
        nn = n;
        // Section 1 writes value 30 with length 4 into slots 11 to 13 explicitly, so those slots
        // differ from slots 14 to 31, which keep 33.
        if (b == 1)
        {
            if (n == 1)
            {
                nBil(17, 3);
            }
            else if (n == 2)
            {
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(20, 2);
            }
            else if (n == 4)
            {
                nBil(21, 2);
            }
            else if (n == 5)
            {
                nBil(23, 2);
            }
            else if (n == 6)
            {
                nBil(23, 2);
            }
            else if (n == 7)
            {
                nBil(25, 2);
            }
            else if (n == 8)
            {
                nBil(23, 1);
            }
            else if (n == 9)
            {
                nBil(25, 1);
            }
            else if (n == 10)
            {
                nBil(23, 4);
            }
            else if (n == 11)
            {
                nBil(30, 4);
            }
            else if (n == 12)
            {
                nBil(30, 4);
            }
            else if (n == 13)
            {
                nBil(30, 4);
            }
        }
        else if (b == 2)
        {
            // Section 2 sets 11 slots and ends with value 14 at length 4, with no trailing
            // value-30 slots.
            if (n == 1)
            {
                nBil(23, 1);
            }
            else if (n == 2)
            {
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(23, 1);
            }
            else if (n == 4)
            {
                nBil(25, 1);
            }
            else if (n == 5)
            {
                nBil(23, 1);
            }
            else if (n == 6)
            {
                nBil(25, 1);
            }
            else if (n == 7)
            {
                nBil(21, 2);
            }
            else if (n == 8)
            {
                nBil(20, 2);
            }
            else if (n == 9)
            {
                nBil(20, 1);
            }
            else if (n == 10)
            {
                nBil(17, 1);
            }
            else if (n == 11)
            {
                nBil(14, 4);
            }
        }
        else if (b == 3)
        {
            // Section 3 sets 14 slots, the last three of them value 30 with length 4.
            if (n == 1)
            {
                nBil(21, 3);
            }
            else if (n == 2)
            {
                nBil(21, 1);
            }
            else if (n == 3)
            {
                nBil(21, 2);
            }
            else if (n == 4)
            {
                nBil(20, 2);
            }
            else if (n == 5)
            {
                nBil(20, 2);
            }
            else if (n == 6)
            {
                nBil(17, 2);
            }
            else if (n == 7)
            {
                nBil(21, 1);
            }
            else if (n == 8)
            {
                nBil(20, 1);
            }
            else if (n == 9)
            {
                nBil(17, 1);
            }
            else if (n == 10)
            {
                nBil(20, 1);
            }
            else if (n == 11)
            {
                nBil(17, 4);
            }
            else if (n == 12)
            {
                nBil(30, 4);
            }
            else if (n == 13)
            {
                nBil(30, 4);
            }
            else if (n == 14)
            {
                nBil(30, 4);
            }
        }
        else if (b == 4)
        {
            // Section 4 sets 14 slots. Its slots 4 to 14 are identical to those of section 7; only
            // slots 1 to 3 differ.
            if (n == 1)
            {
                nBil(14, 2);
            }
            else if (n == 2)
            {
                nBil(14, 1);
            }
            else if (n == 3)
            {
                nBil(23, 1);
            }
            else if (n == 4)
            {
                nBil(21, 2);
            }
            else if (n == 5)
            {
                nBil(18, 2);
            }
            else if (n == 6)
            {
                nBil(17, 2);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(11, 2);
            }
            else if (n == 9)
            {
                nBil(9, 2);
            }
            else if (n == 10)
            {
                nBil(11, 2);
            }
            else if (n == 11)
            {
                nBil(14, 2);
            }
            else if (n == 12)
            {
                nBil(17, 4);
            }
            else if (n == 13)
            {
                nBil(30, 4);
            }
            else if (n == 14)
            {
                nBil(30, 4);
            }
        }
        else if (b == 5)
        {
            // Section 5 sets 13 slots, all of length 1 except slot 13, which stores value 4 with
            // length 4.
            if (n == 1)
            {
                nBil(18, 1);
            }
            else if (n == 2)
            {
                nBil(17, 1);
            }
            else if (n == 3)
            {
                nBil(18, 1);
            }
            else if (n == 4)
            {
                nBil(21, 1);
            }
            else if (n == 5)
            {
                nBil(18, 1);
            }
            else if (n == 6)
            {
                nBil(17, 1);
            }
            else if (n == 7)
            {
                nBil(14, 1);
            }
            else if (n == 8)
            {
                nBil(17, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(11, 1);
            }
            else if (n == 11)
            {
                nBil(9, 1);
            }
            else if (n == 12)
            {
                nBil(7, 1);
            }
            else if (n == 13)
            {
                nBil(4, 4);
            }
        }
        else if (b == 6)
        {
            // Section 6 sets 14 slots, ending with three slots of value 30 at length 4.
            if (n == 1)
            {
                nBil(11, 3);
            }
            else if (n == 2)
            {
                nBil(11, 1);
            }
            else if (n == 3)
            {
                nBil(11, 2);
            }
            else if (n == 4)
            {
                nBil(9, 2);
            }
            else if (n == 5)
            {
                nBil(9, 2);
            }
            else if (n == 6)
            {
                nBil(7, 2);
            }
            else if (n == 7)
            {
                nBil(11, 1);
            }
            else if (n == 8)
            {
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(7, 1);
            }
            else if (n == 10)
            {
                nBil(9, 1);
            }
            else if (n == 11)
            {
                nBil(7, 4);
            }
            else if (n == 12)
            {
                nBil(30, 4);
            }
            else if (n == 13)
            {
                nBil(30, 4);
            }
            else if (n == 14)
            {
                nBil(30, 4);
            }
        }
        else if (b == 7)
        {
            // Section 7 repeats section 4 from slot 4 on. Slots 1 to 3 here hold 23, 23, 23 with
            // lengths 1, 2, 1, where section 4 holds 14, 14, 23 with lengths 2, 1, 1.
            if (n == 1)
            {
                nBil(23, 1);
            }
            else if (n == 2)
            {
                nBil(23, 2);
            }
            else if (n == 3)
            {
                nBil(23, 1);
            }
            else if (n == 4)
            {
                nBil(21, 2);
            }
            else if (n == 5)
            {
                nBil(18, 2);
            }
            else if (n == 6)
            {
                nBil(17, 2);
            }
            else if (n == 7)
            {
                nBil(14, 2);
            }
            else if (n == 8)
            {
                nBil(11, 2);
            }
            else if (n == 9)
            {
                nBil(9, 2);
            }
            else if (n == 10)
            {
                nBil(11, 2);
            }
            else if (n == 11)
            {
                nBil(14, 2);
            }
            else if (n == 12)
            {
                nBil(17, 4);
            }
            else if (n == 13)
            {
                nBil(30, 4);
            }
            else if (n == 14)
            {
                nBil(30, 4);
            }
        }
        else if (b == 8)
        {
            // Section 8 is the longest, with 19 slots. Slots 18 and 19 hold value 30 at length 4,
            // and slots 20 to 31 stay 33.
            if (n == 1)
            {
                nBil(11, 2);
            }
            else if (n == 2)
            {
                nBil(17, 1);
            }
            else if (n == 3)
            {
                nBil(17, 1);
            }
            else if (n == 4)
            {
                nBil(17, 2);
            }
            else if (n == 5)
            {
                nBil(11, 2);
            }
            else if (n == 6)
            {
                nBil(14, 1);
            }
            else if (n == 7)
            {
                nBil(11, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(17, 1);
            }
            else if (n == 10)
            {
                nBil(11, 2);
            }
            else if (n == 11)
            {
                nBil(9, 1);
            }
            else if (n == 12)
            {
                nBil(7, 1);
            }
            else if (n == 13)
            {
                nBil(11, 1);
            }
            else if (n == 14)
            {
                nBil(9, 1);
            }
            else if (n == 15)
            {
                nBil(11, 1);
            }
            else if (n == 16)
            {
                nBil(14, 1);
            }
            else if (n == 17)
            {
                nBil(17, 4);
            }
            else if (n == 18)
            {
                nBil(30, 4);
            }
            else if (n == 19)
            {
                nBil(30, 4);
            }
        }
        else if (b == 9)
        {
            // Section 9 sets 13 slots, all of length 1 except slot 13, which stores 7 with length
            // 4.
            if (n == 1)
            {
                nBil(17, 1);
            }
            else if (n == 2)
            {
                nBil(14, 1);
            }
            else if (n == 3)
            {
                nBil(17, 1);
            }
            else if (n == 4)
            {
                nBil(18, 1);
            }
            else if (n == 5)
            {
                nBil(21, 1);
            }
            else if (n == 6)
            {
                nBil(18, 1);
            }
            else if (n == 7)
            {
                nBil(17, 1);
            }
            else if (n == 8)
            {
                nBil(14, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(14, 1);
            }
            else if (n == 11)
            {
                nBil(11, 1);
            }
            else if (n == 12)
            {
                nBil(9, 1);
            }
            else if (n == 13)
            {
                nBil(7, 4);
            }
        }
        else if (b == 10)
        {
            // Section 10 sets 16 slots, the last three of which are value 30 at length 4. For
            // example, turNota(10, 3) stores 11 with length 4 in slot 3.
            if (n == 1)
            {
                nBil(7, 1);
            }
            else if (n == 2)
            {
                nBil(9, 1);
            }
            else if (n == 3)
            {
                nBil(11, 4);
            }
            else if (n == 4)
            {
                nBil(9, 1);
            }
            else if (n == 5)
            {
                nBil(7, 1);
            }
            else if (n == 6)
            {
                nBil(9, 1);
            }
            else if (n == 7)
            {
                nBil(7, 1);
            }
            else if (n == 8)
            {
                nBil(9, 1);
            }
            else if (n == 9)
            {
                nBil(11, 1);
            }
            else if (n == 10)
            {
                nBil(9, 1);
            }
            else if (n == 11)
            {
                nBil(7, 1);
            }
            else if (n == 12)
            {
                nBil(4, 2);
            }
            else if (n == 13)
            {
                nBil(7, 4);
            }
            else if (n == 14)
            {
                nBil(30, 4);
            }
            else if (n == 15)
            {
                nBil(30, 4);
            }
            else if (n == 16)
            {
                nBil(30, 4);
            }
        }
    }

    public virtual void Main()
    {
    }

}
