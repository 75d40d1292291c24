/*
 * Loads a six-section song into the shared Saz fields. Update calls bilgiAl each frame while
 * Saz.grvS is 1, 2 or 3. Stage 1 sets the lyrics and play order. At stages 1 and 2 the section
 * comes from bolumPlani[Saz.sycBlm], and at stage 3 the existing gecerliBol is kept. notalariYukle
 * resets slots 1 to 31 to 33 and lets turNota fill them through nBil, which uses the slot index nn
 * set by turNota. bilgiAl then adds 10 to grvS so that Update stops calling it.
 */
using UnityEngine;

[System.Serializable]
public class TabipSenElleme : MonoBehaviour {
  public string tAdi = "Tabib Sen Elleme Benim Yaramı";
  /// <summary>
  /// Shared slot index, assigned by turNota before each nBil call.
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
      // 24 entries after the leading 0. The song opens with 4, 5, 6 played twice, then has two
      // blocks of 1, 2, 3, 4, 5, 6, 4, 5, 6. For example, index 7 gives section 1 and index 24
      // gives section 6.
      Saz.bolumPlani=new int[]{0,
      4,5,6,4,5,6,
      1,2,3,4,5,6,4,5,6,
      1,2,3,4,5,6,4,5,6};
    }
    // At stage 3 the current section is reloaded. Otherwise the section is read from the play
    // order, where sycBlm must be between 0 and 24.
    if (Saz.grvS==3){
    }
    else{Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];} 
    notalariYukle();
    Saz.grvS+=10; 
  }
  public virtual void notalariYukle(){
    // Sections 1 to 3 set 18 slots each, the most in this song, so slots 19 to 31 stay 33 for
    // every section.
    for(var t=1;t<32;t++){
      Saz.nota[t]=33;
      Saz.sure[t]=33;
      turNota(Saz.gecerliBol, t);
    }
  }
  public virtual void turBilgisi(){
    // Six sections, matching turNota's b values 1 to 6. Unlike the other songs, this lyric string
    // also ends with a W after its last line.
    Saz.blmAdt=6;
    Saz.tSoz="Tabib sen elleme benim yaramı W"+
    "Beni bu dertlere salanı getir W"+
    "Kabul etmem birgün eksik olursa W"+
    "Benden bu ömrümü çalanı getir W"+
    "Git ara bul getir saçlarını yol getir W"+
    " W"+
    "Bir kor oldu görülüyor özümden W"+
    "Name name inliyor sazımdan W"+
    "Dünyayı verseler yoktur gözümden W"+
    "Dili bülbül kaşı kemanı getir W"+
    "Git ara bul getir saçlarını yol getir W"+
    " W"+
    "Minnet eyle karşısından bıkmadan W"+
    "Hatırını gönlünü yıkmadan W"+
    "Çabuk getir can bedenden çıkmadan W"+
    "Fakirin derdine dermanı getir W"+
    "Git ara bul getir saçlarını yol getir W";
  }
  public virtual void nBil(int n, int s){
    Saz.nota[nn]=n; //nota değeri
    Saz.sure[nn]=s; //nota isüresi
  }
  public virtual void turNota(int b, int n){
    // Sections 1 to 3 differ only in a few slots. Section 2 replaces slots 1 to 3 of section 1
    // with 14, 17, 14, and section 3 replaces slot 6 with 17. Each of these three ends with three
    // value-30 entries of length 2 in slots 16 to 18.
    nn=n;
    if (b==1){ //Tabib sen elleme benim yaramı
      if (n==1){nBil(10,1);}  
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(14,2);}
      else if (n==7){nBil(14,1);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(11,1);}
      else if (n==10){nBil(10,1);}
      else if (n==11){nBil(11,2);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(10,1);}
      else if (n==14){nBil(11,1);}
      else if (n==15){nBil(7,1);}
      else if (n==16){nBil(30,2);}
      else if (n==17){nBil(30,2);}
      else if (n==18){nBil(30,2);}
    }
    else if (b==2){//Beni bu dertlere salanı getir
      if (n==1){nBil(14,1);}
      else if (n==2){nBil(17,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(14,2);}
      else if (n==7){nBil(14,1);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(11,1);}
      else if (n==10){nBil(10,1);}
      else if (n==11){nBil(11,2);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(10,1);}
      else if (n==14){nBil(11,1);}
      else if (n==15){nBil(7,1);}
      else if (n==16){nBil(30,2);}
      else if (n==17){nBil(30,2);}
      else if (n==18){nBil(30,2);}
    }
    else if (b==3){//Kabul etmem birgün eksik olursa
      if (n==1){nBil(10,1);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(17,2);}
      else if (n==7){nBil(14,1);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(11,1);}
      else if (n==10){nBil(10,1);}
      else if (n==11){nBil(11,2);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(10,1);}
      else if (n==14){nBil(11,1);}
      else if (n==15){nBil(7,1);}
      else if (n==16){nBil(30,2);}
      else if (n==17){nBil(30,2);}
      else if (n==18){nBil(30,2);}
    }
    else if (b==4) {//Benden bu ömrümü çalanı getir
      if (n==1){nBil(11,1);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(17,1);}
      else if (n==5){nBil(17,2);}
      else if (n==6){nBil(17,2);}
      else if (n==7){nBil(17,1);}
      else if (n==8){nBil(17,1);}
      else if (n==9){nBil(11,2);}
      else if (n==10){nBil(14,2);}
      else if (n==11){nBil(14,1);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(14,1);}
      else if (n==14){nBil(10,1);}
    }
    else if (b==5){ //Git ara bul getir saçlarını yol getir
      // Sections 5 and 6 each fill 8 slots, so loading either of them sets slots 9 to 31 back to
      // 33.
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(14,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(10,2);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(10,1);}
      else if (n==8){nBil(30,2);}
    }
    else if (b==6){ //Bir kor oldu görülüyor özümden
      if (n==1){nBil(11,2);}
      else if (n==2){nBil(10,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(7,2);}
      else if (n==5){nBil(11,2);}
      else if (n==6){nBil(10,1);}
      else if (n==7){nBil(7,1);}
      else if (n==8){nBil(30,2);}
    }
  }
}
