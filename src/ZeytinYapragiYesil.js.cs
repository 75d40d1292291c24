/*
 * Loads one song's data into the shared Saz fields while Saz.grvS is 1, 2 or 3. State 1 sets five
 * sections, the lyrics and the play order. States 1 and 2 read the current section from that
 * order, while state 3 keeps it. Each pass refills note slots 1 to 31 and then adds 10 to grvS.
 */
using UnityEngine;

[System.Serializable]
public class ZeytinYapragiYesil : MonoBehaviour{

	public string tAdi = "Zeytin Yaprağı Yeşil";

	int nn;
	
	public void Update(){
		if(Saz.grvS>0&Saz.grvS<4) bilgiAl();
	}

	public void bilgiAl(){
		if(Saz.grvS==1) {
			turBilgisi();
			// Indices 1 to 28 name sections: sycBlm 5 gives section 1, and sycBlm 8 gives section
			// 5.
			Saz.bolumPlani = new int[]{0,4,5,4,5,1,2,3,5,1,2,3,5,4,5,4,5,1,2,3,5,1,2,3,5,4,5,4,5};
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
		Saz.blmAdt=5;
		// Lyric lines each end in a W token, and a bare "W" with no leading space stands between
		// stanzas.
		Saz.tSoz="Zeytin yaprağı yeşil aman bir yar elinden W"+"Altında kahve pişir yandım bir yar elinden W"+"Beni sana vermezler aman da bir yar elinden W"+"Aklın başına devşir yandım bir yar elinden W"+"W"
			+"Yar bahçeye girdin mi aman bir yar elinden W"+"Sevdiğini gördün mü yandım bir yar elinden W"+"Sevdiğini görünce aman bir yar elinden W"+"Saçlarını ördün mü yandım bir yar elinden W"+"W"
			+"Aman bir yar elinden yar eli yar elinden W"+"Koy beni sallanayım aman da bir yar elinden W"+"Zülüfünün telinden oy nerelere gidem elinden W"+"Aman bir yar elinden yar eli yar elinden";
	}

	public void nBil(int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}

	public void turNota(int b,int n){
		nn=n;	
		if(b==1){
			// Sections 1 and 3 fill 15 slots, while sections 4 and 5 fill only 11, so slots 12 to
			// 31 keep 33 for those two.
			if(n==1) nBil(30,2);if(n==2) nBil(17,1);if(n==3) nBil(18,1);if(n==4) nBil(18,1);if(n==5) nBil(17,1);if(n==6) nBil(18,1);if(n==7) nBil(17,1);if(n==8) nBil(18,1);if(n==9) nBil(17,1);if(n==10) nBil(18,1);if(n==11) nBil(17,1);if(n==12) nBil(18,1);if(n==13) nBil(17,1);if(n==14) nBil(18,1);if(n==15) nBil(17,1);
		}else if(b==2){
			if(n==1) nBil(17,1);if(n==2) nBil(21,2);if(n==3) nBil(20,1);if(n==4) nBil(21,1);if(n==5) nBil(17,1);if(n==6) nBil(17,1);if(n==7) nBil(14,1);if(n==8) nBil(14,1);if(n==9) nBil(11,1);if(n==10) nBil(17,2);if(n==11) nBil(17,1);if(n==12) nBil(14,1);if(n==13) nBil(14,1);if(n==14) nBil(11,1);
		}else if(b==3){
			if(n==1) nBil(30,2);
			if(n==2) nBil(17,1);if(n==3) nBil(18,1);if(n==4) nBil(18,1);if(n==5) nBil(17,1);if(n==6) nBil(21,1);if(n==7) nBil(17,1);if(n==8) nBil(17,1);if(n==9) nBil(17,1);if(n==10) nBil(17,1);if(n==11) nBil(14,1);if(n==12) nBil(14,1);if(n==13) nBil(11,1);if(n==14) nBil(17,1);if(n==15) nBil(14,1);
		}else if(b==4){
			if(n==1) nBil(14,2);if(n==2) nBil(14,1);if(n==3) nBil(11,1);if(n==4) nBil(9,2);if(n==5) nBil(11,2);if(n==6) nBil(14,1);if(n==7) nBil(11,1);if(n==8) nBil(9,1);if(n==9) nBil(7,1);if(n==10) nBil(7,2);if(n==11) nBil(30,2);
		}else if(b==5){
			if(n==1) nBil(14,1);if(n==2) nBil(14,2);if(n==3) nBil(11,1);if(n==4) nBil(9,2);if(n==5) nBil(11,2);if(n==6) nBil(14,1);if(n==7) nBil(11,1);if(n==8) nBil(9,1);if(n==9) nBil(7,1);if(n==10) nBil(7,2);if(n==11) nBil(30,2);
		}
	}

}
