/*
 * Loads one song's data into the shared Saz fields while Saz.grvS is 1, 2 or 3. State 1 sets six
 * sections, the lyrics and the play order. States 1 and 2 read the current section at index
 * Saz.sycBlm, while state 3 keeps Saz.gecerliBol and reloads that same section. Each pass resets
 * note slots 1 to 31 and fills the current section's entries. Adding 10 to grvS then stops Update
 * from acting again until grvS drops back below 4.
 */
using UnityEngine;

[System.Serializable]
public class zzBuYilBuDaglarin : MonoBehaviour{

	public string tAdi = "Bu Yıl Bu Dağların Karı Erimez";

	/// <summary>
	/// Holds the slot that turNota is filling, so that nBil knows where to write.
	/// </summary>
	int nn;
	
	public void Update(){
		if(Saz.grvS>0&Saz.grvS<4) bilgiAl();
	}

	public void bilgiAl(){
		if(Saz.grvS==1) {
			turBilgisi();
			// Sections 5 and 6 alternate in pairs, with each of sections 1 to 4 appearing once
			// between them: sycBlm 5 gives section 1, 10 gives 2, 15 gives 3 and 20 gives 4.
			Saz.bolumPlani = new int[]{0,5,6,5,6,1,5,6,5,6,2,5,6,5,6,3,5,6,5,6,4,5,6,5,6};
		}
		if(Saz.grvS!=3) Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		notalariYukle(); 
		Saz.grvS+=10; 
	}

	public void notalariYukle(){
		// Slot 0 is never written here; slots 1 to 31 are reset to 33 and then filled.
		for(int a=1;a<32;a++){
			Saz.nota[a]=33;
			Saz.sure[a]=33;
			turNota(Saz.gecerliBol,a);
		}
	}

	public void turBilgisi(){ // Türkü Söz ve Parça Sayısı//
		Saz.blmAdt=6;
		Saz.tSoz="Bu yıl bu dağların karı erimez W"+"Eser bad-ı saba yel bozuk bozuk W"+"Türkmen kalkıp yaylasına yürümez W"+"Bozuldu aşiret el bozuk bozuk W"+" W"
			+"Elim tutmaz güllerini dereyim W"+"Dilim tutmaz hallerini sorayım W"+"Dört sualin manasını vereyim W"+"Sazım düzen tutmaz tel bozuk bozuk W"+" W"
			+"Kızılırmak gibi çağlayıp coştum W"+"El vurup göğsümün bendini yıktım W"+"Gül yüzlü cerenin bağına çıktım W"+"Girdim bahçesine gül bozuk bozuk W"+" W"
			+"Pir Sultan'ım yaratıldım kul deyi W"+"Zalimlerin elinde mi öl deyi W"+"Dost beni çağırmış durma gel deyi W"+"Gideceğim amma yol bozuk bozuk";
	}

	public void nBil(int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}

	public void turNota(int b,int n){
		nn=n;	
		if(b==1){
			// Sections 1 to 4 share the same entries from slot 8 onward and differ only before it;
			// each fills 15 slots.
			if(n==1) nBil(11,2);if(n==2) nBil(14,2);if(n==3) nBil(17,2);if(n==4) nBil(17,4);if(n==5) nBil(17,2);if(n==6) nBil(17,2);if(n==7) nBil(17,2);if(n==8) nBil(17,4);if(n==9) nBil(14,4);if(n==10) nBil(21,1);if(n==11) nBil(20,1);if(n==12) nBil(17,4);if(n==13) nBil(30,2);if(n==14) nBil(30,4);if(n==15) nBil(30,4);
		}else if(b==2){
			if(n==1) nBil(11,2);if(n==2) nBil(14,2);if(n==3) nBil(17,2);if(n==4) nBil(17,4);if(n==5) nBil(21,2);if(n==6) nBil(17,2);if(n==7) nBil(21,2);if(n==8) nBil(17,4);if(n==9) nBil(14,4);if(n==10) nBil(21,1);if(n==11) nBil(20,1);if(n==12) nBil(17,4);if(n==13) nBil(30,2);if(n==14) nBil(30,4);if(n==15) nBil(30,4);
		}else if(b==3){
			if(n==1) nBil(11,2);if(n==2) nBil(14,2);if(n==3) nBil(17,2);if(n==4) nBil(17,4);if(n==5) nBil(21,2);if(n==6) nBil(17,2);if(n==7) nBil(17,2);if(n==8) nBil(17,4);if(n==9) nBil(14,4);if(n==10) nBil(21,1);if(n==11) nBil(20,1);if(n==12) nBil(17,4);if(n==13) nBil(30,2);if(n==14) nBil(30,4);if(n==15) nBil(30,4);
		}else if(b==4){
			if(n==1) nBil(20,2);if(n==2) nBil(21,2);if(n==3) nBil(17,2);if(n==4) nBil(17,4);if(n==5) nBil(17,2);if(n==6) nBil(17,2);if(n==7) nBil(17,2);if(n==8) nBil(17,4);if(n==9) nBil(14,4);if(n==10) nBil(21,1);if(n==11) nBil(20,1);if(n==12) nBil(17,4);if(n==13) nBil(30,2);if(n==14) nBil(30,4);if(n==15) nBil(30,4);
		}else if(b==5){
			if(n==1) nBil(14,2);if(n==2) nBil(15,2);if(n==3) nBil(15,2);if(n==4) nBil(15,1);if(n==5) nBil(14,1);if(n==6) nBil(11,2);if(n==7) nBil(14,2);if(n==8) nBil(14,2);if(n==9) nBil(11,2);if(n==10) nBil(9,2);if(n==11) nBil(7,2);if(n==12) nBil(11,1);if(n==13) nBil(9,1);if(n==14) nBil(11,2);if(n==15) nBil(7,2);if(n==16) nBil(7,4);if(n==17) nBil(7,2);if(n==18) nBil(30,4);if(n==19) nBil(30,4);
		}else if(b==6){
			// Section 6 fills 22 slots, the most in this song, and section 5 fills 19.
			if(n==1) nBil(10,1);if(n==2) nBil(11,1);if(n==3) nBil(10,1);if(n==4) nBil(11,1);if(n==5) nBil(14,2);if(n==6) nBil(14,3);if(n==7) nBil(11,1);if(n==8) nBil(14,1);if(n==9) nBil(11,1);if(n==10) nBil(14,1);if(n==11) nBil(15,1);if(n==12) nBil(11,2);if(n==13) nBil(10,3);if(n==14) nBil(7,1);if(n==15) nBil(11,1);if(n==16) nBil(9,1);if(n==17) nBil(11,2);if(n==18) nBil(7,2);if(n==19) nBil(7,4);if(n==20) nBil(7,2);if(n==21) nBil(30,4);if(n==22) nBil(30,4);
		}	
	}

}
