/*
 * Puts one seven-section song into static fields of Saz in answer to the Saz.grvS signal. Update
 * forwards grvS 1, 2 and 3 to bilgiAl, which on grvS 1 also writes the lyrics, section count and a
 * 39-step section plan. bilgiAl picks gecerliBol from that plan at Saz.sycBlm unless grvS is 3,
 * then calls notalariYukle and adds ten to grvS. notalariYukle resets slots 1 to 31 of Saz.nota
 * and Saz.sure to 33 and calls turNota for each slot. turNota saves the slot in nn, then calls
 * nBil with the value pair that nBil stores at that slot.
 */
using UnityEngine;

[System.Serializable]
public class MevlamBircokDert : MonoBehaviour {
	public string tAdi;
	/// <summary>
	/// Slot index left by turNota for nBil; nBil receives only the note and duration values.
	/// </summary>
	private int nn; 
	public MevlamBircokDert(){
		tAdi="Mevlam Birçok Dert Vermiş";
	}
	public virtual void Update (){
		// Runs bilgiAl once per signal: afterwards grvS is 11, 12 or 13 and this test fails.
		if ((Saz.grvS>0) && (Saz.grvS<4)) {
			bilgiAl();
		}
	}
	public virtual void bilgiAl (){
		// Lyrics, section count and plan are set only on grvS 1; grvS 2 and 3 loads index a plan
		// stored earlier.
		if ((Saz.grvS==1)) {
			turBilgisi();
			// 39 entries, indices 0 to 38. Entry 0 is 0, which matches no turNota section and
			// leaves all slots at 33. The main unit is 1,2,3,4,5 played twice; the first two such
			// pairs are each followed by 6,7,6,7.
			Saz.bolumPlani = new  int[]{
				0,
				1,
				2,
				3,
				4,
				5,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				6,
				7,
				1,
				2,
				3,
				4,
				5,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				6,
				7,
				1,
				2,
				3,
				4,
				5,
				1,
				2,
				3,
				4,
				5
			};
		}
		// On grvS 3 gecerliBol keeps its current section, and only the slots are rewritten.
		if ((Saz.grvS==3)) {
		} else {
			// sycBlm must stay within 0 to 38 or this throws IndexOutOfRangeException. Example:
			// sycBlm 11 reads bolumPlani[11] = 6, the first time section 6 appears.
			Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
		}
		notalariYukle();
		// 1 to 11, 2 to 12, 3 to 13: out of Update's range, so the load is not repeated.
		Saz.grvS+= 10;
	}
	public virtual void notalariYukle (){
		// Slot 0 is never written. Resetting slots 1 to 31 before turNota means a short section
		// such as 6 (10 slots) does not inherit slots 11 to 14 from a longer one such as 4.
		for(int i=1; i<32; i+=1) {
			Saz.nota[i]=33;
			Saz.sure[i]=33;
			turNota(Saz.gecerliBol,i);
		}
	}
	public virtual void turBilgisi (){
		// Seven, the highest section number turNota handles.
		Saz.blmAdt=7;
		// One string of lyric lines with W tokens between them; blank W entries divide the blocks.
		Saz.tSoz= "Mevlam birçok dert vermiş W" + "Beraber derman vermiş W" + "Bu tükenmez derdime W" + "Neden ilaç vermemiş W" + " W" + "Fani şu dünya fani W" + "Alır da vermez yari W" + "Bu tükenmez derdimi W" + "Tabipler de bilmedi W" + " W" + "Diley diley diley yar W" + "Diley diley diley yar W" + "Diley diley  yar";
	}
	public virtual void nBil (int n,int s){
		Saz.nota[nn]=n;
		Saz.sure[nn]=s;
	}
	public virtual void turNota (int b,int n){
		// Assigned before any nBil call, since nBil writes to slot nn.
		nn=n;
		// Example: section 1, slot 8 calls nBil(18,1), so nota[8] = 18 and sure[8] = 1; section 1
		// defines slots 1 to 13, leaving slots 14 to 31 at 33.
		if ((b==1)) {
			if ((n==1)) {
				nBil(30,2);
			} else {
				if ((n==2)) {
					nBil(11,1);
				} else {
					if ((n==3)) {
						nBil(14,1);
					} else {
						if ((n==4)) {
							nBil(17,1);
						} else {
							if ((n==5)) {
								nBil(17,1);
							} else {
								if ((n==6)) {
									nBil(17,2);
								} else {
									if ((n==7)) {
										nBil(17,2);
									} else {
										if ((n==8)) {
											nBil(18,1);
										} else {
											if ((n==9)) {
												nBil(17,1);
											} else {
												if ((n==10)) {
													nBil(18,1);
												} else {
													if ((n==11)) {
														nBil(17,1);
													} else {
														if ((n==12)) {
															nBil(18,1);
														} else {
															if ((n==13)) {
																nBil(17,1);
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
			if ((b==2)) {
				if ((n==1)) {
					nBil(17,2);
				} else {
					if ((n==2)) {
						nBil(17,1);
					} else {
						if ((n==3)) {
							nBil(21,1);
						} else {
							if ((n==4)) {
								nBil(21,1);
							} else {
								if ((n==5)) {
									nBil(17,1);
								} else {
									if ((n==6)) {
										nBil(17,2);
									} else {
										if ((n==7)) {
											nBil(17,1);
										} else {
											if ((n==8)) {
												nBil(14,1);
											} else {
												if ((n==9)) {
													nBil(14,1);
												} else {
													if ((n==10)) {
														nBil(11,1);
													} else {
														if ((n==11)) {
															nBil(17,2);
														} else {
															if ((n==12)) {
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
			} else {
				if ((b==3)) {
					if ((n==1)) {
						nBil(17,1);
					} else {
						if ((n==2)) {
							nBil(17,1);
						} else {
							if ((n==3)) {
								nBil(14,2);
							} else {
								if ((n==4)) {
									nBil(14,1);
								} else {
									if ((n==5)) {
										nBil(14,1);
									} else {
										if ((n==6)) {
											nBil(11,2);
										} else {
											if ((n==7)) {
												nBil(11,1);
											} else {
												if ((n==8)) {
													nBil(11,1);
												} else {
													if ((n==9)) {
														nBil(9,1);
													} else {
														if ((n==10)) {
															nBil(11,1);
														} else {
															if ((n==11)) {
																nBil(14,1);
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
					// Section 4 is the longest, with slots 1 to 14, still within the 31 slots
					// notalariYukle walks. Slot 14 calls nBil(9,1).
					if ((b==4)) {
						if ((n==1)) {
							nBil(14,1);
						} else {
							if ((n==2)) {
								nBil(14,1);
							} else {
								if ((n==3)) {
									nBil(11,2);
								} else {
									if ((n==4)) {
										nBil(11,1);
									} else {
										if ((n==5)) {
											nBil(11,1);
										} else {
											if ((n==6)) {
												nBil(9,2);
											} else {
												if ((n==7)) {
													nBil(9,1);
												} else {
													if ((n==8)) {
														nBil(9,1);
													} else {
														if ((n==9)) {
															nBil(7,1);
														} else {
															if ((n==10)) {
																nBil(9,1);
															} else {
																if ((n==11)) {
																	nBil(11,1);
																} else {
																	if ((n==12)) {
																		nBil(9,1);
																	} else {
																		if ((n==13)) {
																			nBil(11,1);
																		} else {
																			if ((n==14)) {
																				nBil(9,1);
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
					} else {
						if ((b==5)) {
							if ((n==1)) {
								nBil(7,2);
							} else {
								if ((n==2)) {
									nBil(11,1);
								} else {
									if ((n==3)) {
										nBil(14,1);
									} else {
										if ((n==4)) {
											nBil(14,1);
										} else {
											if ((n==5)) {
												nBil(11,1);
											} else {
												if ((n==6)) {
													nBil(9,1);
												} else {
													if ((n==7)) {
														nBil(7,1);
													} else {
														if ((n==8)) {
															nBil(7,2);
														} else {
															if ((n==9)) {
																nBil(30,2);
															} else {
																if ((n==10)) {
																	nBil(7,2);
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
							// Sections 6 and 7 define ten slots each, so slots 11 to 31 keep 33.
							if ((b==6)) {
								if ((n==1)) {
									nBil(30,2);
								} else {
									if ((n==2)) {
										nBil(3,1);
									} else {
										if ((n==3)) {
											nBil(4,1);
										} else {
											if ((n==4)) {
												nBil(7,2);
											} else {
												if ((n==5)) {
													nBil(7,2);
												} else {
													if ((n==6)) {
														nBil(7,2);
													} else {
														if ((n==7)) {
															nBil(9,1);
														} else {
															if ((n==8)) {
																nBil(7,1);
															} else {
																if ((n==9)) {
																	nBil(7,2);
																} else {
																	if ((n==10)) {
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
							} else {
								// Example: slot 2 calls nBil(4,3), the only duration of 3 in this
								// song. Any section number outside 1 to 7 reaches no branch,
								// leaving all slots at 33.
								if ((b==7)) {
									if ((n==1)) {
										nBil(4,1);
									} else {
										if ((n==2)) {
											nBil(4,3);
										} else {
											if ((n==3)) {
												nBil(11,2);
											} else {
												if ((n==4)) {
													nBil(9,1);
												} else {
													if ((n==5)) {
														nBil(11,1);
													} else {
														if ((n==6)) {
															nBil(9,1);
														} else {
															if ((n==7)) {
																nBil(7,1);
															} else {
																if ((n==8)) {
																	nBil(7,2);
																} else {
																	if ((n==9)) {
																		nBil(7,2);
																	} else {
																		if ((n==10)) {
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
		}
	}
	public virtual void Main (){}
}
