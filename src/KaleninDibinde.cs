/*
 * Loads this song into Saz on request: Update watches Saz.grvS for 1, 2 or 3, and bilgiAl sets
 * lyrics, a seven-section count and a 37-entry plan for request 1. It takes the current section
 * from the plan unless the request is 3, then rebuilds slots 1 to 31 via notalariYukle. turNota
 * writes each slot through nBil, using the nn field as the index. bolumXXXPlani maps a position
 * from 1 to 24 to a number, but it writes that number only into the same nn field.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class KaleninDibinde : MonoBehaviour {

	public string tAdi = "Kalenin Dibinde Taş Ben Olaydım";
	/// <summary>
	/// Shared by turNota, nBil and bolumXXXPlani. Whichever of turNota or bolumXXXPlani ran last
	/// decides where nBil writes.
	/// </summary>
	int nn;

	void Update () {
		if (Saz.grvS>0 && Saz.grvS<4){bilgiAl();}
	}

	public virtual void bilgiAl () {

		if (Saz.grvS==1){
			turBilgisi();
			Saz.bolumPlani = new int[]{0, 4, 5, 6, 4, 5, 7, 1, 2, 1, 3, 4, 5, 6, 4, 5, 7, 1, 2, 1, 3, 4, 5, 6, 4, 5, 7, 1, 2, 1, 3, 4, 5, 6, 4, 5, 7};
		}
		// For requests 1 and 2, index sycBlm picks the section. Example: sycBlm 7 gives section 1,
		// after 4, 5, 6, 4, 5, 7 at indices 1 to 6. Valid indices are 0 to 36, and index 0 holds
		// 0.
		if (Saz.grvS==3){}else{Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];}

		notalariYukle();
		// Raises grvS to 11 through 13 so Update stops calling bilgiAl until the value is set back
		// below 4.
		Saz.grvS=Saz.grvS+10;
	}

	public virtual void notalariYukle () {
		for (int N=1;N<32;N++)
		{
			// Each slot is blanked before turNota runs, so slots beyond the section's length, such
			// as slots 11 to 31 for section 7, read 33.
			Saz.nota[N]=33;
			Saz.sure[N]=33;
			turNota(Saz.gecerliBol, N);
		}
	}

	public virtual void turBilgisi () {

		// Equals the highest section number turNota fills and the largest value in the plan.
		Saz.blmAdt = 7;
		Saz.tSoz = "Kalenin dibinde taş ben olaydım W" +
"Gelene gidene gidene gidene yoldaş olaydım W" +
"Bacısı güzele gardaş olaydım W" +
"W" +
"Kalenin dibinde üç ağaç incir W" +
"Elinde kelepçe kelepçe kelepçe boynunda zincir W" +
"Zinciri çok sallama kolların incir W" +
"W" +
"Kalk gidek mey  W" +
"Hanahana ya çay hanahana ya mey  hanahana ya baba W" +
"Gönlüm eylensin W" +
"Yarın Hakkın W" +
"Divanında divanında divanında W" +
"Doğru da söylensin" 
;
	}

	/// <summary>
	/// Writes a number for positions 1 to 24 into nn. Examples: 1 gives 4, 5 gives 1 and 8 gives 3,
	/// and 17 to 24 repeat 4, 6, 4, 7. Any other n leaves nn at 0. Nothing in Saz changes, but an
	/// nBil call made next without turNota would write at that slot.
	/// </summary>
	public virtual void bolumXXXPlani (int n) {
		nn=0;

		if (n==1){nn=4;}else if
		(n==2){nn=6;}else if
		(n==3){nn=4;}else if
		(n==4){nn=7;}else if
		(n==5){nn=1;}else if
		(n==6){nn=2;}else if
		(n==7){nn=1;}else if
		(n==8){nn=3;}else if
		(n==9){nn=4;}else if
		(n==10){nn=6;}else if
		(n==11){nn=4;}else if
		(n==12){nn=7;}else if
		(n==13){nn=1;}else if
		(n==14){nn=2;}else if
		(n==15){nn=1;}else if
		(n==16){nn=3;}else if
		(n==17){nn=4;}else if
		(n==18){nn=6;}else if
		(n==19){nn=4;}else if
		(n==20){nn=7;}else if
		(n==21){nn=4;}else if
		(n==22){nn=6;}else if
		(n==23){nn=4;}else if
		(n==24){nn=7;}
	}

	public virtual void nBil (int n, int s) {
		Saz.nota[nn] = n;
		Saz.sure[nn] = s;
	}

	/// <summary>
	/// A b outside 1 to 7, or a slot past the section's last entry, matches no branch and leaves 33
	/// in place.
	/// </summary>
	public virtual void turNota (int b, int n) {

		nn = n;

		if (b==1){
			if (n==1){nBil (30, 2);}else if
			(n==2){nBil (21, 1);}else if
			(n==3){nBil (21, 1);}else if
			(n==4){nBil (21, 2);}else if
			(n==5){nBil (21, 2);}else if
			(n==6){nBil (20, 1);}else if
			(n==7){nBil (21, 1);}else if
			(n==8){nBil (23, 1);}else if
			(n==9){nBil (21, 1);}else if
			(n==10){nBil (21, 1);}else if
			(n==11){nBil (18, 1);}else if
			(n==12){nBil (17, 1);}else if
			(n==13){nBil (14, 1);}
		}else if (b==2){
			if (n==1){nBil (17, 2);}else if
			(n==2){nBil (17, 1);}else if
			(n==3){nBil (20, 1);}else if
			(n==4){nBil (21, 1);}else if
			(n==5){nBil (17, 1);}else if
			(n==6){nBil (17, 1);}else if
			(n==7){nBil (14, 1);}else if
			(n==8){nBil (14, 2);}else if
			(n==9){nBil (14, 1);}else if
			(n==10){nBil (11, 1);}else if
			(n==11){nBil (10, 1);}else if
			(n==12){nBil (11, 1);}else if
			(n==13){nBil (14, 2);}
		}else if (b==3){
			if (n==1){nBil (17, 2);}else if
			(n==2){nBil (17, 1);}else if
			(n==3){nBil (20, 1);}else if
			(n==4){nBil (21, 1);}else if
			(n==5){nBil (17, 1);}else if
			(n==6){nBil (17, 1);}else if
			(n==7){nBil (14, 1);}else if
			(n==8){nBil (14, 2);}else if
			(n==9){nBil (30, 2);}else if
			(n==10){nBil (14, 2);}else if
			(n==11){nBil (14, 2);}
		}else if (b==4){
			if (n==1){nBil (30, 2);}else if
			(n==2){nBil (11, 1);}else if
			(n==3){nBil (11, 1);}else if
			(n==4){nBil (11, 2);}else if
			(n==5){nBil (17, 2);}else if
			(n==6){nBil (14, 1);}else if
			(n==7){nBil (17, 1);}else if
			(n==8){nBil (14, 1);}else if
			(n==9){nBil (11, 1);}else if
			(n==10){nBil (10, 2);}else if
			(n==11){nBil (14, 2);}
		}else if (b==5){
			if (n==1){nBil (11, 1);}else if
			(n==2){nBil (14, 1);}else if
			(n==3){nBil (11, 1);}else if
			(n==4){nBil (10, 1);}else if
			(n==5){nBil (7, 2);}else if
			(n==6){nBil (11, 2);}else if
			(n==7){nBil (10, 1);}else if
			(n==8){nBil (11, 1);}else if
			(n==9){nBil (10, 1);}else if
			(n==10){nBil (7, 1);}else if
			(n==11){nBil (4, 2);}else if
			(n==12){nBil (14, 2);}
		}else if (b==6){
			if (n==1){nBil (14, 2);}else if
			(n==2){nBil (14, 1);}else if
			(n==3){nBil (11, 1);}else if
			(n==4){nBil (10, 2);}else if
			(n==5){nBil (7, 1);}else if
			(n==6){nBil (10, 1);}else if
			(n==7){nBil (4, 2);}else if
			(n==8){nBil (30, 1);}else if
			(n==9){nBil (7, 1);}else if
			(n==10){nBil (14, 1);}else if
			(n==11){nBil (10, 1);}else if
			(n==12){nBil (11, 2);}
		}else if (b==7){
			if (n==1){nBil (14, 2);}else if
			(n==2){nBil (14, 1);}else if
			(n==3){nBil (11, 1);}else if
			(n==4){nBil (10, 2);}else if
			(n==5){nBil (7, 1);}else if
			(n==6){nBil (10, 1);}else if
			(n==7){nBil (4, 2);}else if
			(n==8){nBil (30, 2);}else if
			(n==9){nBil (4, 2);}else if
			(n==10){nBil (4, 2);}
		}

		}

		public virtual void Main () {

		}
}
