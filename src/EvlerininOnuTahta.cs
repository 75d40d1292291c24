/*
 * Loads one tune's notes, lyrics and section order into static fields on Saz whenever Saz.grvS
 * holds a value between 0 and 4. Update watches grvS each frame and hands off to bilgiAl. On step
 * 1, bilgiAl writes the lyrics, the section count and the play order, then picks the current
 * section. notalariYukle then fills Saz.nota and Saz.sure slot by slot through turNota and nBil,
 * which pass the slot number through the field nn. Last, grvS is raised by 10, so the load does
 * not repeat until grvS is set back into range.
 */
using UnityEngine;

[System.Serializable]
public class EvlerininOnuTahta : MonoBehaviour {

    /// <summary>
    /// Slot number shared by turNota and nBil. turNota stores it before choosing a note, and nBil
    /// writes at that index. It keeps the last slot handled, so calling nBil on its own writes into
    /// that old slot.
    /// </summary>
    int nn;
    public string tAdi;

    /// <summary>
    /// The constructor assigns the display title; no other member of this class reads or changes
    /// tAdi.
    /// </summary>
    public EvlerininOnuTahta(){tAdi = "Evlerinin Önü Tahta Daraba";}

    /// <summary>
    /// Unity calls this every frame. Because bilgiAl ends by adding 10 to grvS, a value of 1 causes
    /// one load and becomes 11, which fails the test on later frames.
    /// </summary>
    public virtual void  Update (){
        // Only values above 0 and below 4 pass. Zero, negatives and the 11 to 13 left behind by
        // bilgiAl do nothing.
        if ((((Saz.grvS > 0) && (Saz.grvS < 4)))) {
            bilgiAl();        
        }

    }

    /// <summary>
    /// grvS selects the step. On 1 it sets up the tune and then takes the section at Saz.sycBlm. On
    /// 2 it keeps the stored tune data and takes the section at sycBlm from the stored order. On 3
    /// it reloads the section already in Saz.gecerliBol. Every step rewrites the note slots and
    /// adds 10 to grvS.
    /// </summary>
    public virtual void  bilgiAl (){
        // Only step 1 writes the lyrics, the section count and the play order; steps 2 and 3 read
        // what is already stored in Saz.
        if ((Saz.grvS == 1)) {
            turBilgisi();
            // The play order is indexed by Saz.sycBlm, and every entry after index 0 is a section
            // from 1 to 5. Index 0 holds 0, which matches no section in turNota, so a lookup there
            // would leave every slot at 33. After index 0 the pattern 1,3,4,5,2,3,4,5 repeats:
            // bolumPlani[1] is 1, bolumPlani[5] is 2 and bolumPlani[9] is 1 again.
            Saz.bolumPlani = new int[]{
                0, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5, 
                1, 
                3, 
                4, 
                5, 
                2, 
                3, 
                4, 
                5}
;
        }
        // On step 3 this empty branch skips the lookup, so gecerliBol keeps its earlier section
        // and the same notes are loaded again.
        if ((Saz.grvS == 3)) {
        } else {
            // On steps 1 and 2 the section comes from the play order; if sycBlm is outside the
            // array, this throws before any slot is touched.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }
        // This must run after gecerliBol is settled, because the loop passes gecerliBol to turNota
        // for every slot.
        notalariYukle();
        // Adding 10 turns 1, 2 and 3 into 11, 12 and 13, which takes grvS out of the range Update
        // tests.
        Saz.grvS = (Saz.grvS + 10);
    }

    /// <summary>
    /// Slots 1 to 31 of both arrays are reset to 33, and turNota then overwrites the slots that the
    /// section uses. For example, section 1 has nine notes, so slots 1 to 9 get its notes and slots
    /// 10 to 31 keep 33.
    /// </summary>
    public virtual void  notalariYukle (){
        // Slot 0 is never written. Both arrays need at least 32 elements or this throws partway
        // through. No section here goes past slot 12.
        for (int a = 1; (a < 32); a += 1) {
            // The reset stops a note from the previous section from surviving in a slot that the
            // new section leaves unset.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// Called only on step 1; it sets the section count and the lyric text.
    /// </summary>
    public virtual void  turBilgisi (){
        // Five is the highest section number in turNota and the largest entry in bolumPlani.
        Saz.blmAdt = 5;
        // Each lyric line ends in a W marker, and the lone " W" piece gives an empty line between
        // the two verses. The final line has no marker.
        Saz.tSoz = (((((((((((("Evlerinin önü de zello tahta daraba W" + "Zello zello tahta daraba W") + "Malı mülkü sattım da zello verdim şaraba W") + "Zello zello verdim şaraba W") + "Şarapçının evi de zello olsun haraba W") + "Zello zello oldu haraba W") + " W") + "Evlerinin önünden zello gelir geçersin W") + "Zello zello gelir geçersin W") + "Kanımı kadehe de zello koyar içersin W") + "Zello zello koyar içcrsin W") + "Ya beni alırsın zello ya vazgeçersin W") + "Zello zello ya vazgeçersin");
    }

    /// <summary>
    /// Writes note n and duration s at slot nn. Since the slot is not a parameter, nBil depends on
    /// turNota having set nn just before.
    /// </summary>
    public virtual void  nBil (int n, int s){
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Nested tests act as a table keyed by section b and slot n. If b is not 1 to 5, or n is past
    /// the section's last slot, nBil is not called and the slot keeps 33.
    /// </summary>
    public virtual void  turNota (int b, int n){
        // This must come before any nBil call below, since nBil writes at index nn.
        nn = n;
        // Section 1 has nine slots, and its durations 4+2+2+4+4+2+2+2+2 add to 24. Every section
        // of this tune totals 24.
        if ((b == 1)) {
            if ((n == 1)) {
                nBil(30, 4);
            } else {
                if ((n == 2)) {
                    nBil(17, 2);
                } else {
                    if ((n == 3)) {
                        nBil(17, 2);
                    } else {
                        if ((n == 4)) {
                            nBil(17, 4);
                        } else {
                            if ((n == 5)) {
                                nBil(17, 4);
                            } else {
                                if ((n == 6)) {
                                    nBil(17, 2);
                                } else {
                                    if ((n == 7)) {
                                        nBil(21, 2);
                                    } else {
                                        if ((n == 8)) {
                                            nBil(17, 2);
                                        } else {
                                            if ((n == 9)) {
                                                nBil(17, 2);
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
            // Section 2 matches section 1 slot for slot except at slot 2, so its durations also
            // add to 24.
            if ((b == 2)) {
                if ((n == 1)) {
                    nBil(30, 4);
                } else {
                    if ((n == 2)) {
                        // This is the one slot that differs from section 1: note 21 instead of 17.
                        nBil(21, 2);
                    } else {
                        if ((n == 3)) {
                            nBil(17, 2);
                        } else {
                            if ((n == 4)) {
                                nBil(17, 4);
                            } else {
                                if ((n == 5)) {
                                    nBil(17, 4);
                                } else {
                                    if ((n == 6)) {
                                        nBil(17, 2);
                                    } else {
                                        if ((n == 7)) {
                                            nBil(21, 2);
                                        } else {
                                            if ((n == 8)) {
                                                nBil(17, 2);
                                            } else {
                                                if ((n == 9)) {
                                                    nBil(17, 2);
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
                // Section 3 has twelve slots, each of duration 2, giving 24.
                if ((b == 3)) {
                    if ((n == 1)) {
                        nBil(17, 2);
                    } else {
                        if ((n == 2)) {
                            nBil(14, 2);
                        } else {
                            if ((n == 3)) {
                                nBil(14, 2);
                            } else {
                                if ((n == 4)) {
                                    nBil(11, 2);
                                } else {
                                    if ((n == 5)) {
                                        nBil(14, 2);
                                    } else {
                                        if ((n == 6)) {
                                            nBil(17, 2);
                                        } else {
                                            if ((n == 7)) {
                                                nBil(17, 2);
                                            } else {
                                                if ((n == 8)) {
                                                    nBil(14, 2);
                                                } else {
                                                    if ((n == 9)) {
                                                        nBil(14, 2);
                                                    } else {
                                                        if ((n == 10)) {
                                                            nBil(11, 2);
                                                        } else {
                                                            if ((n == 11)) {
                                                                nBil(11, 2);
                                                            } else {
                                                                if ((n == 12)) {
                                                                    nBil(10, 2);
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
                    // Section 4 has ten slots, and its durations 4+2+2+4+2+2+2+2+2+2 add to 24.
                    if ((b == 4)) {
                        if ((n == 1)) {
                            nBil(10, 4);
                        } else {
                            if ((n == 2)) {
                                nBil(10, 2);
                            } else {
                                if ((n == 3)) {
                                    nBil(11, 2);
                                } else {
                                    if ((n == 4)) {
                                        nBil(14, 4);
                                    } else {
                                        if ((n == 5)) {
                                            nBil(14, 2);
                                        } else {
                                            if ((n == 6)) {
                                                nBil(11, 2);
                                            } else {
                                                if ((n == 7)) {
                                                    nBil(14, 2);
                                                } else {
                                                    if ((n == 8)) {
                                                        nBil(17, 2);
                                                    } else {
                                                        if ((n == 9)) {
                                                            nBil(17, 2);
                                                        } else {
                                                            if ((n == 10)) {
                                                                nBil(14, 2);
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
                        // Section 5 has twelve slots with durations 2,2,2,2,4,2,2,1,1,1,1,4,
                        // adding to 24.
                        if ((b == 5)) {
                            if ((n == 1)) {
                                nBil(14, 2);
                            } else {
                                if ((n == 2)) {
                                    nBil(11, 2);
                                } else {
                                    if ((n == 3)) {
                                        nBil(11, 2);
                                    } else {
                                        if ((n == 4)) {
                                            nBil(10, 2);
                                        } else {
                                            if ((n == 5)) {
                                                nBil(10, 4);
                                            } else {
                                                if ((n == 6)) {
                                                    nBil(10, 2);
                                                } else {
                                                    if ((n == 7)) {
                                                        nBil(11, 2);
                                                    } else {
                                                        if ((n == 8)) {
                                                            // Slots 8 to 11 are the only duration-1 entries in
                                                            // this tune; together they total 4.
                                                            nBil(14, 1);
                                                        } else {
                                                            if ((n == 9)) {
                                                                nBil(11, 1);
                                                            } else {
                                                                if ((n == 10)) {
                                                                    nBil(10, 1);
                                                                } else {
                                                                    if ((n == 11)) {
                                                                        nBil(11, 1);
                                                                    } else {
                                                                        if ((n == 12)) {
                                                                            nBil(14, 4);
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
    /// <summary>
    /// This method has an empty body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main() {}
}
