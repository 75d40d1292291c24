/*
 * Prepares one song in nine sections for playback by writing its lyrics, section order and
 * per-slot note pairs into static fields of Saz. Update watches Saz.grvS, and for values 1 to 3
 * bilgiAl runs once. A value of 1 also stores the lyrics and section plan. The current section
 * then comes from the plan at Saz.sycBlm, unless the value is 3. notalariYukle walks slots 1 to
 * 31, resetting each to 33 in Saz.nota and Saz.sure before turNota overwrites it through nBil,
 * with the private nn carrying the slot number between those two calls.
 */
using UnityEngine;

[System.Serializable]
public class MektebinBacalari : MonoBehaviour {
	/// <summary>
	/// Holds the slot number turNota is filling, so that nBil can write without being passed it.
	/// </summary>
	private int nn; 
	public string tAdi;
	public MektebinBacalari(){
		tAdi="Mektebin Bacaları";
	}
	public virtual void Update (){
		// The range test plus the ten added at the end of bilgiAl gives one load per signal: after
		// a load grvS sits at 11, 12 or 13.
		if ((Saz.grvS>0) && (Saz.grvS<4)) {
			bilgiAl();
		}
	}
	public virtual void bilgiAl (){
		// Lyrics, section count and plan are only rebuilt here; a grvS 2 or 3 load depends on a
		// plan already stored by an earlier grvS 1 load.
		if ((Saz.grvS==1)) {
			turBilgisi();
			// 35 entries, indices 0 to 34. Entry 0 is 0 and matches no turNota branch, so every
			// slot stays 33. After it, 5,6,7,8 repeats, and each second repeat is followed by 9
			// and then 1,2,3,4.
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
				9,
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
				9,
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
		// With grvS 3 gecerliBol is left as it was, so the same section's notes are simply
		// rewritten.
		if ((Saz.grvS==3)) {
		} else {
			// sycBlm outside 0 to 34 makes this throw IndexOutOfRangeException. Example: sycBlm 9
			// reads bolumPlani[9] = 9, the shortest section.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// Leaves the 1 to 3 window Update checks, so the next frame does not reload.
		Saz.grvS+= 10;
	}
	public virtual void notalariYukle (){
		// Slot 0 is never written. Each of slots 1 to 31 is reset to 33 first, so after turNota
		// every slot the section lacks holds 33.
		for(int i=1; i<32; i+=1) {
			Saz.nota[i]=33;
			Saz.sure[i]=33;
			turNota(Saz.gecerliBol,i);
		}
	}
	public virtual void turBilgisi (){
		// Nine, equal to the highest section number turNota handles.
		Saz.blmAdt=9;
		// Lyric lines are joined into one string with W tokens between them, and a blank W entry
		// separates the blocks.
		Saz.tSoz= "Mektebin bacaları (N1) W" + "Ders verir hocaları (N2) W" + "Kim yarimi sorarsa (N1) W" + "Odur birincileri (N2) W" + " W" + "Ay doğar bedir Allah (N1) W" + "Bu sevda nedir Allah (N2) W" + "Ya benim muradım ver (N1) W" + "Ya beni öldür Allah (N2) W" + " W" + "Mektebin önü bayır (N1) W" + "Gülü dikenden ayır (N2) W" + "Yar Allah'ın seversen (N1) W" + "Beni ellerden ayır (N2) W" + " W" + " N1 W" + "vay lele lele lele W" + "vay lele lele lele W" + "vay lele vay W" + " W" + " N2 W" + "Uy amman can kurban";
	}
	public virtual void nBil (int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}
	public virtual void turNota (int b,int n){
		// Must precede nBil, which writes to slot nn.
		nn=n;
		// Example: section 1, slot 4 calls nBil(14,4), so nota[4] = 14 and sure[4] = 4; section 1
		// ends at slot 9, leaving slots 10 to 31 at 33.
		if ((b==1)) {
			if ((n==1)) {
				nBil(30,4);
			} else {
				if ((n==2)) {
					nBil(8,2);
				} else {
					if ((n==3)) {
						nBil(13,2);
					} else {
						if ((n==4)) {
							nBil(14,4);
						} else {
							if ((n==5)) {
								nBil(14,4);
							} else {
								if ((n==6)) {
									nBil(13,4);
								} else {
									if ((n==7)) {
										nBil(14,4);
									} else {
										if ((n==8)) {
											nBil(14,4);
										} else {
											if ((n==9)) {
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
		} else {
			if ((b==2)) {
				if ((n==1)) {
					nBil(13,2);
				} else {
					if ((n==2)) {
						nBil(14,2);
					} else {
						if ((n==3)) {
							nBil(14,2);
						} else {
							if ((n==4)) {
								nBil(14,2);
							} else {
								if ((n==5)) {
									nBil(14,2);
								} else {
									if ((n==6)) {
										nBil(14,1);
									} else {
										if ((n==7)) {
											nBil(13,1);
										} else {
											if ((n==8)) {
												nBil(13,2);
											} else {
												if ((n==9)) {
													nBil(8,2);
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
						nBil(8,2);
					} else {
						if ((n==2)) {
							nBil(13,2);
						} else {
							if ((n==3)) {
								nBil(13,2);
							} else {
								if ((n==4)) {
									nBil(13,2);
								} else {
									if ((n==5)) {
										nBil(13,2);
									} else {
										if ((n==6)) {
											nBil(13,1);
										} else {
											if ((n==7)) {
												nBil(8,1);
											} else {
												if ((n==8)) {
													nBil(8,2);
												} else {
													if ((n==9)) {
														nBil(7,2);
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
							nBil(7,1);
						} else {
							if ((n==2)) {
								nBil(8,1);
							} else {
								if ((n==3)) {
									nBil(7,2);
								} else {
									if ((n==4)) {
										nBil(13,2);
									} else {
										if ((n==5)) {
											nBil(13,1);
										} else {
											if ((n==6)) {
												nBil(8,1);
											} else {
												if ((n==7)) {
													nBil(7,4);
												} else {
													if ((n==8)) {
														nBil(30,4);
													}
												}
											}
										}
									}
								}
							}
						}
					} else {
						// Sections 5 and 6 write the same nine value pairs, so the plan's 5,6
						// steps load identical slots.
						if ((b==5)) {
							if ((n==1)) {
								nBil(13,2);
							} else {
								if ((n==2)) {
									nBil(14,2);
								} else {
									if ((n==3)) {
										nBil(14,2);
									} else {
										if ((n==4)) {
											nBil(13,2);
										} else {
											if ((n==5)) {
												nBil(13,2);
											} else {
												if ((n==6)) {
													nBil(8,1);
												} else {
													if ((n==7)) {
														nBil(13,1);
													} else {
														if ((n==8)) {
															nBil(8,2);
														} else {
															if ((n==9)) {
																nBil(7,2);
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
							if ((b==6)) {
								if ((n==1)) {
									nBil(13,2);
								} else {
									if ((n==2)) {
										nBil(14,2);
									} else {
										if ((n==3)) {
											nBil(14,2);
										} else {
											if ((n==4)) {
												nBil(13,2);
											} else {
												if ((n==5)) {
													nBil(13,2);
												} else {
													if ((n==6)) {
														nBil(8,1);
													} else {
														if ((n==7)) {
															nBil(13,1);
														} else {
															if ((n==8)) {
																nBil(8,2);
															} else {
																if ((n==9)) {
																	nBil(7,2);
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
								if ((b==7)) {
									if ((n==1)) {
										nBil(8,2);
									} else {
										if ((n==2)) {
											nBil(13,4);
										} else {
											if ((n==3)) {
												nBil(8,2);
											} else {
												if ((n==4)) {
													nBil(8,2);
												} else {
													if ((n==5)) {
														nBil(8,1);
													} else {
														if ((n==6)) {
															nBil(13,1);
														} else {
															if ((n==7)) {
																nBil(8,2);
															} else {
																if ((n==8)) {
																	nBil(7,2);
																}
															}
														}
													}
												}
											}
										}
									}
								} else {
									if ((b==8)) {
										if ((n==1)) {
											nBil(8,2);
										} else {
											if ((n==2)) {
												nBil(13,2);
											} else {
												if ((n==3)) {
													nBil(13,1);
												} else {
													if ((n==4)) {
														nBil(8,1);
													} else {
														if ((n==5)) {
															nBil(8,1);
														} else {
															if ((n==6)) {
																nBil(13,1);
															} else {
																if ((n==7)) {
																	nBil(7,4);
																} else {
																	if ((n==8)) {
																		nBil(30,4);
																	}
																}
															}
														}
													}
												}
											}
										}
									} else {
										// Section 9 is the shortest, defining only slots 1 to 6;
										// slots 7 to 31 stay 33. A section number of 0 or above 9
										// falls through every branch, leaving all slots at 33.
										if ((b==9)) {
											if ((n==1)) {
												nBil(8,1);
											} else {
												if ((n==2)) {
													nBil(7,1);
												} else {
													if ((n==3)) {
														nBil(8,1);
													} else {
														if ((n==4)) {
															nBil(13,1);
														} else {
															if ((n==5)) {
																nBil(14,2);
															} else {
																if ((n==6)) {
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
					}
				}
			}
		}
	}

	public virtual void Main (){}
}
