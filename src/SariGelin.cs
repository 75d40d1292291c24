/*
 * Loads one song's notes into the shared Saz arrays, step by step as Saz.grvS asks. Update reacts
 * only to grvS 1, 2 or 3 by calling bilgiAl. In state 1 bilgiAl sets the text, blmAdt 9 and a
 * 41-entry section plan. It reads the section for plan index Saz.sycBlm unless grvS is 3, runs
 * notalariYukle, and adds 10 to grvS. notalariYukle resets slots 1 to 31 of nota and sure to 33
 * and asks turNota for each slot. turNota records the slot in nn for nBil.
 */
using UnityEngine;

[System.Serializable]
public class SariGelin : MonoBehaviour
{
	public string tAdi;
	
			//********Bekçinin kendi foksiyonları 
			private int nn ;  // TurNota için 
	
	
		
	public SariGelin()
	{
	  tAdi = "Sarı Gelin";
	}
	 
	    public  virtual  void  Update()
	{
		// Raised states 11 to 13 and any other value fall outside this test, so one request causes
		// one load.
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
			// With 41 entries, valid sycBlm values are 0 to 40, and a larger value throws
			// IndexOutOfRangeException. Entry 0 is 0, which loads nothing. The plan uses only
			// sections 1 to 9, matching blmAdt. Example: sycBlm 1 gives section 7.
			Saz.bolumPlani = new int[]{0, 7, 8, 9, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6, 1, 2, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6, 1, 2, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6};
		}
		
		// State 3 keeps the current gecerliBol and reloads it. State 2 reads a plan that only
		// state 1 stores in this class.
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
			// No section here has more than 8 notes, so at least slots 9 to 31 keep the 33 set
			// just above. Section 1 has 6 notes, leaving slots 7 to 31 at 33.
			turNota(Saz.gecerliBol,a);
		}
	}
	 
	public  virtual  void  turBilgisi()
	{
		Saz.blmAdt =  9;
		Saz.tSoz = "Erzurum çarşı pazar W"+"İçinde bir kız gezer W"+"Elinde divit kalem W"+"Katlime ferman yazar W"+"W"+"Palandöken yüce dağ W"+"Mor sümbüllü bir bağ W"+"Seni vermem yâdlara W"+"Nice ki bu canım sağ W"+"W"+"Erzurumda bir kuş var W"+"Kanadında gümüş var W"+"Yarim gitti gelmedi W"+"Elbet bunda bir iş var W"+"W"+"Neynim aman W"+"Neynim aman sarı gelin W"+"W"+"Ah ninen ölsün sarı gelin W"+"Sarı gelin W"+"Sarı gelin Suna yarim";
	}
	 
	public  virtual  void  nBil(int n, int s)
	{
		// Writes at nn, which turNota sets just before each call; used alone it would reuse the
		// last slot.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	 
	public  virtual  void  turNota(int b, int n)
	{
		 nn = n; // artık bu sorun olmayacak çünkü genel değişken
		
		// Example: in section 7, turNota(7, 2) calls nBil(10, 2), so nota[2] = 10 and sure[2] = 2.
		if(b == 1)
		{
			  if(n == 1)
			{
				nBil(30,4);
			}
			
				 else if(n == 2)
			{
				nBil(4,2);
			}
			else if(n == 3)
			{
				nBil(7,4);
			}

			else if(n == 4)
			{
				
				
				nBil(7,4);
			}
			
			
			
			
				 else if(n == 5)
			{
				nBil(17,4);
			}
			
				 else if(n == 6)
			{
				nBil(30,2);
			}
		}
		else if(b == 2)
		{
			  if(n == 1)
			{
				nBil(17,4);
			}
			
				 else if(n == 2)
			{
				nBil(17,4);
			}
			else if(n == 3)
			{
				nBil(14,2);
			}
			else if(n == 4)
			{
				nBil(14,2);
			}
			else if(n == 5)
			{
				nBil(11,2);
			}
			else if(n == 6)
			{
				nBil(14,2);
			}
			else if(n == 7)
			{
				nBil(17,4);
			}
		}
		else if(b == 3)
		{
			  if(n == 1)
			{
				nBil(17,4);
			}
			
				 else if(n == 2)
			{
				nBil(18,2);
			}
			else if(n == 3)
			{
				nBil(17,2);
			}
			else if(n == 4)
			{
				nBil(14,2);
			}
			else if(n == 5)
			{
				nBil(14,2);
			}
			else if(n == 6)
			{
				nBil(11,2);
			}
			else if(n == 7)
			{
				nBil(14,2);
			}
			 else if(n == 8)
			{
				nBil(17,4);
			}
		}
		
		
		else if(b == 4)
		{
			  if(n == 1)
			{
				nBil(14,4);
			}
			
				 else if(n == 2)
			{
				nBil(17,2);
			}
			else if(n == 3)
			{
				nBil(14,2);
			}
			else if(n == 4)
			{
				nBil(11,2);
			}
			else if(n == 5)
			{
				nBil(11,2);
			}
			else if(n == 6)
			{
				nBil(9,2);
			}
			else if(n == 7)
			{
				nBil(11,2);
			}
			 else if(n == 8)
			{
				nBil(14,4);
			}
		}
		else if(b == 5)
		{
			  if(n == 1)
			{
				nBil(11,4);
			}
			
				 else if(n == 2)
			{
				nBil(14,2);
			}
			else if(n == 3)
			{
				nBil(11,2);
			}
			else if(n == 4)
			{
				nBil(9,2);
			}
			else if(n == 5)
			{
				nBil(9,2);
			}
			else if(n == 6)
			{
				nBil(7,2);
			}
			else if(n == 7)
			{
				nBil(9,2);
			}
			 else if(n == 8)
			{
				nBil(11,4);
			}
		}
		else if(b == 6)
		{
			  if(n == 1)
			{
				nBil(9,4);
			}
			
				 else if(n == 2)
			{
				nBil(11,2);
			}
			else if(n == 3)
			{
				nBil(9,4);
			}
			else if(n == 4)
			{
				nBil(7,2);
			}
			else if(n == 5)
			{
				nBil(30,4);
			}
			else if(n == 6)
			{
				nBil(30,4);
			}
		}
		
		
		else if(b == 7)
		{
			  if(n == 1)
			{
				nBil(30,4);
			}
			
				 else if(n == 2)
			{
				nBil(10,2);
			}
			else if(n == 3)
			{
				nBil(11,4);
			}
			else if(n == 4)
			{
				nBil(14,4);
			}
			else if(n == 5)
			{
				nBil(14,2);
			}
			else if(n == 6)
			{
				nBil(30,4);
			}
		}
		else if(b == 8)
		{
			  if(n == 1)
			{
				nBil(14,4);
			}
			
				 else if(n == 2)
			{
				nBil(11,4);
			}
			else if(n == 3)
			{
				nBil(30,2);
			}
			else if(n == 4)
			{
				nBil(14,2);
			}
			else if(n == 5)
			{
				nBil(11,2);
			}
			else if(n == 6)
			{
				nBil(14,2);
			}
			else if(n == 7)
			{
				nBil(17,2);
			}
			else if(n == 8)
			{
				nBil(30,2);
			}
		}
		else if(b == 9)
		{
			  if(n == 1)
			{
				nBil(30,4);
			}
			
				 else if(n == 2)
			{
				nBil(11,2);
			}
			else if(n == 3)
			{
				nBil(14,4);
			}
			else if(n == 4)
			{
				nBil(17,4);
			}
			else if(n == 5)
			{
				nBil(17,2);
			}
			else if(n == 6)
			{
				nBil(30,4);
			}
		}
	}
		 
	public  virtual  void  Main()
	{}
}
