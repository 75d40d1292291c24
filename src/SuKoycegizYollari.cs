/*
 * Holds a four-section song and follows the same loading cycle as the other song components. While
 * Saz.grvS is 1 to 3, Update calls bilgiAl. At stage 1 it sets the lyrics and play order. It then
 * picks the current section, fills Saz.nota and Saz.sure through notalariYukle, and adds 10 to
 * grvS so that later frames skip the work.
 */
using UnityEngine;

[System.Serializable]
public class SuKoycegizYollari : MonoBehaviour {
  public string tAdi = "Şu Köyceğiz Yolları";
  /// <summary>
  /// Current slot, set by turNota just before it calls nBil.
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
      // 36 entries follow the leading 0, which matches no section. The verse blocks alternate
      // sections 3 and 4. The middle blocks play section 2 twice after each 1, so indices 9 to 14
      // give 1, 2, 2, 1, 2, 2.
      Saz.bolumPlani=new int[]{0,
      3,4,3,4,
      3,4,3,4,
      1,2,
      2,
      1,2,
      2,
      //BBabBak
      3,4,3,4,
      3,4,3,4,
      1,2,
      2,
      1,2,
      2,
      //BBabBak
      3,4,3,4,
      3,4,3,4};
    }
    // Stage 3 keeps the section already chosen. Stages 1 and 2 read it from the play order at
    // Saz.sycBlm.
    if (Saz.grvS==3){
    }
    else{Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];}
    notalariYukle();
    Saz.grvS+=10; //Bilgi alma timer aşamasını durdurmak için 10 ekledim. 0 ve 4 arasında Update te sonlandırıyordu.
  }
  public virtual void notalariYukle(){
    //Şimdi tüm notaları bir bütün olarak yükleyeceğiz. İlk bölüm 12 nota. Sonraki ise 13. dolayısı ile mx bölüm 13 notaya kadar gidecek ve 2-3 tane de harcanan sabit diyelim.
    //Bu yüzden diziyi boşaltıyoruz 32 nota boyunca. Sonra bu notaları yukardaki blm belirlemesine göre dolduracağız.
    for(var t=1;t<32;t++){
      Saz.nota[t]=33;
      Saz.sure[t]=33;
      turNota(Saz.gecerliBol, t);
    }
  }
  public virtual void turBilgisi(){
    // Four sections, matching the b values that turNota handles. Verse breaks here are bare "W"
    // lines, and the final lyric line has no trailing W.
    Saz.blmAdt=4;
    Saz.tSoz="Şu köyceğiz yolları W"+
    "Kaldır Ayşem kolları W"+
    "Bizim için yapılmış W"+
    "Şu Muğla'nın yolları W"+
    "W"+
    "Ay doğar aşmak ister W"+
    "Boy sürer yaşmak ister W"+
    "Şu benim deli gönlüm W"+
    "Yare kavuşmak ister W"+
    "W"+
    "Oldu mu Ayşem oldu mu W"+
    "Enişten camızları buldumu W"+
    "Bir kerecik öpmeylen W"+
    "Gül benzin Ayşem soldu mu";
  }
  public virtual void nBil(int n, int s){
    Saz.nota[nn]=n; //nota değeri
    Saz.sure[nn]=s; //nota isüresi
  }
  /// <summary>
  /// Sections 1 and 2 carry no lyric comment. Any b outside 1 to 4 leaves every slot at 33, because
  /// nBil is never reached.
  /// </summary>
  public virtual void turNota(int b, int n){
    nn=n;
    if (b==1){ 
      if (n==1){nBil(30,4);}
      else if (n==2){nBil(11,2);}
      else if (n==3){nBil(14,2);}
      else if (n==4){nBil(17,4);}
      else if (n==5){nBil(17,4);}
      else if (n==6){nBil(30,2);}
      else if (n==7){nBil(18,4);}
      else if (n==8){nBil(14,2);}
      else if (n==9){nBil(18,2);}
      else if (n==10){nBil(17,2);}
      else if (n==11){nBil(30,4);}
      else if (n==12){nBil(30,4);}
    }
    else if (b==2){
      if (n==1){nBil(17,4);}
      else if (n==2){nBil(18,2);}
      else if (n==3){nBil(17,2);}
      else if (n==4){nBil(14,2);}
      else if (n==5){nBil(11,2);}
      else if (n==6){nBil(11,2);}
      else if (n==7){nBil(8,2);}
      else if (n==8){nBil(7,2);}
      else if (n==9){nBil(8,2);}
      else if (n==10){nBil(7,4);}
      else if (n==11){nBil(7,2);}
      else if (n==12){nBil(7,2);}
      else if (n==13){nBil(30,4);}
      else if (n==14){nBil(30,4);}
    }
    else if (b==3){
      if (n==1){nBil(11,2);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(8,1);}
      else if (n==4){nBil(11,2);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(11,2);}
      else if (n==7){nBil(8,1);}
      else if (n==8){nBil(7,1);}
      else if (n==9){nBil(7,2);}
      else if (n==10){nBil(30,4);}
    }
    else if (b==4) {//NAKARAT=ANTAKARAT
      if (n==1){nBil(17,2);}
      else if (n==2){nBil(18,1);}
      else if (n==3){nBil(18,1);}
      else if (n==4){nBil(14,2);}
      else if (n==5){nBil(17,2);}
      else if (n==6){nBil(11,2);}
      else if (n==7){nBil(11,2);}
      else if (n==8){nBil(11,2);}
      else if (n==9){nBil(8,2);}
      else if (n==10){nBil(7,2);}
      else if (n==11){nBil(8,2);}
      else if (n==12){nBil(7,4);}
      else if (n==13){nBil(7,2);}
      else if (n==14){nBil(7,2);}
      else if (n==15){nBil(30,4);}
      else if (n==16){nBil(30,4);}
    }
  }
}
