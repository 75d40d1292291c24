/*
 * Feeds one eight-section song into Saz's shared static fields whenever Saz.grvS is 1, 2 or 3.
 * Update hands such a signal to bilgiAl. On grvS 1, bilgiAl also stores the lyrics, section count
 * and a 41-step section plan. Unless grvS is 3, it sets gecerliBol from the plan at Saz.sycBlm,
 * then fills the note slots and adds ten to grvS. notalariYukle resets Saz.nota and Saz.sure at
 * slots 1 to 31 to 33, and turNota overwrites the slots the current section defines by way of nBil
 * and the shared nn.
 */
using UnityEngine;

[System.Serializable]
public class MevlamAyrilikYazmis : MonoBehaviour {
	/// <summary>
	/// Slot number handed from turNota to nBil; nBil's own parameters carry only the two values.
	/// </summary>
	private int nn; 

	public string tAdi;
	public MevlamAyrilikYazmis(){
		tAdi="Mevlam Ayrılık Yazmış";
	}
	public virtual void Update (){
		// Because bilgiAl ends with grvS += 10, this test passes once per signal and then fails at
		// 11 to 13.
		if ((Saz.grvS>0) && (Saz.grvS<4)) {
			bilgiAl();
		}
	}
	public virtual void bilgiAl (){
		// The plan is only created here, so a grvS 2 or 3 load needs an earlier grvS 1 load to
		// have run.
		if ((Saz.grvS==1)) {
			turBilgisi();
			// 41 entries, indices 0 to 40. Entry 0 is 0, which loads no section and leaves every
			// slot at 33. After it comes 5,6,7,8 twice, then 1,2,3,4 twice, and that block
			// repeats.
			Saz.bolumPlani = new  int[]{
				0,
				5,
				6,
				7,
				8,
				5,
				6,
				7,
				8,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				5,
				6,
				7,
				8,
				1,
				2,
				3,
				4,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				5,
				6,
				7,
				8
			};
		}
		// grvS 3 keeps the section already chosen and only rewrites its slots.
		if ((Saz.grvS==3)) {
		} else {
			// sycBlm must be within 0 to 40, otherwise IndexOutOfRangeException. Example: sycBlm 9
			// reads bolumPlani[9] = 1, the first time section 1 comes up.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Takes grvS to 11, 12 or 13 so Update stops calling bilgiAl.
		Saz.grvS+= 10;
	}
	public virtual void notalariYukle (){
		// Slot 0 is left alone. The reset to 33 comes before turNota so that each slot the section
		// skips shows 33 and not the previous section's value.
		for(int i=1; i<32; i+=1) {
			Saz.nota[i]=33;
			Saz.sure[i]=33;
			turNota(Saz.gecerliBol,i);
		}
	}
	public virtual void turBilgisi (){
		// Eight, the same as the highest section number in turNota.
		Saz.blmAdt=8;
		// Lines are joined with W tokens; blank W entries separate the blocks, and the last line
		// has no W after it.
		Saz.tSoz= "Evumuzun önünden dere akar denize W" + "Yaşlansayduk sevduğum senun ile diz dize W" + "Kara yemiş dalinun açti beyaz çiçeği W" + "Bu sevdadan fayda yok geçirmişuz zamani W" + " W" + "Yüce dağ değil idum duman sardi başumi W" + "Sevduğum beni ağlar ah ben da sevduğimi W" + "Kayik gelir uzaktan dalgalara karişmiş W" + "Daha kavuşamadan mevlam ayruluk yazmiş W" + " W" + "Çalma kemençem dertli zaten yüregum yara W" + "Böyle ayruluk olmaz hep mi bu bahtum kara W" + "Civra'nun Yalisina vardır küçük bir liman W" + "Gelmeyelum göz göze ağlarum dayanamam W" + " W" + "Yüce dağ değil idum duman sardi başumi W" + "Sevduğum beni ağlar ah ben da sevduğimi W" + "Kayik gelir uzaktan dalgalara karişmiş W" + "Daha kavuşamadan mevlam ayruluk yazmiş ";
	}
	public virtual void nBil (int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}
	public virtual void turNota (int b,int n){
		// Set before nBil runs, because nBil writes into slot nn.
		nn=n;
		// Example: section 1, slot 2 calls nBil(20,2), so nota[2] = 20 and sure[2] = 2; section 1
		// defines slots 1 to 8, leaving slots 9 to 31 at 33.
		if ((b==1)) {
			if ((n==1)) {
				nBil(17,2);
			} else {
				if ((n==2)) {
					nBil(20,2);
				} else {
					if ((n==3)) {
						nBil(20,2);
					} else {
						if ((n==4)) {
							nBil(20,1);
						} else {
							if ((n==5)) {
								nBil(20,2);
							} else {
								if ((n==6)) {
									nBil(20,2);
								} else {
									if ((n==7)) {
										nBil(20,2);
									} else {
										if ((n==8)) {
											nBil(17,1);
										}
									}
								}
							}
						}
					}
				}
			}
		} else {
			if ((b==2)) {
				if ((n==1)) {
					nBil(17,2);
				} else {
					if ((n==2)) {
						nBil(21,2);
					} else {
						if ((n==3)) {
							nBil(21,2);
						} else {
							if ((n==4)) {
								nBil(17,1);
							} else {
								if ((n==5)) {
									nBil(17,2);
								} else {
									if ((n==6)) {
										nBil(14,2);
									} else {
										if ((n==7)) {
											nBil(14,2);
										} else {
											if ((n==8)) {
												nBil(13,1);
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
						nBil(17,2);
					} else {
						if ((n==2)) {
							nBil(21,2);
						} else {
							if ((n==3)) {
								nBil(21,2);
							} else {
								if ((n==4)) {
									nBil(17,1);
								} else {
									if ((n==5)) {
										nBil(17,2);
									} else {
										if ((n==6)) {
											nBil(14,2);
										} else {
											if ((n==7)) {
												nBil(13,2);
											} else {
												if ((n==8)) {
													nBil(10,1);
												}
											}
										}
									}
								}
							}
						}
					}
				} else {
					// Section 4 is the only one with nine slots, the ninth being nBil(30,1); every
					// other section stops at slot 8.
					if ((b==4)) {
						if ((n==1)) {
							nBil(7,2);
						} else {
							if ((n==2)) {
								nBil(7,2);
							} else {
								if ((n==3)) {
									nBil(10,2);
								} else {
									if ((n==4)) {
										nBil(7,1);
									} else {
										if ((n==5)) {
											nBil(4,2);
										} else {
											if ((n==6)) {
												nBil(4,1);
											} else {
												if ((n==7)) {
													nBil(3,1);
												} else {
													if ((n==8)) {
														nBil(3,2);
													} else {
														if ((n==9)) {
															nBil(30,1);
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
						if ((b==5)) {
							if ((n==1)) {
								nBil(7,2);
							} else {
								if ((n==2)) {
									nBil(10,2);
								} else {
									if ((n==3)) {
										nBil(10,2);
									} else {
										if ((n==4)) {
											nBil(10,1);
										} else {
											if ((n==5)) {
												nBil(10,2);
											} else {
												if ((n==6)) {
													nBil(10,2);
												} else {
													if ((n==7)) {
														nBil(10,2);
													} else {
														if ((n==8)) {
															nBil(7,1);
														}
													}
												}
											}
										}
									}
								}
							}
						} else {
							if ((b==6)) {
								if ((n==1)) {
									nBil(7,2);
								} else {
									if ((n==2)) {
										nBil(13,2);
									} else {
										if ((n==3)) {
											nBil(13,2);
										} else {
											if ((n==4)) {
												nBil(10,1);
											} else {
												if ((n==5)) {
													nBil(7,2);
												} else {
													if ((n==6)) {
														nBil(7,2);
													} else {
														if ((n==7)) {
															nBil(7,2);
														} else {
															if ((n==8)) {
																nBil(30,1);
															}
														}
													}
												}
											}
										}
									}
								}
							} else {
								if ((b==7)) {
									if ((n==1)) {
										nBil(10,2);
									} else {
										if ((n==2)) {
											nBil(14,2);
										} else {
											if ((n==3)) {
												nBil(14,2);
											} else {
												if ((n==4)) {
													nBil(13,1);
												} else {
													if ((n==5)) {
														nBil(13,2);
													} else {
														if ((n==6)) {
															nBil(10,2);
														} else {
															if ((n==7)) {
																nBil(10,2);
															} else {
																if ((n==8)) {
																	nBil(7,1);
																}
															}
														}
													}
												}
											}
										}
									}
								} else {
									// A section number outside 1 to 8, such as the plan's leading
									// 0, reaches no branch, so all slots keep 33.
									if ((b==8)) {
										if ((n==1)) {
											nBil(7,2);
										} else {
											if ((n==2)) {
												nBil(7,2);
											} else {
												if ((n==3)) {
													nBil(10,2);
												} else {
													if ((n==4)) {
														nBil(7,1);
													} else {
														if ((n==5)) {
															nBil(4,2);
														} else {
															if ((n==6)) {
																nBil(3,2);
															} else {
																if ((n==7)) {
																	nBil(3,2);
																} else {
																	if ((n==8)) {
																		nBil(30,1);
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
	}
	public virtual void Main (){}
}
