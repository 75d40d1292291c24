/// <summary>
/// Loads one song's note data into the shared Saz state when Saz.grvS asks for it. Each frame
/// Update checks grvS, and a value of 1, 2 or 3 makes bilgiAl run. On 1 it first sets the lyrics,
/// the section count and the section order. On 1 or 2 it takes the current section from bolumPlani
/// at index Saz.sycBlm, while on 3 it keeps the previous gecerliBol. notalariYukle then rewrites
/// slots 1 to 31 of Saz.nota and Saz.sure from the tables in turNota, and grvS is raised by 10.
/// </summary>
[System.Serializable]
public class HarmandanGel : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Slot index shared between turNota and nBil. turNota must set it before calling nBil, since
	/// nBil writes to whatever slot it holds.
	/// </summary>
	private int nn;

	public string tAdi;

	public HarmandanGel()
	{
		this.tAdi = "Harmandan Gel Harmandan";
	}

	public virtual void Update()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
	}

	public virtual void bilgiAl()
	{
		if (Saz.grvS == 1) {
			turBilgisi();
			// Entry 0 is section 0, which has no branch in turNota, so it leaves every slot at 33.
			// Entries 1 to 26 give the song's order, e.g. sycBlm 5 selects section 5.
			Saz.bolumPlani = new int[] {
				0,
				3,
				4,
				3,
				4,
				5,
				3,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				4,
				5,
				3,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				4,
				5,
				3
			};
		}
		if (Saz.grvS == 3) {
		} else {
			// bolumPlani holds 27 entries here, so Saz.sycBlm must stay in 0 to 26 or this throws
			// IndexOutOfRangeException.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// Raising grvS to 11, 12 or 13 puts it outside the 1 to 3 range that Update tests, so each
		// request loads only once.
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Each slot from 1 to 31 is reset to 33 and then overwritten only where turNota has an
		// entry. For example, section 3 defines 11 notes, so slots 12 to 31 keep 33. Slot 0 is
		// never written.
		for (int a = 1; a < 32; ++a) {
			Saz.nota[a] = 33;
			Saz.@sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		// Matches the five sections, 1 to 5, that turNota defines.
		Saz.blmAdt = 5;
		Saz.tSoz = "Yeşilırmak akıyor W" + "Karadenize doğru W" + "Yar Allahın seversen W" + "Yarın gel bize doğru W" + " W" + "Evleri gedikte yar W" + "Gözün var Fadikte yar W" + "Yoksa günahmı ettik W" + "Öpeyim dedikte yar W" + " W" + "Sandık üstünde sandık W" + "Baştan ayağa yandık W" + "Sana gönül bağladık W" + "İnsan evladı sandık W" + " W" + "Evleri iki katlı W" + "O yar geliyor atlı W" + "Kazası Almus amma W" + "Vilayeti Tokatlı W" + " W" + "NAKARAT W" + "Harmandan gel harmandan W" + "Kız kaçalım ormandan W" + "Sevdalık çeke çeke W" + "Yar kesildim dermandan ";
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.@sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// Stores the slot for nBil. A section or slot without a branch leaves the values from
		// notalariYukle untouched.
		nn = n;
		if (b == 1) {
			if (n == 1) {
				nBil(14, 1);
			} else if (n == 2) {
				nBil(17, 1);
			} else if (n == 3) {
				nBil(17, 1);
			} else if (n == 4) {
				nBil(11, 1);
			} else if (n == 5) {
				nBil(14, 4);
			} else if (n == 6) {
				nBil(14, 1);
			} else if (n == 7) {
				nBil(17, 1);
			} else if (n == 8) {
				nBil(17, 1);
			} else if (n == 9) {
				nBil(11, 1);
			} else if (n == 10) {
				nBil(14, 1);
			} else if (n == 11) {
				nBil(9, 1);
			} else if (n == 12) {
				nBil(11, 2);
			}
		} else if (b == 2) {
			if (n == 1) {
				nBil(17, 1);
			} else if (n == 2) {
				nBil(14, 1);
			} else if (n == 3) {
				nBil(17, 1);
			} else if (n == 4) {
				nBil(11, 1);
			} else if (n == 5) {
				nBil(14, 4);
			} else if (n == 6) {
				nBil(14, 1);
			} else if (n == 7) {
				nBil(17, 1);
			} else if (n == 8) {
				nBil(17, 1);
			} else if (n == 9) {
				nBil(11, 1);
			} else if (n == 10) {
				nBil(14, 1);
			} else if (n == 11) {
				nBil(9, 1);
			} else if (n == 12) {
				nBil(11, 2);
			}
		} else if (b == 3) {
			if (n == 1) {
				nBil(11, 2);
			} else if (n == 2) {
				nBil(11, 1);
			} else if (n == 3) {
				nBil(11, 1);
			} else if (n == 4) {
				nBil(9, 3);
			} else if (n == 5) {
				nBil(9, 1);
			} else if (n == 6) {
				nBil(11, 1);
			} else if (n == 7) {
				nBil(9, 1);
			} else if (n == 8) {
				nBil(11, 1);
			} else if (n == 9) {
				nBil(7, 1);
			} else if (n == 10) {
				nBil(7, 2);
			} else if (n == 11) {
				nBil(7, 2);
			}
		} else if (b == 4) {
			if (n == 1) {
				nBil(11, 1);
			} else if (n == 2) {
				nBil(9, 1);
			} else if (n == 3) {
				nBil(11, 1);
			} else if (n == 4) {
				nBil(11, 1);
			} else if (n == 5) {
				nBil(9, 3);
			} else if (n == 6) {
				nBil(9, 1);
			} else if (n == 7) {
				nBil(11, 1);
			} else if (n == 8) {
				nBil(9, 1);
			} else if (n == 9) {
				nBil(11, 1);
			} else if (n == 10) {
				nBil(7, 1);
			} else if (n == 11) {
				nBil(7, 2);
			} else if (n == 12) {
				nBil(7, 2);
			}
		} else if (b == 5) {
			if (n == 1) {
				nBil(11, 1);
			} else if (n == 2) {
				nBil(9, 1);
			} else if (n == 3) {
				nBil(11, 1);
			} else if (n == 4) {
				nBil(11, 1);
			} else if (n == 5) {
				nBil(9, 3);
			} else if (n == 6) {
				nBil(9, 1);
			} else if (n == 7) {
				nBil(11, 1);
			} else if (n == 8) {
				nBil(9, 1);
			} else if (n == 9) {
				nBil(11, 1);
			} else if (n == 10) {
				nBil(7, 1);
			} else if (n == 11) {
				nBil(7, 2);
			} else if (n == 12) {
				nBil(14, 2);
			}
		}
	}

	public virtual void Main()
	{
	}
}
