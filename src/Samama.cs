/*
 * Writes one song's note data into the shared Saz arrays in response to Saz.grvS. Each frame
 * Update hands states 1 to 3 to bilgiAl. State 1 first stores the song text, blmAdt 4 and a
 * 31-entry section plan. States 1 and 2 pick the section at plan index Saz.sycBlm. notalariYukle
 * then resets slots 1 to 31 to 33 and lets turNota place that section's notes. Finally bilgiAl
 * adds 10 to grvS, which ends the request.
 */
using UnityEngine;

[System.Serializable]
public class Samama : MonoBehaviour
{
			/// <summary>
			/// Slot index handed from turNota to nBil. It is set at the start of every turNota call
			/// and keeps its last value between calls.
			/// </summary>
			private int nn ;  // TurNota için 
	
	public string tAdi;
	
		
	public Samama()
	{
	  tAdi = "Şamama";
	}
	 
	    public  virtual  void  Update()
	{
		// Only the request states 1, 2 and 3 trigger a load, so the raised values 11 to 13 are
		// ignored.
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
			// Valid sycBlm values are 0 to 30, and a larger value throws IndexOutOfRangeException.
			// Entry 0 is 0 and loads no notes. The other entries use only sections 1 to 4,
			// matching blmAdt.
			Saz.bolumPlani = new int[]{0, 1, 1, 3, 4, 1, 2, 3, 4, 3, 4, 1, 1, 3, 4, 1, 2, 3, 4, 3, 4, 1, 1, 3, 4, 1, 2, 3, 4, 3, 4};
		}
		
		// State 3 reloads whatever section gecerliBol already holds. State 2 looks up a plan that
		// this class stores only in state 1.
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
			// Section 4 has 18 notes, the most in this song, so it fills slots 1 to 18 and slots
			// 19 to 31 stay 33. Slot 0 is never touched.
			turNota(Saz.gecerliBol,a);
		}
	}
	 
	public  virtual  void  turBilgisi()
	{
		Saz.blmAdt =  4;
		Saz.tSoz = "Fistanı biçtim dar geldi Huriyem W"+"Hastalandim yar geldi Huriyem W"+"Geldiyse yarim geldi Huriyem W"+"Başima neler geldi Huriyem W"+" W"+"Düz kayada duramazsin Huriyem W"+"Taban da tutturamazsin Huriyem W"+"Evli kocaya varsan Huriyem W"+"Ondan ayrilamazsin Huriyem W"+" W"+"NAKARAT W"+"Şamamada küçük hanım şamama W"+"Hergün gider sinemaya hamama W"+"Delikanlilar dururken vay aman W"+"Niye de vardin babama babama";
	}
	 
	public  virtual  void  nBil(int n, int s)
	{
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}
	 
	public  virtual  void  turNota(int b, int n)
	{
		 // Setting nn first is what lets each nBil call below write to slot n.
		 nn = n; // artık bu sorun olmayacak çünkü genel değişken
		
		// Example: sycBlm 3 selects section 3, and turNota(3, 16) calls nBil(4, 4), so nota[16] =
		// 4 and sure[16] = 4.
		if(b == 1)
		{
			  if(n == 1)
			{
				nBil(30,2);
			}
			
				 else if(n == 2)
			{
				nBil(10,1);
			}
			else if(n == 3)
			{
				nBil(11,1);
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
				nBil(14,1);
			}
			else if(n == 7)
			{
				nBil(17,1);
			}
			else if(n == 8)
			{
				nBil(14,1);
			}
			else if(n == 9)
			{
				nBil(11,1);
			}
			else if(n == 10)
			{
				nBil(14,2);
			}
			else if(n == 11)
			{
				nBil(17,2);
			}
			else if(n == 12)
			{
				nBil(14,2);
			}
			else if(n == 13)
			{
				nBil(11,2);
			}
			else if(n == 14)
			{
				nBil(10,4);
			}
		}
		else if(b == 2)
		{
			  if(n == 1)
			{
				nBil(10,2);
			}
			
				 else if(n == 2)
			{
				nBil(21,1);
			}
			else if(n == 3)
			{
				nBil(20,1);
			}
			else if(n == 4)
			{
				nBil(21,1);
			}
			else if(n == 5)
			{
				nBil(17,1);
			}
			else if(n == 6)
			{
				nBil(17,2);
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
				nBil(11,1);
			}
			else if(n == 10)
			{
				nBil(14,2);
			}
			else if(n == 11)
			{
				nBil(17,2);
			}
			else if(n == 12)
			{
				nBil(14,2);
			}
			else if(n == 13)
			{
				nBil(11,2);
			}
			else if(n == 14)
			{
				nBil(10,4);
			}
		}
		else if(b == 3)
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
				nBil(10,1);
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
				nBil(7,1);
			}
			else if(n == 7)
			{
				nBil(10,1);
			}
			else if(n == 8)
			{
				nBil(7,1);
			}
			else if(n == 9)
			{
				nBil(4,1);
			}
			else if(n == 10)
			{
				nBil(7,1);
			}
			else if(n == 11)
			{
				nBil(10,1);
			}
			else if(n == 12)
			{
				nBil(11,1);
			}
			else if(n == 13)
			{
				nBil(14,1);
			}
			else if(n == 14)
			{
				nBil(10,2);
			}
			else if(n == 15)
			{
				nBil(7,2);
			}
			else if(n == 16)
			{
				nBil(4,4);
			}
		}
		else if(b == 4)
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
				nBil(10,1);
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
				nBil(7,1);
			}
			else if(n == 7)
			{
				nBil(10,1);
			}
			else if(n == 8)
			{
				nBil(7,1);
			}
			else if(n == 9)
			{
				nBil(4,1);
			}
			else if(n == 10)
			{
				nBil(7,1);
			}
			else if(n == 11)
			{
				nBil(10,1);
			}
			else if(n == 12)
			{
				nBil(11,1);
			}
			else if(n == 13)
			{
				nBil(14,1);
			}
			else if(n == 14)
			{
				nBil(10,1);
			}
			else if(n == 15)
			{
				nBil(11,1);
			}
			else if(n == 16)
			{
				nBil(7,1);
			}
			else if(n == 17)
			{
				nBil(10,1);
			}
			else if(n == 18)
			{
				nBil(4,4);
			}
		}
	}
		 
	public  virtual  void  Main()
	{}
}
