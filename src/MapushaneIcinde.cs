/*
 * Loads one song into the static fields of Saz when Saz.grvS asks for it. Update polls grvS and
 * calls bilgiAl. On a first load, bilgiAl also sets the lyrics, the section count and the section
 * plan, then picks the current section and calls notalariYukle. That loop blanks slots 1 to 31 of
 * Saz.nota and Saz.sure and has turNota fill the section's slots through nBil, which writes to the
 * slot turNota leaves in nn.
 */
using UnityEngine;
[System.Serializable]
public class MapushaneIcinde : MonoBehaviour {


	/// <summary>
	/// Current slot, shared by turNota and nBil: turNota sets it before calling nBil, which takes
	/// no slot argument of its own.
	/// </summary>
	private int nn; 
	public string tAdi;
	public MapushaneIcinde(){
		tAdi="Mapushane İçinde Yanıyor Gazlar";
	}
	/// <summary>
	/// Only grvS 1, 2 or 3 starts a load; bilgiAl then adds ten, so later frames see 11 to 13 and
	/// skip.
	/// </summary>
	public virtual void Update (){
		if ((Saz.grvS>0) && (Saz.grvS<4)) {
			bilgiAl();
		}
				
	}
	public virtual void bilgiAl (){
		// Only grvS 1 rebuilds the lyrics and the plan; grvS 2 and 3 reuse the plan left by an
		// earlier grvS 1 load.
		if ((Saz.grvS==1)) {
			turBilgisi();
			// Indexed by Saz.sycBlm, with 33 entries (indices 0 to 32). Entry 0 is 0, which
			// turNota does not handle, so that step leaves every slot at 33; the rest cycle
			// 3,4,3,5 with 1,2,1,2 between rounds.
			Saz.bolumPlani = new  int[]{
				0,
				3,
				4,
				3,
				5,
				3,
				4,
				3,
				5,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				5,
				3,
				4,
				3,
				5,
				1,
				2,
				1,
				2,
				3,
				4,
				3,
				5,
				3,
				4,
				3,
				5
			};
		}
		// grvS 3 keeps the section already in gecerliBol and only reloads its notes.
		if ((Saz.grvS==3)) {
		} else {
			// sycBlm must be 0 to 32 or this throws IndexOutOfRangeException; for example sycBlm 4
			// gives bolumPlani[4] = 5, so section 5 loads.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		Saz.grvS+= 10;
	}
	public virtual void notalariYukle (){
		// Slot 0 is never touched. Resetting each slot to 33 before turNota runs means slots the
		// section does not define do not keep values from the previous section.
		for(int i=1; i<32; i+=1) {
			Saz.nota[i]=33;
			Saz.sure[i]=33;
			turNota(Saz.gecerliBol,i);
		}
	}
	public virtual void turBilgisi (){
		// Five, matching the section numbers 1 to 5 handled in turNota.
		Saz.blmAdt=5;
		Saz.tSoz= "Mapushane içinde yanıyor gazlar W" + "Bayramdan bayramada a canım çalınır sazlar W" + "Kiminin annesi ağlar kimine kızlar W" + "W" + "Mapushane içinde mermerden direk W" + "Kimimiz on beşlik a canım kimimiz kürek W" + "İdam cezasına dayanmaz yürek W" + "W" + "Böylede düştüm zindana yanar yanar ağlarım W" + "Demirde parmaklıktan a canım bakar döner ağlarım";
	}
	public virtual void nBil (int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}
	public virtual void turNota (int b,int n){
		// Set first, since nBil writes to slot nn.
		nn=n;
		// Example: section 1, slot 4 calls nBil(14,2), giving nota[4] = 14 and sure[4] = 2;
		// section 1 stops at slot 11, so slots 12 to 31 stay 33.
		if ((b==1)) {
			if ((n==1)) {
				nBil(30,2);
			} else {
				if ((n==2)) {
					nBil(10,1);
				} else {
					if ((n==3)) {
						nBil(11,1);
					} else {
						if ((n==4)) {
							nBil(14,2);
						} else {
							if ((n==5)) {
								nBil(14,2);
							} else {
								if ((n==6)) {
									nBil(17,1);
								} else {
									if ((n==7)) {
										nBil(14,1);
									} else {
										if ((n==8)) {
											nBil(17,1);
										} else {
											if ((n==9)) {
												nBil(18,1);
											} else {
												if ((n==10)) {
													nBil(14,2);
												} else {
													if ((n==11)) {
														nBil(30,2);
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
			if ((b==2)) {
				if ((n==1)) {
					nBil(21,1);
				} else {
					if ((n==2)) {
						nBil(21,2);
					} else {
						if ((n==3)) {
							nBil(20,1);
						} else {
							if ((n==4)) {
								nBil(17,2);
							} else {
								if ((n==5)) {
									nBil(21,2);
								} else {
									if ((n==6)) {
										nBil(20,2);
									} else {
										if ((n==7)) {
											nBil(17,2);
										} else {
											if ((n==8)) {
												nBil(14,2);
											} else {
												if ((n==9)) {
													nBil(11,1);
												} else {
													if ((n==10)) {
														nBil(10,1);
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
						nBil(21,2);
					} else {
						if ((n==2)) {
							nBil(21,1);
						} else {
							if ((n==3)) {
								nBil(21,1);
							} else {
								if ((n==4)) {
									nBil(18,1);
								} else {
									if ((n==5)) {
										nBil(17,1);
									} else {
										if ((n==6)) {
											nBil(14,2);
										} else {
											if ((n==7)) {
												nBil(17,1);
											} else {
												if ((n==8)) {
													nBil(18,1);
												} else {
													if ((n==9)) {
														nBil(17,1);
													} else {
														if ((n==10)) {
															nBil(14,1);
														} else {
															if ((n==11)) {
																nBil(14,1);
															} else {
																if ((n==12)) {
																	nBil(11,1);
																} else {
																	if ((n==13)) {
																		nBil(10,2);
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
							nBil(14,1);
						} else {
							if ((n==2)) {
								nBil(14,1);
							} else {
								if ((n==3)) {
									nBil(11,1);
								} else {
									if ((n==4)) {
										nBil(10,1);
									} else {
										if ((n==5)) {
											nBil(7,2);
										} else {
											if ((n==6)) {
												nBil(11,1);
											} else {
												if ((n==7)) {
													nBil(10,1);
												} else {
													if ((n==8)) {
														nBil(10,2);
													} else {
														if ((n==9)) {
															nBil(30,1);
														} else {
															if ((n==10)) {
																nBil(11,1);
															} else {
																if ((n==11)) {
																	nBil(10,1);
																} else {
																	if ((n==12)) {
																		nBil(11,1);
																	} else {
																		if ((n==13)) {
																			nBil(14,2);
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
						if ((b==5)) {
							if ((n==1)) {
								nBil(14,1);
							} else {
								if ((n==2)) {
									nBil(14,1);
								} else {
									if ((n==3)) {
										nBil(11,1);
									} else {
										if ((n==4)) {
											nBil(10,1);
										} else {
											if ((n==5)) {
												nBil(7,1);
											} else {
												if ((n==6)) {
													nBil(4,1);
												} else {
													if ((n==7)) {
														nBil(11,1);
													} else {
														if ((n==8)) {
															nBil(10,1);
														} else {
															if ((n==9)) {
																nBil(10,2);
															} else {
																if ((n==10)) {
																	nBil(30,2);
																} else {
																	if ((n==11)) {
																		nBil(10,2);
																	} else {
																		if ((n==12)) {
																			nBil(10,2);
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
	}
	public virtual void Main (){}
}
