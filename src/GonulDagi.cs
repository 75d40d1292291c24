/*
 * Loads one song's data into shared static fields on Saz, checking every frame while the state
 * value Saz.grvS is 1, 2 or 3. At state 1 it first sets the section count, the lyrics and the
 * section order. Unless the state is 3, it then picks the current section from that order using
 * Saz.sycBlm. It refills note slots 1 to 31 for that section and adds 10 to the state.
 */
using UnityEngine;

public class GonulDagi : MonoBehaviour {

	/// <summary>
	/// Index of the note slot being filled; turNota sets it before each nBil call, and nBil writes
	/// to whatever slot it holds.
	/// </summary>
	int nn;
	public string tAdi;

	public GonulDagi()
	{
		tAdi="Gönül Dağı";
	}
	public virtual void Update()
	{
		// After bilgiAl adds 10 the state leaves this range (1 becomes 11), so the load does not
		// repeat on the next frame.
		if(Saz.grvS > 0 && Saz.grvS <4)
		{
			bilgiAl();
		}
	}
	public virtual void bilgiAl()
	{
		if(Saz.grvS == 1)
		{
			turBilgisi();
			// Section order, read by Saz.sycBlm; entries 1 to 6 match turNota's branches, while
			// the 0 at index 0 matches none and leaves every slot at 33.
			Saz.bolumPlani = new int[] { 0, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2,
				1, 2, 1, 2, 3, 4, 5, 6, 3, 4, 5, 6, 1, 2, 1, 2, 1, 2, 3, 4,
				5, 6, 3, 4, 5, 6 };
		}

		// At state 3 Saz.gecerliBol is left as it is, and only its notes are reloaded.
		if(Saz.grvS==3)
		{
			
		}
		else
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];

		notalariYukle ();
		
		Saz.grvS += 10;
	}
	public virtual void notalariYukle()
	{
		// Slots 1 to 31 are reset to 33 first, so any slot a section does not define keeps 33
		// (section 1 defines only 1 to 10). Index 0 is never touched.
		for (int a=1; a<32; a++) {
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
		
	}
	public virtual void turBilgisi()
	{
		Saz.blmAdt = 6;
		// Each lyric line ends with W, and a " W" entry sits between verse groups.
		Saz.tSoz = "Gönül dağı yağmur yağmur boran olunca W" + "Akar can özümde sel  gizli gizli W" + "Bir tenhada can cananı bulunca W" + " W"
			+ "Sinemi yaralar yar oy yar oy yar oy yar oy W" + "Dil gizli gizli dil gizli gizli W" + "Sinemi yaralar yar oy yar oy yar oy yar oy W" + "Dil gizli gizli dil gizli gizli W" + " W"
			+ "Dost elinden gel olmazsa varılmaz W" + "Rızasız bahçenin gülü derilmez W" + "Kalpten kalbe bir yol vardır görülmez W" + " W"
			+ "Gönülden gönüle giden yar oy yar oy yar oy yar oy W" + "Yol gizli gizli yol gizli gizli W" + "Gönülden gönüle yar oy yar oy yar oy yar oy W" + "Yol gizli gizli yol gizli gizli W" + " W"
			+ "Seher vakti garip garip bül bül öterken W" + "Kipriklerin ok yar yar cana batarken W" + "Cümle alem uykusunda yatarken W" + " W"
			+ "Kimseler görmeden yar oy yar oy yar oy yar oy yar oy W" + "Gel gizli gizli gel gizli gizli W" + "Hoyratlar görmeden yar oy yar oy yar oy yar oy yar oy W" + "Gel gizli gizli gel gizli gizli";
	}

	public virtual void nBil(int n,int s)
	{
		Saz.nota[nn]= n;
		Saz.sure [nn] = s;
	
	}

	/// <summary>
	/// Maps slot n of section b to a note and duration pair, for example section 4, slot 2 gives 13
	/// and 3. An n with no case writes nothing.
	/// </summary>
	public virtual void turNota(int b,int n)
	{
		nn = n;
		if(b==1)
		{
			if(n==1)
				nBil(11,1);
			else if(n==2)
				nBil(14,1);
			else if(n==3)
				nBil(17,2);
			else if(n==4)
				nBil(14,2);
			else if(n==5)
				nBil(17,2);
			else if(n==6)
				nBil(14,2);
			else if(n==7)
				nBil(14,2);
			else if(n==8)
				nBil(14,1);
			else if(n==9)
				nBil(14,1);
			else if(n==10)
				nBil(11,2);


		}
		else if(b==2)
		{

			if(n==1)
				nBil(11,1);
			else if(n==2)
				nBil(14,1);
			else if(n==3)
				nBil(17,2);
			else if(n==4)
				nBil(14,1);
			else if(n==5)
				nBil(14,1);
			else if(n==6)
				nBil(17,2);
			else if(n==7)
				nBil(14,2);
			else if(n==8)
				nBil(30,2);
			else if(n==9)
				nBil(30,2);
			else if(n==10)
				nBil(30,2);



		}
		else if(b==3)
		{
			if(n==1)
				nBil(11,1);
			else if(n==2)
				nBil(14,1);
			else if(n==3)
				nBil(17,2);
			else if(n==4)
				nBil(14,2);
			else if(n==5)
				nBil(17,2);
			else if(n==6)
				nBil(14,1);
			else if(n==7)
				nBil(14,3);
			else if(n==8)
				nBil(13,1);
			else if(n==9)
				nBil(14,3);


		}
		else if(b==4)
		{
			if(n==1)
				nBil(13,1);
			else if(n==2)
				nBil(13,3);
			else if(n==3)
				nBil(8,1);
			else if(n==4)
				nBil(13,3);
			else if(n==5)
				nBil(8,1);
			else if(n==6)
				nBil(8,3);
			else if(n==7)
				nBil(7,1);
			else if(n==8)
				nBil(8,3);
			else if(n==9)
				nBil(7,1);
			else if(n==10)
				nBil(7,3);

		}
		else if(b==5)
		{
			if(n==1)
				nBil(30,2);
			else if(n==2)
				nBil(30,2);
			else if(n==3)
				nBil(8,2);
			else if(n==4)
				nBil(13,2);
			else if(n==5)
				nBil(7,1);
			else if(n==6)
				nBil(8,1);
			else if(n==7)
				nBil(13,2);
			else if(n==8)
				nBil(8,2);
			else if(n==9)
				nBil(30,2);
		}
		else if(b==6)
		{
			if(n==1)
				nBil(30,2);
			else if(n==2)
				nBil(30,2);
			else if(n==3)
				nBil(7,2);
			else if(n==4)
				nBil(8,2);
			else if(n==5)
				nBil(7,1);
			else if(n==6)
				nBil(7,1);
			else if(n==7)
				nBil(8,2);
			else if(n==8)
				nBil(7,2);
			else if(n==9)
				nBil(30,2);
			else if(n==10)
				nBil(30,2);
			else if(n==11)
				nBil(30,2);
		}
	}
}
