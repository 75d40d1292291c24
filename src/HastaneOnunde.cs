/// <summary>
/// Loads one song's note data into the shared Saz state, following the same steps as HarmandanGel
/// but with six sections. Update calls bilgiAl whenever Saz.grvS is 1, 2 or 3, and bilgiAl adds 10
/// afterwards so each request is served once. A value of 1 also sets the lyrics, the section count
/// and a 31-entry section order. Values 1 and 2 pick Saz.gecerliBol from that order at Saz.sycBlm,
/// and 3 reuses the current section. notalariYukle then resets slots 1 to 31 and fills them from
/// turNota.
/// </summary>
[System.Serializable]
public class HastaneOnunde : UnityEngine.MonoBehaviour
{
	public string tAdi;

	/// <summary>
	/// Slot index that turNota sets before each nBil call. nBil writes to whatever slot it holds.
	/// </summary>
	private int nn;

	public HastaneOnunde()
	{
		this.tAdi = "Hastane Önünde İncir Ağacı";
	}

	public virtual void Update()
	{
		if (Saz.grvS > 0 && Saz.grvS < 4) bilgiAl();
	}

	public virtual void bilgiAl()
	{
		if (Saz.grvS == 1) {
			turBilgisi();
			// 31 entries, so Saz.sycBlm must stay in 0 to 30. Entry 0 is section 0, which has no
			// branch in turNota and leaves all slots at 33. For example, sycBlm 7 selects section
			// 1.
			Saz.bolumPlani = new int[] {
				0,
				4,
				5,
				6,
				4,
				5,
				6,
				1,
				2,
				3,
				1,
				2,
				3,
				4,
				5,
				6,
				4,
				5,
				6,
				1,
				2,
				3,
				1,
				2,
				3,
				4,
				5,
				6,
				4,
				5,
				6
			};
		}
		// With grvS 3, gecerliBol keeps its earlier value, so the same section's notes are written
		// again.
		if (Saz.grvS == 3) {
		} else {
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		this.notalariYukle();
		// The result, 11 to 13, falls outside Update's 1 to 3 test, so bilgiAl does not run again
		// until grvS is reset.
		Saz.grvS = Saz.grvS + 10;
	}

	public virtual void notalariYukle()
	{
		// Section 4 defines 10 notes, so after this loop slots 1 to 10 hold its values and slots
		// 11 to 31 hold 33. Slot 0 is never touched.
		for (int a = 1; a < 32; ++a) {
			Saz.nota[a] = 33;
			Saz.@sure[a] = 33;
			turNota(Saz.gecerliBol, a);
		}
	}

	public virtual void turBilgisi()
	{
		// Equals the number of sections, 1 to 6, that turNota defines.
		Saz.blmAdt = 6;
		Saz.tSoz = "Hastane önünde incir ağacı anem ağacı W" + "Doktor bulamadı bana ilacı anem ilacı W" + "Baştabip geliyor zehirden acı anem vay acı WW" + "Garip kaldım yüreğime dert oldu anem dert oldu W" + "Ellerin vatanı bana yurt oldu anem yurt oldu WW" + "Mezarımı kazın bayıra düze anem vay düze W" + "Yönünü çevirin sıladan yüze anem vay yüze W" + "Benden selam söylen sevdiğimize sevdiğimize WW" + "Başını koysun karalar bağlasın anem bağlasın W" + "Gurbet elde kaldım diye ağlasın anem ağlasın";
	}

	public virtual void nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.@sure[nn] = s;
	}

	public virtual void turNota(int b, int n)
	{
		// A slot number with no branch in the chosen section keeps the 33 written by
		// notalariYukle.
		nn = n;
		if (b == 1) {
			if (n == 1) {
				nBil(30, 2);
			} else if (n == 2) {
				nBil(7, 1);
			} else if (n == 3) {
				nBil(10, 1);
			} else if (n == 4) {
				nBil(11, 2);
			} else if (n == 5) {
				nBil(11, 2);
			} else if (n == 6) {
				nBil(11, 1);
			} else if (n == 7) {
				nBil(14, 1);
			} else if (n == 8) {
				nBil(17, 2);
			}
		} else if (b == 2) {
			if (n == 1) {
				nBil(17, 1);
			} else if (n == 2) {
				nBil(17, 1);
			} else if (n == 3) {
				nBil(14, 2);
			} else if (n == 4) {
				nBil(14, 1);
			} else if (n == 5) {
				nBil(11, 1);
			} else if (n == 6) {
				nBil(14, 1);
			} else if (n == 7) {
				nBil(10, 1);
			} else if (n == 8) {
				nBil(11, 2);
			} else if (n == 9) {
				nBil(30, 2);
			}
		} else if (b == 3) {
			if (n == 1) {
				nBil(17, 1);
			} else if (n == 2) {
				nBil(17, 2);
			} else if (n == 3) {
				nBil(14, 1);
			} else if (n == 4) {
				nBil(14, 1);
			} else if (n == 5) {
				nBil(11, 1);
			} else if (n == 6) {
				nBil(14, 1);
			} else if (n == 7) {
				nBil(10, 1);
			} else if (n == 8) {
				nBil(11, 2);
			} else if (n == 9) {
				nBil(30, 2);
			}
		} else if (b == 4) {
			if (n == 1) {
				nBil(30, 2);
			} else if (n == 2) {
				nBil(17, 1);
			} else if (n == 3) {
				nBil(18, 1);
			} else if (n == 4) {
				nBil(18, 1);
			} else if (n == 5) {
				nBil(17, 1);
			} else if (n == 6) {
				nBil(21, 1);
			} else if (n == 7) {
				nBil(17, 1);
			} else if (n == 8) {
				nBil(17, 1);
			} else if (n == 9) {
				nBil(17, 2);
			} else if (n == 10) {
				nBil(14, 1);
			}
		} else if (b == 5) {
			if (n == 1) {
				nBil(14, 1);
			} else if (n == 2) {
				nBil(11, 1);
			} else if (n == 3) {
				nBil(14, 1);
			} else if (n == 4) {
				nBil(10, 1);
			} else if (n == 5) {
				nBil(11, 1);
			} else if (n == 6) {
				nBil(10, 1);
			} else if (n == 7) {
				nBil(11, 2);
			} else if (n == 8) {
				nBil(8, 1);
			} else if (n == 9) {
				nBil(7, 1);
			} else if (n == 10) {
				nBil(4, 2);
			}
		} else if (b == 6) {
			if (n == 1) {
				nBil(7, 1);
			} else if (n == 2) {
				nBil(8, 2);
			} else if (n == 3) {
				nBil(11, 1);
			} else if (n == 4) {
				nBil(8, 1);
			} else if (n == 5) {
				nBil(7, 1);
			} else if (n == 6) {
				nBil(8, 1);
			} else if (n == 7) {
				nBil(7, 1);
			} else if (n == 8) {
				nBil(7, 2);
			} else if (n == 9) {
				nBil(30, 2);
			}
		}
	}

	public virtual void Main()
	{
	}
}
