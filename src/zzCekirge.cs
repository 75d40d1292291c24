/*
 * Loads one song's data into the shared Saz fields while Saz.grvS is 1, 2 or 3. State 1 sets six
 * sections, the lyrics and a long play order. States 1 and 2 pick the current section from that
 * order by Saz.sycBlm, while state 3 keeps the current one. Slots 1 to 31 are then reset and
 * refilled, and grvS is raised by 10.
 */
using UnityEngine;

[System.Serializable]
public class zzCekirge : MonoBehaviour{

	public string tAdi = "Çekirge";

	int nn;
	
	public void Update(){
		if(Saz.grvS>0&Saz.grvS<4) bilgiAl();
	}

	public void bilgiAl(){
		if(Saz.grvS==1) {
			turBilgisi();
			// The order runs to index 56: the block 4,4,5,6 appears twice, then 1,2,3,3 twice, and
			// this pattern repeats. sycBlm 9 gives section 1, and sycBlm 11 gives section 3.
			Saz.bolumPlani = new int[]{0,4,4,5,6,4,4,5,6,1,2,3,3,1,2,3,3,4,4,5,6,4,4,5,6,1,2,3,3,1,2,3,3,4,4,5,6,4,4,5,6,1,2,3,3,1,2,3,3,4,4,5,6,4,4,5,6};
		}
		if(Saz.grvS!=3) Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle(); 
		Saz.grvS+=10; 
	}

	public void notalariYukle(){
		for(int a=1;a<32;a++){
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ // Türkü Söz ve Parça Sayısı//
		Saz.blmAdt=6;
		// Each stanza is two W-terminated lines followed by a lone " W"; the last line carries no
		// W.
		Saz.tSoz="Çekirgeyi sürüverdim yazıya W"+"Ot koymadı goyun ile guzuya W"+" W"
			+"Çekirgeyi sürüverdim bayıra W"+"Mevlam bizi bu dertlerden kayıra W"+" W"
			+"Çekirgenin ayağında nalini W"+"Ben de sandım kaymakamın gelini W"+" W"
			+"(Tekrarlanan bölüm) W"+"Hoplayıver çekirge W"+"Zıplayıver çekirge W"+"Benim canım çekirge W"+"Bıdı bıdı bıdı bıdı çekirge";
	}

	public void nBil(int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}

	public void turNota(int b,int n){
		nn=n;	
		if(b==1){
				if(n==1) nBil(30,2);if(n==2) nBil(17,1);if(n==3) nBil(18,1);if(n==4) nBil(18,1);if(n==5) nBil(17,1);if(n==6) nBil(18,1);if(n==7) nBil(17,1);if(n==8) nBil(18,1);if(n==9) nBil(21,1);if(n==10) nBil(17,1);if(n==11) nBil(18,1);if(n==12) nBil(14,2);if(n==13) nBil(11,2);
		}else if(b==2){
				if(n==1) nBil(18,1);if(n==2) nBil(17,1);if(n==3) nBil(18,2);if(n==4) nBil(18,1);if(n==5) nBil(17,1);if(n==6) nBil(18,2);if(n==7) nBil(18,1);if(n==8) nBil(21,1);if(n==9) nBil(17,1);if(n==10) nBil(18,1);if(n==11) nBil(14,2);if(n==12) nBil(11,2);
		}else if(b==3){
				if(n==1) nBil(11,2);if(n==2) nBil(14,1);if(n==3) nBil(11,1);if(n==4) nBil(8,1);if(n==5) nBil(8,1);if(n==6) nBil(7,2);if(n==7) nBil(8,2);if(n==8) nBil(11,2);if(n==9) nBil(11,2);if(n==10) nBil(30,2);
		}else if(b==4){
				if(n==1) nBil(14,2);if(n==2) nBil(14,1);if(n==3) nBil(11,1);if(n==4) nBil(8,1);if(n==5) nBil(11,1);if(n==6) nBil(7,2);if(n==7) nBil(8,2);if(n==8) nBil(11,2);if(n==9) nBil(11,2);if(n==10) nBil(30,2);
		}else if(b==5){
				if(n==1) nBil(17,1);if(n==2) nBil(18,1);if(n==3) nBil(14,1);if(n==4) nBil(11,1);if(n==5) nBil(8,1);if(n==6) nBil(11,1);if(n==7) nBil(7,1);if(n==8) nBil(7,1);if(n==9) nBil(8,2);if(n==10) nBil(11,2);if(n==11) nBil(11,2);if(n==12) nBil(30,2);
		}else if(b==6){
				// Sections 3, 4 and 6 fill 10 slots and end with the value 30, so slots 11 to 31
				// stay 33.
				if(n==1) nBil(11,1);if(n==2) nBil(14,1);if(n==3) nBil(14,1);if(n==4) nBil(11,1);if(n==5) nBil(8,2);if(n==6) nBil(7,2);if(n==7) nBil(8,2);if(n==8) nBil(11,2);if(n==9) nBil(11,2);if(n==10) nBil(30,2);}
	}	

}
