/*
 * Loads one song into shared static fields on Saz: the lyrics, the number of sections, the order
 * in which sections are played, and the pitch and length of each note in the current section.
 * Unity calls Update once per frame, and it runs bilgiAl only while Saz.grvS is 1, 2 or 3. bilgiAl
 * chooses the section. notalariYukle then clears the note slots and refills them through turNota
 * and nBil. Finally grvS is raised by 10, which leaves it outside that range, so polling stays
 * idle until grvS is set back to 1, 2 or 3.
 */
using UnityEngine;

[System.Serializable]
public class SuKislaninKapisina : MonoBehaviour {
  public string tAdi = "Şu Kışlanın Kapısına";
  /// <summary>
  /// Slot index shared by turNota and nBil. turNota sets it before each nBil call, so nBil writes
  /// to the slot that turNota is currently handling.
  /// </summary>
  private int nn;
  public virtual void Update () {
    if(Saz.grvS>0 && Saz.grvS<4){
      bilgiAl();
    }
  }
  public virtual void bilgiAl(){
    // Only stage 1 loads the lyrics and rebuilds the play order. Stages 2 and 3 reuse whatever
    // bolumPlani already holds, so stage 1 has to run first for this song.
    if (Saz.grvS==1){
      turBilgisi();
      // Play order, indexed by Saz.sycBlm. Element 0 is 0, which matches no section in turNota.
      // The 28 real entries map indices to sections, for example index 1 → section 3, index 4 →
      // section 5 and index 5 → section 1.
      Saz.bolumPlani=new int[]{0,
      3,5,4,5,
      1,2,
      1,2,
      //BBabBak
      3,5,4,5,
      1,2,
      1,2,
      //BBabBak
      3,5,4,5,
      1,2,
      1,2,
      //BBabBak
      3,5,4,5};
    }
    // At stage 3, gecerliBol keeps its current value and the same section's notes are loaded
    // again. At stages 1 and 2 the section is read from the play order, so a sycBlm of 29 or more
    // would fall outside the array.
    if (Saz.grvS==3){
    }
    else{Saz.gecerliBol=Saz.bolumPlani[Saz.sycBlm];}
    notalariYukle();
    Saz.grvS+=10; //Bilgi alma timer aşamasını durdurmak için 10 ekledim. 0 ve 4 arasında Update te sonlandırıyordu.
  }
  public virtual void notalariYukle(){
    // Slots 1 to 31 are first set to 33 and are overwritten only where the section defines a note.
    // A 12-note section therefore leaves slots 13 to 31 at 33. Slot 0 is never written.
    for(var t=1;t<32;t++){
      Saz.nota[t]=33;
      Saz.sure[t]=33;
      turNota(Saz.gecerliBol, t);
    }
  }
  public virtual void turBilgisi(){
    // Five sections, matching the b values 1 to 5 that turNota handles. Each lyric line ends with
    // W, and lines holding only a space and W sit between the verses.
    Saz.blmAdt=5;
    Saz.tSoz="Şu kışlanın kapısına W"+
    "Mail oldum yapısına W"+
    "Telli kurban bağlayayım W"+
    "Asker yarin kapısına W"+
    " W"+
    "Kara kazan kaynamasın W"+
    "Atım cirit oynamasın W"+
    "İki sene asker oldum W"+
    "Nazlı yarim ağlamasın W"+
    " W"+
    "Kıratımın beli ince W"+
    "Ölürüm yar görmeyince W"+
    "Telli yatak serdiremem W"+
    "Asker yarim gelmiyince W"+
    " W"+
    "NAKARAT W"+
    "Yüce dağlar olmasaydı W"+
    "Laleleri solmasaydı W"+
    "Ölüm Allah'ın emri de W"+
    "Şu ayrılık olmasaydı"+
    "";
  }
  public virtual void nBil(int n, int s){
    Saz.nota[nn]=n; //nota değeri
    Saz.sure[nn]=s; //nota isüresi
  }
  /// <summary>
  /// b selects the section and n the slot. Each branch stores a (value, length) pair through nBil.
  /// A b outside 1 to 5, or an n past the section's last note, writes nothing, so the slot keeps
  /// 33.
  /// </summary>
  public virtual void turNota(int b, int n){
    nn=n;
    if (b==1){ //Şu kışlanın kapısına
      if (n==1){nBil(7,2);}  
      else if (n==2){nBil(17,1);}
      else if (n==3){nBil(17,2);}
      else if (n==4){nBil(17,3);}
      else if (n==5){nBil(17,1);}
      else if (n==6){nBil(18,1);}
      else if (n==7){nBil(21,1);}
      else if (n==8){nBil(18,1);}
      else if (n==9){nBil(17,1);}
      else if (n==10){nBil(18,1);}
      else if (n==11){nBil(17,1);}
      else if (n==12){nBil(14,1);}
    }
    else if (b==2){//Mail oldum yapısına
      if (n==1){nBil(17,2);}
      else if (n==2){nBil(18,1);}
      else if (n==3){nBil(17,1);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(14,1);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(11,1);}
      else if (n==8){nBil(14,2);}
      else if (n==9){nBil(17,1);}
      else if (n==10){nBil(14,1);}
      else if (n==11){nBil(11,1);}
      else if (n==12){nBil(11,1);}
      else if (n==13){nBil(30,2);}
    }
    else if (b==3){//Telli kurban bağlayayım
      if (n==1){nBil(7,2);}
      else if (n==2){nBil(14,1);}
      else if (n==3){nBil(14,2);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(11,1);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(14,2);}
      else if (n==8){nBil(17,1);}
      else if (n==9){nBil(14,1);}
      else if (n==10){nBil(14,1);}
      else if (n==11){nBil(11,2);}
      else if (n==12){nBil(30,1);}
    }
    else if (b==4){//Asker yarin kapısına
      // Matches section 3 note for note except the final slot, which holds value 9 instead of 30.
      if (n==1){nBil(7,2);}
      else if (n==2){nBil(14,1);}
      else if (n==3){nBil(14,2);}
      else if (n==4){nBil(14,1);}
      else if (n==5){nBil(11,1);}
      else if (n==6){nBil(11,1);}
      else if (n==7){nBil(14,2);}
      else if (n==8){nBil(17,1);}
      else if (n==9){nBil(14,1);}
      else if (n==10){nBil(14,1);}
      else if (n==11){nBil(11,2);}
      else if (n==12){nBil(9,1);}
    }
    else if (b==5) {//NAKARAT=ANTAKARAT
      if (n==1){nBil(14,1);}
      else if (n==2){nBil(11,1);}
      else if (n==3){nBil(14,1);}
      else if (n==4){nBil(11,1);}
      else if (n==5){nBil(9,1);}
      else if (n==6){nBil(9,2);}
      else if (n==7){nBil(7,1);}
      else if (n==8){nBil(11,1);}
      else if (n==9){nBil(9,1);}
      else if (n==10){nBil(11,1);}
      else if (n==11){nBil(9,1);}
      else if (n==12){nBil(7,1);}
      else if (n==13){nBil(7,1);}
      else if (n==14){nBil(30,2);}
    }
  }
}
