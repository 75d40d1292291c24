/*
 * Supplies the notes of one song to the shared Saz arrays whenever Saz.grvS is 1, 2 or 3. Update
 * passes those states to bilgiAl. In state 1 bilgiAl first stores the song text, blmAdt 9 and a
 * 41-entry section plan. Unless grvS is 3, it takes the section at plan index Saz.sycBlm. It then
 * calls notalariYukle and adds 10 to grvS. notalariYukle resets slots 1 to 31 of nota and sure to
 * 33 and calls turNota for each slot. turNota stores the slot in nn, and nBil writes there.
 */
using UnityEngine;

[System.Serializable]
public class SariGelin2 : MonoBehaviour
{
	public string tAdi;
	
			//********Bekçinin kendi foksiyonları 
			private int nn ;  // TurNota için 
	
	
		
	/// <summary>
	/// tAdi is filled in the constructor, so it holds the name as soon as the component object
	/// exists.
	/// </summary>
	public SariGelin2()
	{
	  tAdi = "Sarı Gelin 2";
	}
	 
	    public  virtual  void  Update()
	{
		// The test passes only the three request states; once grvS is raised to 11 to 13, no
		// further load happens until grvS returns to 1..3.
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
			// Valid sycBlm values are 0 to 40, and anything larger throws
			// IndexOutOfRangeException. Entry 0 is 0 and matches no section, so it leaves all
			// slots at 33. The other entries use only sections 1 to 9, as blmAdt states.
			Saz.bolumPlani = new int[]{0, 7, 8, 9, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6, 1, 2, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6, 1, 2, 3, 4, 5, 6, 7, 8, 9, 3, 4, 5, 6};
		}
		
		// State 3 skips the lookup and reloads the section already in gecerliBol. State 2 depends
		// on a plan that only state 1 stores here.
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
			// Every slot is cleared before turNota runs for it, so slots past a section's end stay
			// 33. The longest sections here have 10 notes, so slots 11 to 31 always stay 33. Slot
			// 0 is never written.
			turNota(Saz.gecerliBol,a);
		}
	}
	 
	public  virtual  void  turBilgisi()
	{
		Saz.blmAdt =  9;
		// The song text is one concatenated string, with each piece ending in W.
		Saz.tSoz = "Erzurum çarşı pazar W"+"İçinde bir kız gezer W"+"Elinde divit kalem W"+"Katlime ferman yazar W"+"W"+"Palandöken yüce dağ W"+"Mor sümbüllü bir bağ W"+"Seni vermem yâdlara W"+"Nice ki bu canım sağ W"+"W"+"Erzurumda bir kuş var W"+"Kanadında gümüş var W"+"Yarim gitti gelmedi W"+"Elbet bunda bir iş var W"+"W"+"Neynim aman W"+"Neynim aman sarı gelin W"+"W"+"Ah ninen ölsün sarı gelin W"+"Sarı gelin W"+"Sarı gelin Suna yarim";
	}
	 
	public  virtual  void  nBil(int n, int s)
	{
		// The target slot is nn, not a parameter, so this is correct only as the step right after
		// turNota sets nn.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	 
	public  virtual  void  turNota(int b, int n)
	{
		 // nn has to be set before any branch calls nBil, or the note would go to the previous
		 // call's slot.
		 nn = n; // artık bu sorun olmayacak çünkü genel değişken
		
		// Example: sycBlm 1 gives section 7, and turNota(7, 3) calls nBil(10, 4), so nota[3] = 10
		// and sure[3] = 4. Section 7 has 8 notes, so slots 9 to 31 stay 33.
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
				nBil(21,2);
			}
			
				 else if(n == 6)
			{
				nBil(17,2);
			}
			else if(n == 7)
			{
				nBil(30,2);
			}
			else if(n == 8)
			{
				nBil(30,4);
			}
		}
		else if(b == 2)
		{
			  if(n == 1)
			{
				nBil(17,2);
			}
			
				 else if(n == 2)
			{
				nBil(30,4);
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
			 else if(n == 9)
			{
				nBil(30,4);
			}
		}
		else if(b == 3)
		{
			  if(n == 1)
			{
				nBil(17,2);
			}
			 else if(n == 2)
			{
				nBil(30,4);
			}
			 else if(n == 3)
			{
				nBil(18,2);
			}
			else if(n == 4)
			{
				nBil(17,2);
			}
			else if(n == 5)
			{
				nBil(14,2);
			}
			else if(n == 6)
			{
				nBil(14,2);
			}
			else if(n == 7)
			{
				nBil(11,2);
			}
			else if(n == 8)
			{
				nBil(14,2);
			}
			 else if(n == 9)
			{
				nBil(17,2);
			}
			 else if(n == 10)
			{
				
				nBil(30,4);
			}
		}
		else if(b == 4)
		{
			  if(n == 1)
			{
				nBil(14,2);
			}
			
				 else if(n == 2)
			{
				nBil(30,4);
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
				nBil(11,2);
			}
			else if(n == 6)
			{
				nBil(11,2);
			}
			else if(n == 7)
			{
				nBil(9,2);
			}
			else if(n == 8)
			{
				nBil(11,2);
			}
			 else if(n == 9)
			{
				nBil(14,2);
			}
			 else if(n == 10)
			{
				nBil(30,4);
			}
		}
		else if(b == 5)
		{
			  if(n == 1)
			{
				nBil(11,2);
			}
			
				 else if(n == 2)
			{
				nBil(30,4);
				
				
				
				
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
				nBil(9,2);
			}
			else if(n == 6)
			{
				nBil(9,2);
			}
			else if(n == 7)
			{
				nBil(7,2);
			}
			else if(n == 8)
			{
				nBil(9,2);
			}
			 else if(n == 9)
			{
				nBil(11,2);
			}
			 else if(n == 10)
			{
				nBil(30,4);
			}
		}
		else if(b == 6)
		{
			  if(n == 1)
			{
				nBil(9,2);
			}
			
				 else if(n == 2)
			{
				nBil(30,4);
			}
			
				 else if(n == 3)
			{
				nBil(11,2);
			}
			
				 else if(n == 4)
			{
				nBil(9,4);
			}
			
				 else if(n == 5)
			{
				nBil(7,4);
			}
			 else if(n == 6)
			{
				nBil(30,4);
			}
			 else if(n == 7)
			{
				nBil(30,4);
			}
		}
		else if(b == 7)
		{
			  if(n == 1)
			{
				nBil(30,2);
			}
			 else if(n == 2)
			{
				nBil(30,4);
			}
			
				 else if(n == 3)
			{
				nBil(10,4);
			}
			
				 else if(n == 4)
			{
				nBil(11,4);
			}
			
				 else if(n == 5)
			{
				nBil(14,2);
			}
			 else if(n == 6)
			{
				nBil(30,4);
			}
			
				 else if(n == 7)
			{
				nBil(14,2);
			}
			 else if(n == 8)
			{
				nBil(30,2);
			}
		}
		else if(b == 8)
		{
			  if(n == 1)
			{
				nBil(14,2);
			}
			
				 else if(n == 2)
			{
				nBil(30,4);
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
				nBil(11,2);
			}
			
				 else if(n == 6)
			{
				nBil(11,2);
			}
			
				 else if(n == 7)
			{
				nBil(10,2);
			}
			
				 else if(n == 8)
			{
				nBil(14,2);
			}
			 else if(n == 9)
			{
				nBil(17,2);
			}
			 else if(n == 10)
			{
				nBil(30,4);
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
				nBil(17,4);
			}
			else if(n == 6)
			{
				nBil(30,2);
			}
			else if(n == 7)
			{
				nBil(30,4);
			}
		}
	}
		 
		public  virtual  void  Main()
	{}
}
