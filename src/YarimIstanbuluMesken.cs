// The notes and lyrics of this song are not in the source: its notes are a blank placeholder.
using UnityEngine;

/// <summary>
/// Same loading pattern as the other song scripts, with one placeholder section.
/// </summary>
[System.Serializable]
public class YarimIstanbuluMesken : MonoBehaviour{

	public string tAdi = "Yarim İstanbul'u Mesken";

	int nn;
	
	public void Update(){
		if(Saz.grvS>0&Saz.grvS<4) bilgiAl();
	}

	public void bilgiAl(){
		if(Saz.grvS==1) {
			turBilgisi();
			Saz.bolumPlani = new int[]{0,1};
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
		Saz.blmAdt=1;
		Saz.tSoz="";
	}

	public void nBil(int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}

	public void turNota(int b,int n){
		nn=n;	
		if(b==1){
				if(n<9) nBil(17,2);
		}
	}	

}
