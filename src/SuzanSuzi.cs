/*
 * Loads a five-section song into the shared Saz fields. Update triggers bilgiAl while Saz.grvS is
 * 1 to 3. Stage 1 writes the lyrics and play order. Stages 1 and 2 look the section up in the play
 * order at Saz.sycBlm, while stage 3 keeps the current section. notalariYukle clears slots 1 to 31
 * and refills them through turNota and nBil. Adding 10 to grvS then stops further calls.
 */
using UnityEngine;

[System.Serializable]
public class SuzanSuzi : MonoBehaviour {
  public string tAdi = "Suzan Suzi";
  /// <summary>
  /// Slot index that turNota sets and nBil reads, so nBil must only be called from turNota.
  /// </summary>
  private int nn;
  public virtual void Update () {
    if(Saz.grvS>0 && Saz.grvS<4){
      bilgiAl();
    }
  }
  public virtual void bilgiAl(){
    if (Saz.grvS==1){
      turBilgisi();
      // 26 entries after the leading 0. Blocks of 3, 4, 5 played twice alternate with blocks of 1,
      // 2, 1, 2, so index 7 gives section 1 and index 26 gives section 5.
      Saz.bolumPlani=new int[]{0,
      3,4,5,3,4,5,
      1,2,1,2,
      3,4,5,3,4,5,
      1,2,1,2,
      3,4,5,3,4,5};
    }
    // Stage 3 reloads the section already in gecerliBol without touching sycBlm.
    if (Saz.grvS==3){
    }
    else{Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];} 
    notalariYukle();
    Saz.grvS+=10; 
  }
  public virtual void notalariYukle(){
    // Sections 2 and 5 set 14 slots, the most in this song, so slots 15 to 31 keep the 33 written
    // here.
    for(var t=1;t<32;t++){
      Saz.nota[t]=33;
      Saz.sure[t]=33;
      turNota(Saz.gecerliBol, t);
    }
  }
  public virtual void turBilgisi(){
    // Five sections, matching turNota's b values. The lyric string is split by W, with a doubled
    // WW after the fourth line and no W after the last.
    Saz.blmAdt=5;
    Saz.tSoz="Kırklar dağının düzü W"+
    "Ziyaret çarptı bizi W"+
    "Kör olasın Susan Suzi W"+
    "Sular apardı bizi WW"+
    "Köprü altı kapkara W"+
    "Suzan gel beni ara W"+
    "Saçlarıma kumlar doldu W"+
    "Tarak getir de tara";
  }
  public virtual void nBil(int n, int s){
    Saz.nota[nn]=n; //nota değeri
    Saz.sure[nn]=s; //nota isüresi
  }
  public virtual void turNota(int b, int n){
    // Each branch sets slots 1 up to that section's last note. Any b outside 1 to 5 leaves all
    // slots at 33.
    nn=n;
    if (b==1){ //Kırklar dağının düzü
      if (n==1){nBil(30,2);}  
      else if (n==2){nBil(20,1);}
      else if (n==3){nBil(21,2);}
      else if (n==4){nBil(21,1);}
      else if (n==5){nBil(20,1);}
      else if (n==6){nBil(21,3);}
      else if (n==7){nBil(21,1);}
      else if (n==8){nBil(20,1);}
      else if (n==9){nBil(17,3);}
      else if (n==10){nBil(20,2);}
      else if (n==11){nBil(21,1);}
      else if (n==12){nBil(20,1);}
      else if (n==13){nBil(17,1);}
    }
    else if (b==2){//Ziyaret çarptı bizi
      if (n==1){nBil(14,2);}
      else if (n==2){nBil(21,1);}
      else if (n==3){nBil(21,1);}
      else if (n==4){nBil(20,1);}
      else if (n==5){nBil(21,1);}
      else if (n==6){nBil(17,1);}
      else if (n==7){nBil(17,2);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(14,2);}
      else if (n==10){nBil(11,3);}
      else if (n==11){nBil(14,1);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(17,1);}
      else if (n==14){nBil(14,2);}
    }
    else if (b==3){//Kör olasın Susan Suzi
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(17,1);}
      else if (n==3){nBil(17,2);}
      else if (n==4){nBil(18,1);}
      else if (n==5){nBil(17,1);}
      else if (n==6){nBil(14,3);}
      else if (n==7){nBil(17,1);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(11,3);}
      else if (n==10){nBil(14,2);}
      else if (n==11){nBil(17,3);}
    }
    else if (b==4) {//Sular apardı bizi 
      if (n==1){nBil(14,1);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(9,3);}
      else if (n==4){nBil(11,2);}
      else if (n==5){nBil(14,3);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(9,1);}
      else if (n==8){nBil(7,3);}
      else if (n==9){nBil(9,2);}
      else if (n==10){nBil(11,1);}
      else if (n==11){nBil(9,1);}
      else if (n==12){nBil(7,1);}
    }
    else if (b==5){ //Köprü altı kapkara
      // Starts on value 4 with length 2 and ends on three value-7 notes of lengths 2, 2 and 3.
      if (n==1){nBil(4,2);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(9,1);}
      else if (n==5){nBil(11,1);}
      else if (n==6){nBil(14,1);}
      else if (n==7){nBil(9,2);}
      else if (n==8){nBil(7,1);}
      else if (n==9){nBil(11,1);}
      else if (n==10){nBil(11,1);}
      else if (n==11){nBil(7,1);}
      else if (n==12){nBil(7,2);}
      else if (n==13){nBil(7,2);}
      else if (n==14){nBil(7,3);}
    }
  }
}
