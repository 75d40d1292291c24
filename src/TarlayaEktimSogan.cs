/*
 * Loads one song's data into the shared Saz fields when Saz.grvS asks for it. Update checks that
 * value every frame. bilgiAl may install the lyrics, the section count and the section plan, and
 * then picks the current section. notalariYukle fills slots 1 to 31 of Saz.nota and Saz.sure
 * through turNota and nBil, and finally the request value is moved out of range.
 */
using UnityEngine;

[System.Serializable]


public class TarlayaEktimSogan : MonoBehaviour
{

private int nn;

public string tAdi;

public TarlayaEktimSogan()
{
this.tAdi = "Tarlaya Ektim Soğan";
}

public virtual new void Update()
{

// Only requests 1 to 3 start a load, and bilgiAl adds 10 afterwards, so the following frames skip
// it.
if (Saz.grvS > 0 && Saz.grvS < 4) {
this.bilgiAl();
		}

}

public virtual new void bilgiAl()
{

if (Saz.grvS == 1) {
this.turBilgisi();

// Element 0 is 0 and the rest are section numbers 1 to 5, so Saz.sycBlm 1 selects section 4 and
// Saz.sycBlm 5 selects section 1.
Saz.bolumPlani = new int[]{0, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5};
		}

// The else belongs to this empty branch. With request 3 the Saz.gecerliBol already chosen is kept,
// while requests 1 and 2 read it from the plan at Saz.sycBlm, which must lie inside the array.
if (Saz.grvS == 3) {
			
		} else 
		Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

this.notalariYukle();

Saz.grvS = Saz.grvS + 10;

}

public virtual new void notalariYukle()
{

for (var a = 1; a < 32; ++a) {
Saz.nota[a] = 33;
Saz.sure[a] = 33;
this.turNota(Saz.gecerliBol, a);
		}

}

public virtual new void turBilgisi()
{
Saz.blmAdt = 5;
Saz.tSoz = "Tarlaya ektim soğan W" + "Bitmedi yedi doğan W" + "Hep mi güzel oluyor W" + "Senin annenden doğan W" + " W" + "(Tekrarlanan) W" + " W" + "Kuzgun dere yukarı W" + "Yol gider kanlıkaya W" + "Kız ben seni alırım W" + "Liralar saya saya W" + " W" + "(Tekrarlanan) W" + " W" + "Ormandan yol açarım W" + "Seni alır kaçarım W" + "Dört yanım duvar olsa W" + "Şahin olur uçarım W" + " W" + "(Tekrarlanan bölüm) W" + "Oy niye hanım niye W" + "Öldüm yar diye diye W" + "Boynunda iki de lira W" + "Ver birini ver hediye";
}

public virtual new void nBil(int n, int s)
{
Saz.nota[nn] = n;
Saz.sure[nn] = s;
}

public virtual new void turNota(int b, int n)
{
// This must be set before any nBil call, because nBil writes to whatever slot nn last held.
nn = n;

if (b == 1) {
if (n == 1)
this.nBil(30, 4);
		 else if (n == 2)
this.nBil(18, 2);
		 else if (n == 3)
this.nBil(18, 2);
		 else if (n == 4)
this.nBil(17, 4);
		 else if (n == 5) this.nBil(30, 4);
	} else if (b == 2) {
if (n == 1)
this.nBil(17, 4);
		 else if (n == 2)
this.nBil(17, 4);
		 else if (n == 3)
this.nBil(18, 4);
		 else if (n == 4) this.nBil(17, 4);
	} else if (b == 3) {
if (n == 1)
this.nBil(17, 4);
		 else if (n == 2)
this.nBil(17, 4);
		 else if (n == 3)
this.nBil(18, 4);
		 else if (n == 4)
this.nBil(14, 1);
		 else if (n == 5)
this.nBil(14, 1);
		 else if (n == 6) this.nBil(11, 2);
	} else if (b == 4) {
if (n == 1)
this.nBil(30, 4);
		 else if (n == 2)
this.nBil(15, 2);
		 else if (n == 3)
this.nBil(14, 2);
		 else if (n == 4)
this.nBil(15, 4);
		 else if (n == 5)
this.nBil(14, 2);
		 else if (n == 6) this.nBil(11, 2);
	} else if (b == 5) 
			if (n == 1)
this.nBil(14, 2);
			 else if (n == 2)
this.nBil(11, 2);
			 else if (n == 3)
this.nBil(14, 2);
			 else if (n == 4)
this.nBil(11, 2);
			 else if (n == 5)
this.nBil(11, 2);
			 else if (n == 6)
this.nBil(11, 2);
			 else if (n == 7) this.nBil(30, 4);
}

public virtual new void Main()
{

}
}
