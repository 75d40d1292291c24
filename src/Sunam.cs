/*
 * Loads the twelve-section song into shared Saz fields. Update watches Saz.grvS and calls bilgiAl
 * while it is 1, 2 or 3. At stage 1 bilgiAl sets the lyrics and play order. At stages 1 and 2 it
 * reads the current section from the play order, and at stage 3 it keeps the section it already
 * has. notalariYukle then rewrites slots 1 to 31 of Saz.nota and Saz.sure through turNota, which
 * sets the shared slot index nn before each nBil call. Adding 10 to grvS afterwards moves it out
 * of the polled range.
 */
using UnityEngine;

[System.Serializable]
public class Sunam : MonoBehaviour {
  public string tAdi = "Sunam";
  /// <summary>
  /// Slot that nBil writes to. It is valid only after turNota has assigned it for the current slot.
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
      // 54 entries follow the leading 0. Indices 1 and 2 both give section 9, so stepping from one
      // to the other loads the same notes again. The two middle blocks each play sections 1 to 4
      // and then 1 to 8. Sections 9 to 12 open and close the song.
      Saz.bolumPlani=new int[]{0,
      9,9,10,11,12,
      9,9,10,11,12,
      1,2,3,4,
      1,2,3,4,5,6,7,8,
      // 2
      9,9,10,11,12,
      9,9,10,11,12,
      1,2,3,4,
      1,2,3,4,5,6,7,8,
      //BBabBak
      9,9,10,11,12,
      9,9,10,11,12};
    }
    // Stage 3 leaves gecerliBol unchanged. Otherwise bolumPlani[Saz.sycBlm] is read, and that
    // index must be below 55.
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
      // Each slot is reset before turNota runs for it, so no note from the previous section
      // survives into a shorter one. Going from section 11 (14 notes) to section 4 (10 notes), for
      // example, sets slots 11 to 14 back to 33.
      Saz.nota[t]=33;
      Saz.sure[t]=33;
      turNota(Saz.gecerliBol, t);
    }
  }
  public virtual void turBilgisi(){
    // Twelve sections, matching the b values 1 to 12 in turNota. The NAKARAT line and the bare W
    // lines are part of the lyric string itself.
    Saz.blmAdt=12;
    Saz.tSoz="Şafak söktü gine sunam uyanmaz W"+
    "Hasret çeken gönül derde dayanmaz W"+
    "Çağırırım sunam sesim duyulmaz W"+
    "Uyan sunam uyan derin uykudan W"+
    " W"+
    "Bunca diyar gezdim gözlerin için W"+
    "Niye küstün bana el sözü için W"+
    "Dilerim Allah'tan sızlasın için W"+
    "Uyan sunam uyan derin uykudan W"+
    "W"+
    "NAKARAT W"+
    "Çektiğim gönül elinden W"+
    "Usandım gurbet elinden W"+
    "Hiç kimse bilmez halinden W"+
    "Uyan sunam uyan derin uykudan";
  }
  public virtual void nBil(int n, int s){
    Saz.nota[nn]=n; //nota değeri
    Saz.sure[nn]=s; //nota isüresi
  }
  public virtual void turNota(int b, int n){
    // Sections 1 to 12 fill between 9 and 14 slots each. Section 11 is the longest, so slots 15 to
    // 31 are always 33 for this song. A b outside 1 to 12 writes nothing.
    nn=n;
    if (b==1){ //Şafak söktü gine sunam uyanmaz
      if (n==1){nBil(30,2);}  
      else if (n==2){nBil(20,1);}
      else if (n==3){nBil(21,1);}
      else if (n==4){nBil(21,1);}
      else if (n==5){nBil(20,1);}
      else if (n==6){nBil(21,2);}
      else if (n==7){nBil(20,1);}
      else if (n==8){nBil(21,3);}
      else if (n==9){nBil(30,4);}
    }
    else if (b==2){//Hasret çeken gönül derde dayanmaz
      if (n==1){nBil(21,1);}
      else if (n==2){nBil(21,2);}
      else if (n==3){nBil(20,1);}
      else if (n==4){nBil(17,1);}
      else if (n==5){nBil(17,1);}
      else if (n==6){nBil(21,1);}
      else if (n==7){nBil(20,1);}
      else if (n==8){nBil(20,3);}
      else if (n==9){nBil(30,3);}
      else if (n==10){nBil(30,2);}
    }
    else if (b==3){//Çağırırım sunam sesim duyulmaz
      if (n==1){nBil(21,2);}
      else if (n==2){nBil(20,2);}
      else if (n==3){nBil(21,1);}
      else if (n==4){nBil(17,3);}
      else if (n==5){nBil(14,1);}
      else if (n==6){nBil(17,2);}
      else if (n==7){nBil(17,1);}
      else if (n==8){nBil(17,1);}
      else if (n==9){nBil(17,1);}
      else if (n==10){nBil(18,1);}
      else if (n==11){nBil(14,1);}
    }
    else if (b==4){//Uyan sunam uyan derin uykudan
      // Sections 4 and 6 hold identical notes, and so do sections 8 and 12. Changing one of a pair
      // does not change the other.
      if (n==1){nBil(17,2);}
      else if (n==2){nBil(17,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(11,1);}
      else if (n==6){nBil(17,1);}
      else if (n==7){nBil(14,1);}
      else if (n==8){nBil(14,3);}
      else if (n==9){nBil(30,3);}
      else if (n==10){nBil(30,2);}
    }
    else if (b==5){ //Bunca diyar gezdim gözlerin için
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(17,1);}
      else if (n==5){nBil(17,3);}
      else if (n==6){nBil(14,1);}
      else if (n==7){nBil(17,2);}
      else if (n==8){nBil(17,1);}
      else if (n==9){nBil(17,1);}
      else if (n==10){nBil(17,1);}
      else if (n==11){nBil(18,1);}
      else if (n==12){nBil(14,1);}
    }
    else if (b==6){ //Niye küstün bana el sözü için
      // Identical to section 4. Both set slots 1 to 10, ending with two value-30 entries of
      // lengths 3 and 2.
      if (n==1){nBil(17,2);}
      else if (n==2){nBil(17,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(11,1);}
      else if (n==6){nBil(17,1);}
      else if (n==7){nBil(14,1);}
      else if (n==8){nBil(14,3);}
      else if (n==9){nBil(30,3);}
      else if (n==10){nBil(30,2);}
    }
    else if (b==7){ //Dilerim Allah'tan sızlasın için
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(9,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(17,1);}
      else if (n==8){nBil(11,2);}
      else if (n==9){nBil(9,1);}
      else if (n==10){nBil(11,1);}
      else if (n==11){nBil(9,1);}
      else if (n==12){nBil(7,2);}
    }
    else if (b==8){ //Uyan sunam uyan derin uykudan
      // Same notes as section 12. The play order reaches this section once in each middle block,
      // and section 12 closes each set of the 9 to 12 sections.
      if (n==1){nBil(7,2);}
      else if (n==2){nBil(7,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(9,1);}
      else if (n==5){nBil(7,1);}
      else if (n==6){nBil(7,2);}
      else if (n==7){nBil(7,3);}
      else if (n==8){nBil(30,3);}
      else if (n==9){nBil(30,2);}
    }
    else if (b==9){ //NAKARAT çektiğim gönül elinden
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(9,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(14,2);}
      else if (n==5){nBil(14,2);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(14,2);}
      else if (n==8){nBil(11,1);}
      else if (n==9){nBil(14,1);}
      else if (n==10){nBil(9,1);}
      else if (n==11){nBil(11,2);}
    }
    else if (b==10){ //Usandım gurbet elinden
      if (n==1){nBil(30,2);}
      else if (n==2){nBil(9,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(11,1);}
      else if (n==5){nBil(11,3);}
      else if (n==6){nBil(9,1);}
      else if (n==7){nBil(11,2);}
      else if (n==8){nBil(9,1);}
      else if (n==9){nBil(9,1);}
      else if (n==10){nBil(7,1);}
      else if (n==11){nBil(7,1);}
      else if (n==12){nBil(4,1);}
    }
    else if (b==11){ //Hiç kimse bilmez halinden
      // Sets all 14 of its slots, the most of any section here.
      if (n==1){nBil(9,1);}
      else if (n==2){nBil(11,2);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(11,1);}
      else if (n==5){nBil(9,1);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(9,1);}
      else if (n==8){nBil(14,1);}
      else if (n==9){nBil(9,2);}
      else if (n==10){nBil(9,1);}
      else if (n==11){nBil(9,1);}
      else if (n==12){nBil(7,1);}
      else if (n==13){nBil(9,1);}
      else if (n==14){nBil(7,1);}
    }
    else if (b==12){ //Uyan sunam uyan derin uykudan
      // Copy of section 8.
      if (n==1){nBil(7,2);}
      else if (n==2){nBil(7,1);}
      else if (n==3){nBil(11,1);}
      else if (n==4){nBil(9,1);}
      else if (n==5){nBil(7,1);}
      else if (n==6){nBil(7,2);}
      else if (n==7){nBil(7,3);}
      else if (n==8){nBil(30,3);}
      else if (n==9){nBil(30,2);}
    }
  }
}
