/*
 * Loads one song's notes into the shared Saz arrays when Saz.grvS asks for it. Update checks grvS
 * every frame, and for states 1 to 3 it calls bilgiAl. In state 1 bilgiAl sets the song text and
 * the section plan. In states 1 and 2 it also picks the section at plan index Saz.sycBlm.
 * notalariYukle then fills slots 1 to 31 of Saz.nota and Saz.sure from the per-section tables in
 * turNota, and bilgiAl raises grvS by 10. turNota and nBil pass the slot index to each other
 * through the field nn.
 */
using UnityEngine;

[System.Serializable]
public class SabahinSeherinde : MonoBehaviour
{
	public string tAdi;
	
			//********Bekçinin kendi foksiyonları 
			private int nn ;  // TurNota için 
	
	
		
	public SabahinSeherinde()
	{
	  tAdi = "Sabahın Seherinde Ötüyor Kuşlar";
	}
	 
	    public  virtual  void  Update()
	{
		// Any grvS outside 1 to 3 leaves this component idle, including 0 and the raised values 11
		// to 13.
		if(((Saz.grvS > 0) && (Saz.grvS < 4)))
		{
			bilgiAl();
		}
	}
	 
	public  virtual  void  bilgiAl()
	{
		// The plan is assigned before the lookup below in the same call, so state 1 works with no
		// earlier setup.
		if(Saz.grvS == 1)
		{
			turBilgisi();
			// Index 0 holds 0, which no branch in turNota matches, so a sycBlm of 0 leaves every
			// slot at 33. Indices 1 to 32 use only sections 1 to 5, matching blmAdt. A sycBlm
			// above 32 throws IndexOutOfRangeException.
			Saz.bolumPlani = new int[]{0, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 1, 2, 1, 3, 4, 5, 4, 5, 4, 5, 4, 5};
		}
		
		// State 3 skips the lookup, so gecerliBol keeps its last value and that section is loaded
		// again. State 2 needs bolumPlani to hold a plan already, and this class sets it only in
		// state 1.
		if(((Saz.grvS == 3)))
		{
		}
		else
		{
			// Çalınacak bölümü bölüm planından seçer
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		
		// The raise by 10 moves 1, 2 or 3 to 11, 12 or 13, so Update calls bilgiAl only once until
		// grvS is set back into 1..3.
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
			// Each slot is cleared before turNota may overwrite it, so slots past the section's
			// last note stay 33. Section 4 has 14 notes and fills slots 1 to 14, and slots 15 to
			// 31 keep 33. Slot 0 is never written here.
			turNota(Saz.gecerliBol,a);
		}
	}
	 
	public  virtual  void  turBilgisi()
	{
		Saz.blmAdt =  5;
		Saz.tSoz = "Sabahın seherinde ötüyor kuşlar W"+"Balınan yoğrulmuş o sırma saçlar W"+"Kudretten çekilmiş karadır kaşlar W"+"İşte bu gönlümün cananı geldi W"+"W"+"Seher vakti keklik çıkar kabana W"+"Salladıkça püskül değer tabana W"+"Korkarım sevdiğim sara yabana W"+"İşte bu gönlümün cananı geldi";
	}
	 
	public  virtual  void  nBil(int n, int s)
	{
		// nBil has no slot parameter and writes at nn, so it is right only after turNota has just
		// set nn.
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	 
	public  virtual  void  turNota(int b, int n)
	{
		 nn = n; // artık bu sorun olmayacak çünkü genel değişken
		
		// Example: sycBlm 1 gives section 4, and turNota(4, 1) calls nBil(13, 1), so nota[1] = 13
		// and sure[1] = 1.
		if(b == 1)
		{
			if(n == 1)
			{
			 	nBil(14,1);
			}
			else if(n == 2)
			{
				nBil(20,2);
			}
			else if(n == 3)
			{
				nBil(20,2);
			}
			else if(n == 4)
			{
				nBil(20,3);
			}
			else if(n == 5)
			{
				nBil(19,2);
			}
			else if(n == 6)
			{
				//nBil 20 tek çalınır
				nBil(20,1);
			}
			else if(n == 7)
			{
				nBil(20,2);
			}
			else if(n == 8)
			{
				nBil(19,2);
			}
			else if(n == 9)
			{
				//nBil 17 tek çalınır
				nBil(17,1);
			}
			else if(n == 10)
			{
				//nBil 14 tek çalınır
				nBil(14,1);
			}
			else if(n == 11)
			{
				//nBil 17 tek çalınır
				nBil(17,1);
			}
			else if(n == 12)
			{
				nBil(14,2);
			}
		}
		else if(b == 2)
		{
			  if(n == 1)
			{
				nBil(14,1);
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
				nBil(21,2);
			}
			else if(n == 5)
			{
				//nBil 20 tek çalınır
				nBil(20,1);
			}
			else if(n == 6)
			{
				nBil(20,2);
			}
			else if(n == 7)
			{
				nBil(30,2);
			}
			else if(n == 8)
			{
				nBil(30,2);
			}
			else if(n == 9)
			{
				//nBil 30 tek çalınır
				nBil(30,1);
			}
		}
		else if(b == 3)
		{
			  if(n == 1)
			{
				nBil(23,1);
			}
			else if(n == 2)
			{
				nBil(23,2);
			}
			else if(n == 3)
			{
				nBil(21,2);
			}
			else if(n == 4)
			{
				nBil(21,2);
			}
			else if(n == 5)
			{
				//nBil 20 tek çalınır
				nBil(20,1);
			}
			else if(n == 6)
			{
				nBil(20,2);
			}
			else if(n == 7)
			{
				nBil(30,2);
			}
			else if(n == 8)
			{
				nBil(30,2);
			}
			else if(n == 9)
			{
				//nBil 30 tek çalınır
				nBil(30,1);
			}
		}
		else if(b == 4)
		{
			  if(n == 1)
			{
			 nBil(13,1);
			}
			else if(n == 2)
			{
				nBil(14,2);
			}
			else if(n == 3)
			{
				nBil(14,2);
			}
			else if(n == 4)
			{
				nBil(14,3);
			}
			else if(n == 5)
			{
				nBil(13,2);
			}
			else if(n == 6)
			{
				nBil(14,1);
			}
			else if(n == 7)
			{
				nBil(17,1);
			}
			else if(n == 8)
			{
				nBil(13,1);
			}
			else if(n == 9)
			{
				nBil(14,1);
			}
			else if(n == 10)
			{
				nBil(10,1);
			}
			else if(n == 11)
			{
				nBil(11,1);
			}
			else if(n == 12)
			{
				nBil(10,1);
			}
			else if(n == 13)
			{
				nBil(7,1);
			}
			else if(n == 14)
			{
				nBil(7,2);
			}
			
		}
		else if(b == 5)
		{
			  if(n == 1)
			{
				nBil(7,1);
			}
			
				 else if(n == 2)
			{
				nBil(10,2);
			}
			else if(n == 3)
			{
				nBil(7,2);
			}
			else if(n == 4)
			{
				nBil(4,1);
			}
			else if(n == 5)
			{
				nBil(4,1);
			}
			else if(n == 6)
			{
				nBil(3,1);
			}
			else if(n == 7)
			{
				nBil(3,2);
			}
			
				 else if(n == 8)
			{
				nBil(30,2);
			}
			else if(n == 9)
			{
				nBil(30,2);
			}
			else if(n == 10)
			{
				//nBil 30 tek çalınır
				nBil(30,1);
			}
		}
	}
		 
	public  virtual  void  Main()
	{}
}
