/*
 * Fills the shared Saz note arrays for one song when Saz.grvS is 1, 2 or 3. Update passes those
 * states to bilgiAl, which sets the text, blmAdt 6 and the section plan in state 1. It chooses a
 * section from the plan in states 1 and 2, loads the notes through notalariYukle, then adds 10 to
 * grvS. notalariYukle clears slots 1 to 31 and asks turNota for each one. turNota sets the field
 * nn and calls nBil, which writes the note and length at that slot.
 */
using UnityEngine;

[System.Serializable]
public class SacinUzunOreyim : MonoBehaviour
{
	public string tAdi;
	
			//********Bekçinin kendi foksiyonları 
			private int nn ;  // TurNota için 
	
	
		
	public SacinUzunOreyim()
	{
	  tAdi = "Saçın Uzun Öreyim";
	}
	 
	    public  virtual  void  Update()
	{
		// This window admits only the three request states; after bilgiAl raises grvS to 11 to 13,
		// the component stays idle until grvS drops back into 1..3.
		if(((Saz.grvS > 0) && (Saz.grvS < 4)))
		{
			bilgiAl();
		}
	}
	 
	public  virtual  void  bilgiAl()
	{
		if(Saz.grvS == 1)
		{
			turBilgisi();
			// The plan has 31 entries, so valid sycBlm values are 0 to 30, and a larger value
			// throws IndexOutOfRangeException. Entry 0 is 0, which matches no section, so it
			// leaves all slots at 33. The rest use only sections 1 to 6, matching blmAdt.
			Saz.bolumPlani = new int[]{0, 5, 6, 5, 6, 1, 2, 3, 4, 1, 2, 3, 4, 4, 5, 6, 5, 6, 1, 2, 3, 4, 1, 2, 3, 4, 4, 5, 6, 5, 6};
		}
		
		// In state 3 the section is not chosen again, and the previous gecerliBol is reloaded.
		// State 2 expects a plan already stored, which only state 1 provides here.
		if(((Saz.grvS == 3)))
		{
		}
		else
		{
			// Çalınacak bölümü bölüm planından seçer
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		
		notalariYukle();
		//Saz aşamasını 10 altır yani sonraki aşamaya geçir.
		Saz.grvS = Saz.grvS + 10;
	}
	 
	public  virtual  void  notalariYukle()
	{
		for(int a = 1;a < 32; ++a)
		{
			// Boo lıg arraylar 0 dan başladığı için önce tüm notaları kapatıyoruz
			// onları 33 yapıyoruz yani kapatıyoruz byle başlıyalım sonra geçerli bölümün
			// açıyoruz
			Saz.nota[a] =  33;
			Saz.sure[a] = 33;
			// Slots are cleared before filling, so a section shorter than 31 leaves the rest at
			// 33. Section 2 has 12 notes, so slots 13 to 31 keep 33.
			turNota(Saz.gecerliBol,a);
		}
	}
	 
	public  virtual  void  turBilgisi()
	{
		Saz.blmAdt =  6;
		// The whole song text is one string built by concatenation, with each piece ending in W.
		Saz.tSoz = "Saçın uzun öreyim W"+"Geç karşıdan göreyim W"+"Senin gibi çapkına (zalime) W"+"Yar ey yar ey W"+"Yar ey yar ey W"+"Nasıl gönül vereyim W"+"W"+"Yana yana kül oldum W"+"Bir esmere kul oldum W"+"Kuş dili bilmez idim W"+"Yar ey yar ey W"+"Yar ey yar ey W"+"Şakıdım bülbül oldum W"+"W"+"Saçın uzun tararım W"+"Ben dengimi ararım W"+"Ben dengimi bulmas sam W"+"Yar ey yar ey W"+"Yar ey yar ey W"+"Kaderime sayarım";
	}
	 
	public  virtual  void  nBil(int n, int s)
	{
		// The slot comes from nn rather than a parameter, so calls out of turNota's sequence write
		// wherever nn last pointed.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	 
	public  virtual  void  turNota(int b, int n)
	{
		 // nn must be set before any branch calls nBil; without it the note would land in the slot
		 // of the previous call.
		 nn = n; // artık bu sorun olmayacak çünkü genel değişken
		
		// Example: sycBlm 1 selects section 5, and turNota(5, 1) calls nBil(11, 1), giving nota[1]
		// = 11 and sure[1] = 1.
		if(b == 1)
		{
			if(n == 1)
			{
				nBil(30,2);
			}
			
				 else if(n == 2)
			{
				nBil(9,1);
			}
			else if(n == 3)
			{
				nBil(11,1);
			}
			else if(n == 4)
			{
				nBil(14,1);
			}
			else if(n == 5)
			{
				nBil(14,3);
			}
			else if(n == 6)
			{
				nBil(14,2);
			}
			else if(n == 7)
			{
				nBil(14,2);
			}
			else if(n == 8)
			{
				nBil(14,1);
			}
			else if(n == 9)
			{
				nBil(17,1);
			}
			else if(n == 10)
			{
				nBil(11,2);
			}
		}
		else if(b == 2)
		{
			  if(n == 1)
			{
				nBil(17,3);
			}
			
				 else if(n == 2)
			{
				nBil(14,1);
			}
			else if(n == 3)
			{
				nBil(11,1);
			}
			else if(n == 4)
			{
				nBil(9,1);
			}
			else if(n == 5)
			{
				nBil(11,1);
			}
			else if(n == 6)
			{
				nBil(11,1);
			}
			else if(n == 7)
			{
				nBil(14,3);
			}
			else if(n == 8)
			{
				nBil(11,1);
			}
			else if(n == 9)
			{
				nBil(9,1);
			}
			else if(n == 10)
			{
				nBil(7,1);
			}
			else if(n == 11)
			{
				nBil(9,1);
			}
			else if(n == 12)
			{
				nBil(9,1);
			}
		}
		else if(b == 3)
		{
			  if(n == 1)
			{
				nBil(11,3);
			}
			
				 else if(n == 2)
			{
				nBil(9,1);
			}
			else if(n == 3)
			{
				nBil(7,1);
			}
			else if(n == 4)
			{
				nBil(4,1);
			}
			else if(n == 5)
			{
				nBil(7,1);
			}
			else if(n == 6)
			{
				nBil(7,1);
			}
			else if(n == 7)
			{
				nBil(9,3);
			}
			else if(n == 8)
			{
				nBil(11,1);
			}
			else if(n == 9)
			{
				nBil(9,1);
			}
			else if(n == 10)
			{
				nBil(7,1);
			}
			else if(n == 11)
			{
				nBil(4,2);
			}
		}
		else if(b == 4)
		{
			  if(n == 1)
			{
				nBil(4,2);
			}
			
				 else if(n == 2)
			{
				nBil(4,1);
			}
			else if(n == 3)
			{
				nBil(7,1);
			}
			else if(n == 4)
			{
				nBil(4,2);
			}
			else if(n == 5)
			{
				nBil(7,2);
			}
			else if(n == 6)
			{
				nBil(9,1);
			}
			else if(n == 7)
			{
				nBil(11,1);
			}
			else if(n == 8)
			{
				nBil(9,1);
			}
			else if(n == 9)
			{
				nBil(7,1);
			}
			else if(n == 10)
			{
				nBil(4,2);
			}
			else if(n == 11)
			{
				nBil(30,2);
			}
		}
		else if(b == 5)
		{
			  if(n == 1)
			{
				nBil(11,1);
			}
			
				 else if(n == 2)
			{
				nBil(9,1);
			}
			else if(n == 3)
			{
				nBil(11,1);
			}
			else if(n == 4)
			{
				nBil(9,1);
			}
			else if(n == 5)
			{
				nBil(7,2);
			}
			else if(n == 6)
			{
				nBil(7,2);
			}
			else if(n == 7)
			{
				nBil(9,1);
			}
			else if(n == 8)
			{
				nBil(11,1);
			}
			else if(n == 9)
			{
				nBil(9,1);
			}
			else if(n == 10)
			{
				nBil(7,1);
			}
			else if(n == 11)
			{
				nBil(4,2);
			}
			else if(n == 12)
			{
				nBil(30,2);
			}
		}
		else if(b == 6)
		{
			  if(n == 1)
			{
				nBil(11,2);
			}
			
				 else if(n == 2)
			{
				nBil(11,1);
			}
			else if(n == 3)
			{
				nBil(9,1);
			}
			else if(n == 4)
			{
	
				nBil(7,2);
			}
			else if(n == 5)
			{
				nBil(7,2);
			}
			else if(n == 6)
			{
				nBil(9,1);
			}
			else if(n == 7)
			{
				nBil(11,1);
			}
			else if(n == 8)
			{
				nBil(9,1);
			}
			else if(n == 9)
			{
				nBil(7,1);
			}
			else if(n == 10)
			{
				nBil(4,2);
			}
			else if(n == 11)
			{
				nBil(30,2);
			}
		}
	}
		 
	public  virtual  void  Main()
	{}
}
