/*
 * Fills the shared Saz fields with one song's data whenever Saz.grvS is 1, 2 or 3. State 1 also
 * writes the lyrics, the section count and the section play order. States 1 and 2 then take the
 * current section from that order at index Saz.sycBlm, while state 3 keeps Saz.gecerliBol as it
 * is. Note and duration slots 1 to 31 are refilled for that section, and grvS is raised by 10, so
 * Update does nothing until grvS is set back below 4.
 */
using UnityEngine;

[System.Serializable]
public class YolunSonuGorunuyor : MonoBehaviour{

	public string tAdi = "Yolun Sonu Görünüyor";

	/// <summary>
	/// Slot index shared between turNota and nBil; turNota must set it before any nBil call, since
	/// nBil writes to whatever slot it holds.
	/// </summary>
	int nn;
	
	public void Update(){
		if(Saz.grvS>0&Saz.grvS<4) bilgiAl();
	}

	public void bilgiAl(){
		if(Saz.grvS==1) {
			turBilgisi();
			// Index 0 holds 0 and indices 1 to 32 name sections 1 to 6: sycBlm 1 gives section 3,
			// and sycBlm 9 gives section 1.
			Saz.bolumPlani = new int[]{0,3,4,5,6,3,4,5,6,1,2,1,2,3,4,5,6,3,4,5,6,1,2,1,2,3,4,5,6,3,4,5,6};
		}
		// sycBlm must stay between 0 and 32 here, or the array read throws.
		if(Saz.grvS!=3) Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle(); 
		Saz.grvS+=10; 
	}

	public void notalariYukle(){
		for(int a=1;a<32;a++){
			// Every slot is first reset to 33, so slots after the last note listed for the section
			// keep 33.
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ // Türkü Söz ve Parça Sayısı//
		Saz.blmAdt=6;
		// Each lyric line ends in a W token, and a lone " W" stands between stanzas; the final
		// line has none.
		Saz.tSoz="Bana ne yazdan bahardan W"+"Bana ne borandan kardan W"+"Aşağıdan yukarıdan W"+"Yolun sonu görünüyor W"+" W"
			+"Geçtim dünya üzerinden W"+"Ömür bir nefes derinden W"+"Bak feleğin çemberinden W"+"Yolun sonu görünüyor W"+" W"
			+"Bu dünyanın direği yok W"+"Merhameti yüreği yok W"+"Kılavuzun gereği yok W"+"Yolun sonu görünüyor W"+" W"
			+"Geçtim dünya üzerinden W"+"Ömür bir nefes derinden W"+"Bak feleğin çemberinden W"+"Yolun sonu görünüyor W"+" W"
			+"NAKARAT W"+"Azrailin gelir kendi W"+"Ne ağa der ne efendi W"+"Sayılı günler tükendi W"+"Yolun sonu görünüyor";
	}

	public void nBil(int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}

	public void turNota(int b,int n){
		nn=n;	
		if(b==1){
			if(n==1) nBil(30,2);
			if(n==2) nBil(20,1);if(n==3) nBil(21,1);if(n==4) nBil(23,2);if(n==5) nBil(23,2);if(n==6) nBil(21,1);if(n==7) nBil(21,1);if(n==8) nBil(23,1);if(n==9) nBil(21,1);if(n==10) nBil(20,1);if(n==11) nBil(20,1);if(n==12) nBil(21,1);if(n==13) nBil(17,1);
		}else if(b==2){
			if(n==1) nBil(30,2);
			if(n==2) nBil(20,1);if(n==3) nBil(21,1);if(n==4) nBil(21,1);if(n==5) nBil(21,1);if(n==6) nBil(30,2);if(n==7) nBil(20,1);if(n==8) nBil(20,1);if(n==9) nBil(21,1);if(n==10) nBil(17,1);if(n==11) nBil(17,1);if(n==12) nBil(17,1);if(n==13) nBil(18,1);if(n==14) nBil(14,1);
		}else if(b==3){
			if(n==1) nBil(30,2);
			if(n==2) nBil(14,1);if(n==3) nBil(17,1);if(n==4) nBil(18,1);if(n==5) nBil(17,1);if(n==6) nBil(18,1);if(n==7) nBil(17,1);if(n==8) nBil(17,1);if(n==9) nBil(18,1);if(n==10) nBil(18,1);if(n==11) nBil(17,1);if(n==12) nBil(14,1);if(n==13) nBil(14,1);if(n==14) nBil(17,1);if(n==15) nBil(11,1);
		}else if(b==4){
			if(n==1) nBil(30,2);
			if(n==2) nBil(11,1);if(n==3) nBil(14,1);if(n==4) nBil(17,1);if(n==5) nBil(17,1);if(n==6) nBil(18,1);if(n==7) nBil(17,1);if(n==8) nBil(14,1);if(n==9) nBil(14,1);if(n==10) nBil(17,1);if(n==11) nBil(14,1);if(n==12) nBil(11,1);if(n==13) nBil(11,1);if(n==14) nBil(14,1);if(n==15) nBil(9,1);
		}else if(b==5){
			if(n==1) nBil(30,2);
			if(n==2) nBil(9,1);if(n==3) nBil(11,1);if(n==4) nBil(14,1);if(n==5) nBil(14,1);if(n==6) nBil(17,1);if(n==7) nBil(14,1);if(n==8) nBil(11,1);if(n==9) nBil(11,1);if(n==10) nBil(14,1);if(n==11) nBil(11,1);if(n==12) nBil(9,1);if(n==13) nBil(9,1);if(n==14) nBil(11,1);if(n==15) nBil(7,1);
		}else if(b==6){
			if(n==1) nBil(30,2);
			// Section 6 is the longest at 16 slots and ends with two entries of value 30 and
			// duration 4.
			if(n==2) nBil(7,1);if(n==3) nBil(9,1);if(n==4) nBil(11,1);if(n==5) nBil(11,1);if(n==6) nBil(14,1);if(n==7) nBil(11,1);if(n==8) nBil(9,1);if(n==9) nBil(9,1);if(n==10) nBil(11,1);if(n==11) nBil(9,1);if(n==12) nBil(9,1);if(n==13) nBil(7,1);if(n==14) nBil(7,2);if(n==15) nBil(30,4);if(n==16) nBil(30,4);
		}
	}	

}
