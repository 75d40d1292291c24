/*
 * Loads one song's lyrics, four-section layout and note data into Saz's static fields, driven by
 * the Saz.grvS signal. Update calls bilgiAl for grvS 1 to 3. bilgiAl sets the song data on grvS 1,
 * picks the section to play, calls notalariYukle, then adds ten to grvS. notalariYukle clears
 * slots 1 to 31 of Saz.nota and Saz.sure and asks turNota for each slot; turNota records the slot
 * in nn and nBil writes the value pair there.
 */
using UnityEngine;
[System.Serializable]
public class MavrovadanAldim : MonoBehaviour {


	/// <summary>
	/// Slot written by nBil, set by turNota just before each nBil call.
	/// </summary>
	private int nn; 
	public string tAdi;
	public MavrovadanAldim(){
		tAdi="Mavrova’dan Aldım Sümbül";
	}
	public virtual void Update (){
		// A load happens once per signal, because bilgiAl pushes grvS past 3.
		if ((Saz.grvS>0) && (Saz.grvS<4)) {
			bilgiAl();
		}
				
	}
	public virtual void bilgiAl (){
		if ((Saz.grvS==1)) {
			turBilgisi();
			// 29 entries, indices 0 to 28: a leading 0 that no turNota branch handles, then
			// sections 3,4,3,4 alternating with 1,2,1,2.
			Saz.bolumPlani = new  int[]{
				0,
				3,
				4,
				3,
				4,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				4,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				4,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				4
			};
		}
		if ((Saz.grvS==3)) {
		} else {
			// Precondition: sycBlm lies within 0 to 28. Example: sycBlm 5 reads bolumPlani[5] = 1,
			// so section 1 is loaded.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// 1 becomes 11, 2 becomes 12 and 3 becomes 13, all outside Update's range.
		Saz.grvS+= 10;
	}
	public virtual void notalariYukle (){
		// Every slot is reset to 33 before turNota runs, so a slot the section does not define
		// ends up 33 rather than keeping older data.
		for(int i=1; i<32; i+=1) {
			Saz.nota[i]=33;
			Saz.sure[i]=33;
			turNota(Saz.gecerliBol,i);
		}
	}
	public virtual void turBilgisi (){
		// Four, the number of sections turNota defines.
		Saz.blmAdt=4;
		Saz.tSoz= "Mavrova’dan aldım Sümbül bir okka nohut 2 W" + "Al beni bre sar more Sümbül yanında uyut 2 W" + " W" + "Mavrova’dan aldım Sümbül bir okka biber 2 W" + "Kaza da kaza dolaştım Sümbül yok senden dilber 2 W" + " W" + "Mavrova’dan çıktın Sümbül üç gün eylendin 2 W" + "Üç günün içinde Sümbül kimi beğendin 2 W" + " W" + "NAKARAT W" + "Gel yanıma gir canıma ayletme beni W" + "Gel yanıma gir koynuma ayletme beni W" + "Yedi da sene mapusda yatsam alacam seni W" + "Yedi da sene mapusda yatsam saracam seni";
	}
	public virtual void nBil (int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}
	public virtual void turNota (int b,int n){
		// Must be set before nBil is called below.
		nn=n;
		if ((b==1)) {
			if ((n==1)) {
				nBil(7,4);
			} else {
				if ((n==2)) {
					nBil(7,2);
				} else {
					if ((n==3)) {
						nBil(7,4);
					} else {
						if ((n==4)) {
							nBil(10,1);
						} else {
							if ((n==5)) {
								nBil(7,1);
							} else {
								if ((n==6)) {
									nBil(4,4);
								} else {
									if ((n==7)) {
										nBil(11,4);
									} else {
										if ((n==8)) {
											nBil(11,2);
										} else {
											if ((n==9)) {
												nBil(10,3);
											} else {
												if ((n==10)) {
													nBil(7,1);
												} else {
													if ((n==11)) {
														nBil(4,4);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		} else {
			// Example: section 2, slot 9 calls nBil(30,4), so nota[9] = 30 and sure[9] = 4;
			// section 2 ends at slot 11, so slots 12 to 31 stay 33.
			if ((b==2)) {
				if ((n==1)) {
					nBil(14,4);
				} else {
					if ((n==2)) {
						nBil(14,2);
					} else {
						if ((n==3)) {
							nBil(14,4);
						} else {
							if ((n==4)) {
								nBil(14,1);
							} else {
								if ((n==5)) {
									nBil(11,1);
								} else {
									if ((n==6)) {
										nBil(11,2);
									} else {
										if ((n==7)) {
											nBil(10,2);
										} else {
											if ((n==8)) {
												nBil(10,2);
											} else {
												if ((n==9)) {
													nBil(30,4);
												} else {
													if ((n==10)) {
														nBil(30,4);
													} else {
														if ((n==11)) {
															nBil(30,4);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			} else {
				if ((b==3)) {
					if ((n==1)) {
						nBil(14,2);
					} else {
						if ((n==2)) {
							nBil(14,2);
						} else {
							if ((n==3)) {
								nBil(14,2);
							} else {
								if ((n==4)) {
									nBil(14,4);
								} else {
									if ((n==5)) {
										nBil(14,1);
									} else {
										if ((n==6)) {
											nBil(11,1);
										} else {
											if ((n==7)) {
												nBil(10,4);
											} else {
												if ((n==8)) {
													nBil(11,2);
												} else {
													if ((n==9)) {
														nBil(11,2);
													} else {
														if ((n==10)) {
															nBil(11,2);
														} else {
															if ((n==11)) {
																nBil(10,3);
															} else {
																if ((n==12)) {
																	nBil(7,1);
																} else {
																	if ((n==13)) {
																		nBil(4,4);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				} else {
					if ((b==4)) {
						if ((n==1)) {
							nBil(7,4);
						} else {
							if ((n==2)) {
								nBil(11,2);
							} else {
								if ((n==3)) {
									nBil(10,2);
								} else {
									if ((n==4)) {
										nBil(7,2);
									} else {
										if ((n==5)) {
											nBil(7,2);
										} else {
											if ((n==6)) {
												nBil(4,2);
											} else {
												if ((n==7)) {
													nBil(3,2);
												} else {
													if ((n==8)) {
														nBil(4,2);
													} else {
														if ((n==9)) {
															nBil(30,4);
														} else {
															if ((n==10)) {
																nBil(30,4);
															} else {
																if ((n==11)) {
																	nBil(30,4);
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	public virtual void Main (){}
}
