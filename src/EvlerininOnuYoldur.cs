/*
 * Loads one six-section tune into the static fields on Saz whenever Saz.grvS holds a value between
 * 0 and 4. Update triggers bilgiAl, which on step 1 stores the lyrics, the section count and the
 * play order, and then picks a section. notalariYukle fills the note and duration slots through
 * turNota and nBil, which share the slot number in nn. grvS then rises by 10, so the load runs
 * once per trigger.
 */
using UnityEngine;

[System.Serializable]
public class EvlerininOnuYoldur : MonoBehaviour {

    /// <summary>
    /// turNota writes the current slot number here, and nBil writes at that index.
    /// </summary>
    int nn;
    public string tAdi;

    public EvlerininOnuYoldur(){tAdi = "Evlerinin Önü Yoldur";}

    public virtual void  Update (){
        // Only values above 0 and below 4 pass; the 11 to 13 left by bilgiAl stop further loads.
        if ((((Saz.grvS > 0) && (Saz.grvS < 4)))) {
            bilgiAl();        
        }

    }

    /// <summary>
    /// Step 1 rebuilds the tune data, step 2 reuses it with the section at Saz.sycBlm, and step 3
    /// reloads the current Saz.gecerliBol. Every step ends by adding 10 to grvS.
    /// </summary>
    public virtual void  bilgiAl (){
        if ((Saz.grvS == 1)) {
            turBilgisi();
            // Entries after index 0 are sections 1 to 6, and index 0 holds 0, which matches no
            // section. The pattern 1,2,3,4,1,2,3,4,3,4,5,6,3,4,5,6 repeats: bolumPlani[1] is 1,
            // bolumPlani[9] is 3 and bolumPlani[11] is 5.
            Saz.bolumPlani = new int[]{
                0, 
                1, 
                2, 
                3, 
                4, 
                1, 
                2, 
                3, 
                4, 
                3, 
                4, 
                5, 
                6, 
                3, 
                4, 
                5, 
                6, 
                1, 
                2, 
                3, 
                4, 
                1, 
                2, 
                3, 
                4, 
                3, 
                4, 
                5, 
                6, 
                3, 
                4, 
                5, 
                6, 
                1, 
                2, 
                3, 
                4, 
                1, 
                2, 
                3, 
                4, 
                3, 
                4, 
                5, 
                6, 
                3, 
                4, 
                5, 
                6}
;
        }
        // Step 3 skips the lookup and keeps the section already in gecerliBol.
        if ((Saz.grvS == 3)) {
        } else {
            // If sycBlm is outside the array, this throws before any slot changes.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }
        notalariYukle();
        // 1, 2 and 3 become 11, 12 and 13, which are outside the range Update tests.
        Saz.grvS = (Saz.grvS + 10);
    }

    /// <summary>
    /// Every slot from 1 to 31 is reset to 33 before turNota runs. The longest section has seven
    /// notes, so slots 8 to 31 always keep 33, and slot 0 is never written.
    /// </summary>
    public virtual void  notalariYukle (){
        for (int a = 1; (a < 32); a += 1) {
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    public virtual void  turBilgisi (){
        // Six is the highest section number in turNota and the largest entry in the play order.
        Saz.blmAdt = 6;
        // Lines end with a W marker, and the two lone " W" pieces leave empty lines between the
        // three verses.
        Saz.tSoz = ((((((((((((("Evlerinin önü yoldur  W" + "Yoldan geçen kara koldur  W") + "Gurban olam sarı gelin  W") + "Gel destini bizden doldur  W") + " W") + "Şu dağların burcimusun?  W") + "Kız boynumun borcumusun?  W") + "Gurban olam nazlı gelin  W") + "Sen kötünün harcımısın?  W") + " W") + "Al Fadimem, bal Fadimem  W") + "Yanakları gül Fadimem  W") + "Uyan uyan sabah oldu  W") + "Namazını kıl Fadimem");
    }

    /// <summary>
    /// Depends on turNota having just set nn, because the slot is not passed in.
    /// </summary>
    public virtual void  nBil (int n, int s){
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Nested tests act as a table keyed by section b and slot n. Unmatched pairs call nothing, so
    /// those slots stay at 33.
    /// </summary>
    public virtual void  turNota (int b, int n){
        nn = n;
        // Section 1 has five slots of duration 2, totalling 10. Every section of this tune totals
        // 10.
        if ((b == 1)) {
            if ((n == 1)) {
                nBil(17, 2);
            } else {
                if ((n == 2)) {
                    nBil(17, 2);
                } else {
                    if ((n == 3)) {
                        nBil(17, 2);
                    } else {
                        if ((n == 4)) {
                            nBil(17, 2);
                        } else {
                            if ((n == 5)) {
                                nBil(30, 2);
                            }
                        }
                    }
                }
            }
        } else {
            // Section 2 has six slots, and 2+2+2+1+1+2 gives 10.
            if ((b == 2)) {
                if ((n == 1)) {
                    nBil(17, 2);
                } else {
                    if ((n == 2)) {
                        nBil(18, 2);
                    } else {
                        if ((n == 3)) {
                            nBil(21, 2);
                        } else {
                            if ((n == 4)) {
                                nBil(18, 1);
                            } else {
                                if ((n == 5)) {
                                    nBil(17, 1);
                                } else {
                                    if ((n == 6)) {
                                        nBil(14, 2);
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                // Section 3 repeats section 2 note for note as a separate copy, so editing one
                // does not change the other.
                if ((b == 3)) {
                    if ((n == 1)) {
                        nBil(17, 2);
                    } else {
                        if ((n == 2)) {
                            nBil(18, 2);
                        } else {
                            if ((n == 3)) {
                                nBil(21, 2);
                            } else {
                                if ((n == 4)) {
                                    nBil(18, 1);
                                } else {
                                    if ((n == 5)) {
                                        nBil(17, 1);
                                    } else {
                                        if ((n == 6)) {
                                            nBil(14, 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Section 4 has seven slots, and 2+1+1+1+1+2+2 gives 10. It ends on note 30.
                    if ((b == 4)) {
                        if ((n == 1)) {
                            nBil(14, 2);
                        } else {
                            if ((n == 2)) {
                                nBil(14, 1);
                            } else {
                                if ((n == 3)) {
                                    nBil(11, 1);
                                } else {
                                    if ((n == 4)) {
                                        nBil(14, 1);
                                    } else {
                                        if ((n == 5)) {
                                            nBil(17, 1);
                                        } else {
                                            if ((n == 6)) {
                                                nBil(11, 2);
                                            } else {
                                                if ((n == 7)) {
                                                    nBil(30, 2);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        // Section 5 has seven slots, and 2+1+1+1+1+3+1 gives 10. Slot 6 holds the
                        // only duration-3 entry in this tune.
                        if ((b == 5)) {
                            if ((n == 1)) {
                                nBil(11, 2);
                            } else {
                                if ((n == 2)) {
                                    nBil(11, 1);
                                } else {
                                    if ((n == 3)) {
                                        nBil(8, 1);
                                    } else {
                                        if ((n == 4)) {
                                            nBil(11, 1);
                                        } else {
                                            if ((n == 5)) {
                                                nBil(14, 1);
                                            } else {
                                                if ((n == 6)) {
                                                    nBil(8, 3);
                                                } else {
                                                    if ((n == 7)) {
                                                        nBil(7, 1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } else {
                            // Section 6 has the same durations as section 4 (2,1,1,1,1,2,2) with
                            // different notes, and it also ends on note 30.
                            if ((b == 6)) {
                                if ((n == 1)) {
                                    nBil(8, 2);
                                } else {
                                    if ((n == 2)) {
                                        nBil(8, 1);
                                    } else {
                                        if ((n == 3)) {
                                            nBil(7, 1);
                                        } else {
                                            if ((n == 4)) {
                                                nBil(8, 1);
                                            } else {
                                                if ((n == 5)) {
                                                    nBil(11, 1);
                                                } else {
                                                    if ((n == 6)) {
                                                        nBil(7, 2);
                                                    } else {
                                                        if ((n == 7)) {
                                                            nBil(30, 2);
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
    /// <summary>
    /// This method has an empty body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main() {}
}
