/*
 * Loads one ten-section tune into static fields on Saz whenever Saz.grvS holds a value between 0
 * and 4. Update passes control to bilgiAl, which on step 1 stores the lyrics, the section count
 * and the play order. On steps 1 and 2 it takes the section at Saz.sycBlm from that order.
 * notalariYukle resets slots 1 to 31 of Saz.nota and Saz.sure and asks turNota for each slot, and
 * turNota writes notes through nBil using the shared slot number nn. The closing increment of 10
 * on grvS keeps Update from repeating the load.
 */
using UnityEngine;

[System.Serializable]
public class GelGorBeniAskNeyledi : MonoBehaviour {
    /// <summary>
    /// The constructor sets this title, and no other member of this class reads it.
    /// </summary>
    public string tAdi;
    /// <summary>
    /// turNota puts the current slot here, and nBil writes Saz.nota and Saz.sure at that index.
    /// </summary>
    int nn;

    public GelGorBeniAskNeyledi(){tAdi = "Gel Gör Beni Aşk Neyledi";}

    /// <summary>
    /// Unity calls this every frame; it only acts when grvS is in the trigger range.
    /// </summary>
    public virtual void  Update (){
        // Values above 0 and below 4 start a load. The 11 to 13 that bilgiAl leaves behind fail
        // this test.
        if ((((Saz.grvS > 0) && (Saz.grvS < 4)))) {
            bilgiAl();        
        }

    }

    /// <summary>
    /// Step 1 writes the tune data and then the section at sycBlm. Step 2 reuses the stored order
    /// with the current sycBlm. Step 3 reloads whatever section is in gecerliBol. Each step
    /// rewrites slots 1 to 31 and adds 10 to grvS.
    /// </summary>
    public virtual void  bilgiAl (){
        // The later steps read the lyrics, count and order that only this branch stores.
        if ((Saz.grvS == 1)) {
            turBilgisi();
            // Entries after index 0 are sections 1 to 10, and index 0 holds 0, which selects no
            // notes. From index 1: 7,8,9,10 twice, then 1,2,3,4 twice, then 5,6,3,4; this block
            // repeats, and the list ends on 7,8,9,10 twice. For example, bolumPlani[1] is 7,
            // bolumPlani[9] is 1, bolumPlani[17] is 5 and bolumPlani[19] is 3.
            Saz.bolumPlani = new int[]{
                0, 
                7, 
                8, 
                9, 
                10, 
                7, 
                8, 
                9, 
                10, 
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
                3, 
                4, 
                7, 
                8, 
                9, 
                10, 
                7, 
                8, 
                9, 
                10, 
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
                3, 
                4, 
                7, 
                8, 
                9, 
                10, 
                7, 
                8, 
                9, 
                10}
;
        }
        // On step 3 the lookup is skipped and gecerliBol keeps the section loaded before.
        if ((Saz.grvS == 3)) {
        } else {
            // An out-of-range sycBlm throws here, before any note slot changes.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }
        // Must follow the section choice, because turNota receives gecerliBol for every slot.
        notalariYukle();
        // 1, 2 and 3 become 11, 12 and 13, which stops Update from loading again.
        Saz.grvS = (Saz.grvS + 10);
    }

    /// <summary>
    /// Each slot is set to 33 in both arrays, and then turNota may overwrite it. Sections 4 and 10
    /// are the longest, at twelve notes, so slots 13 to 31 always keep 33. Loading section 1 leaves
    /// slots 6 to 31 at 33.
    /// </summary>
    public virtual void  notalariYukle (){
        // Slots 1 to 31 only: slot 0 is never written, and both arrays need at least 32 elements.
        for (int a = 1; (a < 32); a += 1) {
            // The reset clears notes left by a longer section loaded earlier.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            // turNota records a in nn and calls nBil only for slots the section defines.
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// Called only on step 1, to set the section count and the lyrics.
    /// </summary>
    public virtual void  turBilgisi (){
        // Ten is the highest section number in turNota and the largest entry in the play order.
        Saz.blmAdt = 10;
        // Lines end with a W marker, and the two lone "W" pieces make empty lines between the
        // three verses. Each verse's fourth line is the same refrain.
        Saz.tSoz = ((((((((((((("Ben yürürüm yana yana W" + "Aşk boyadı beni kana W") + "Ne akılem ne divane W") + "Gel gör beni aşk neyledi W") + "W") + "Gah eserim yeller gibi W") + "Gah tozarım yollar gibi W") + "Gah akarım seller gibi W") + "Gel gör beni aşk neyledi W") + "W") + "Akar suların çağlarım W") + "Dertli ciğerim dağlarım W") + "Şeyhim anuban ağlarım W") + "Gel gör beni aşk neyledi W");
    }

    /// <summary>
    /// Writes note n and duration s at slot nn, which turNota must have set first.
    /// </summary>
    public virtual void  nBil (int n, int s){
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Nested tests give the note for section b and slot n, over sections 1 to 10. Unmatched pairs
    /// leave the slot at 33. Every section of this tune has durations adding to 16.
    /// </summary>
    public virtual void  turNota (int b, int n){
        // Must precede the nBil calls below, which write at index nn.
        nn = n;
        // Section 1 has five slots: note 30 for 4, then note 20 with durations 2,2,4,4. The
        // durations total 16.
        if ((b == 1)) {
            if ((n == 1)) {
                nBil(30, 4);
            } else {
                if ((n == 2)) {
                    nBil(20, 2);
                } else {
                    if ((n == 3)) {
                        nBil(20, 2);
                    } else {
                        if ((n == 4)) {
                            nBil(20, 4);
                        } else {
                            if ((n == 5)) {
                                nBil(20, 4);
                            }
                        }
                    }
                }
            }
        } else {
            // Section 2 has eight slots, and 3+1+3+1+3+1+2+2 gives 16. Sections 3, 8 and 9 use the
            // same durations.
            if ((b == 2)) {
                if ((n == 1)) {
                    nBil(23, 3);
                } else {
                    if ((n == 2)) {
                        nBil(21, 1);
                    } else {
                        if ((n == 3)) {
                            nBil(21, 3);
                        } else {
                            if ((n == 4)) {
                                nBil(20, 1);
                            } else {
                                if ((n == 5)) {
                                    nBil(20, 3);
                                } else {
                                    if ((n == 6)) {
                                        nBil(17, 1);
                                    } else {
                                        if ((n == 7)) {
                                            nBil(17, 2);
                                        } else {
                                            if ((n == 8)) {
                                                nBil(14, 2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                // Section 3 has the same durations as section 2 but different notes:
                // 21,20,20,17,17,14,14,11.
                if ((b == 3)) {
                    if ((n == 1)) {
                        nBil(21, 3);
                    } else {
                        if ((n == 2)) {
                            nBil(20, 1);
                        } else {
                            if ((n == 3)) {
                                nBil(20, 3);
                            } else {
                                if ((n == 4)) {
                                    nBil(17, 1);
                                } else {
                                    if ((n == 5)) {
                                        nBil(17, 3);
                                    } else {
                                        if ((n == 6)) {
                                            nBil(14, 1);
                                        } else {
                                            if ((n == 7)) {
                                                nBil(14, 2);
                                            } else {
                                                if ((n == 8)) {
                                                    nBil(11, 2);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Section 4 has twelve slots, and 2+2 plus eight 1s plus 2+2 gives 16. It ends
                    // on note 30. Section 10 uses the same durations.
                    if ((b == 4)) {
                        if ((n == 1)) {
                            nBil(14, 2);
                        } else {
                            if ((n == 2)) {
                                nBil(17, 2);
                            } else {
                                if ((n == 3)) {
                                    nBil(21, 1);
                                } else {
                                    if ((n == 4)) {
                                        nBil(20, 1);
                                    } else {
                                        if ((n == 5)) {
                                            nBil(17, 1);
                                        } else {
                                            if ((n == 6)) {
                                                nBil(14, 1);
                                            } else {
                                                if ((n == 7)) {
                                                    nBil(14, 1);
                                                } else {
                                                    if ((n == 8)) {
                                                        nBil(11, 1);
                                                    } else {
                                                        if ((n == 9)) {
                                                            nBil(11, 1);
                                                        } else {
                                                            if ((n == 10)) {
                                                                nBil(10, 1);
                                                            } else {
                                                                if ((n == 11)) {
                                                                    nBil(10, 2);
                                                                } else {
                                                                    if ((n == 12)) {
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
                    } else {
                        // Section 5 has nine slots with durations 4,2,2,3,1,1,1,1,1, adding to 16.
                        // It opens with 30 for 4, like sections 1 and 7.
                        if ((b == 5)) {
                            if ((n == 1)) {
                                nBil(30, 4);
                            } else {
                                if ((n == 2)) {
                                    nBil(20, 2);
                                } else {
                                    if ((n == 3)) {
                                        nBil(20, 2);
                                    } else {
                                        if ((n == 4)) {
                                            nBil(20, 3);
                                        } else {
                                            if ((n == 5)) {
                                                nBil(21, 1);
                                            } else {
                                                if ((n == 6)) {
                                                    nBil(20, 1);
                                                } else {
                                                    if ((n == 7)) {
                                                        nBil(17, 1);
                                                    } else {
                                                        if ((n == 8)) {
                                                            nBil(17, 1);
                                                        } else {
                                                            if ((n == 9)) {
                                                                nBil(14, 1);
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
                            // Slots 1 to 6 repeat section 3 exactly. The section then ends with 14
                            // for 3 and 30 for 1, instead of 14 for 2 and 11 for 2, which keeps
                            // the total at 16.
                            if ((b == 6)) {
                                if ((n == 1)) {
                                    nBil(21, 3);
                                } else {
                                    if ((n == 2)) {
                                        nBil(20, 1);
                                    } else {
                                        if ((n == 3)) {
                                            nBil(20, 3);
                                        } else {
                                            if ((n == 4)) {
                                                nBil(17, 1);
                                            } else {
                                                if ((n == 5)) {
                                                    nBil(17, 3);
                                                } else {
                                                    if ((n == 6)) {
                                                        nBil(14, 1);
                                                    } else {
                                                        if ((n == 7)) {
                                                            nBil(14, 3);
                                                        } else {
                                                            if ((n == 8)) {
                                                                nBil(30, 1);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            } else {
                                // Section 7 has the same durations as section 1, with note 10
                                // wherever section 1 has 20.
                                if ((b == 7)) {
                                    if ((n == 1)) {
                                        nBil(30, 4);
                                    } else {
                                        if ((n == 2)) {
                                            nBil(10, 2);
                                        } else {
                                            if ((n == 3)) {
                                                nBil(10, 2);
                                            } else {
                                                if ((n == 4)) {
                                                    nBil(10, 4);
                                                } else {
                                                    if ((n == 5)) {
                                                        nBil(10, 4);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } else {
                                    // Section 8 has section 2's durations, with notes
                                    // 14,11,11,10,10,7,7,4.
                                    if ((b == 8)) {
                                        if ((n == 1)) {
                                            nBil(14, 3);
                                        } else {
                                            if ((n == 2)) {
                                                nBil(11, 1);
                                            } else {
                                                if ((n == 3)) {
                                                    nBil(11, 3);
                                                } else {
                                                    if ((n == 4)) {
                                                        nBil(10, 1);
                                                    } else {
                                                        if ((n == 5)) {
                                                            nBil(10, 3);
                                                        } else {
                                                            if ((n == 6)) {
                                                                nBil(7, 1);
                                                            } else {
                                                                if ((n == 7)) {
                                                                    nBil(7, 2);
                                                                } else {
                                                                    if ((n == 8)) {
                                                                        nBil(4, 2);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    } else {
                                        // Section 9 has section 8's durations. Each note is moved
                                        // one step down the sequence 14,11,10,7,4,1: 14 becomes
                                        // 11, 11 becomes 10, and so on, so 4 becomes 1 at the end.
                                        if ((b == 9)) {
                                            if ((n == 1)) {
                                                nBil(11, 3);
                                            } else {
                                                if ((n == 2)) {
                                                    nBil(10, 1);
                                                } else {
                                                    if ((n == 3)) {
                                                        nBil(10, 3);
                                                    } else {
                                                        if ((n == 4)) {
                                                            nBil(7, 1);
                                                        } else {
                                                            if ((n == 5)) {
                                                                nBil(7, 3);
                                                            } else {
                                                                if ((n == 6)) {
                                                                    nBil(4, 1);
                                                                } else {
                                                                    if ((n == 7)) {
                                                                        nBil(4, 2);
                                                                    } else {
                                                                        if ((n == 8)) {
                                                                            nBil(1, 2);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        } else {
                                            // Section 10 has the same durations as section 4 (2,2,
                                            // eight 1s, 2,2), adding to 16, and it also ends on
                                            // note 30.
                                            if ((b == 10)) {
                                                if ((n == 1)) {
                                                    nBil(4, 2);
                                                } else {
                                                    if ((n == 2)) {
                                                        nBil(7, 2);
                                                    } else {
                                                        if ((n == 3)) {
                                                            nBil(11, 1);
                                                        } else {
                                                            if ((n == 4)) {
                                                                nBil(10, 1);
                                                            } else {
                                                                if ((n == 5)) {
                                                                    nBil(7, 1);
                                                                } else {
                                                                    if ((n == 6)) {
                                                                        nBil(4, 1);
                                                                    } else {
                                                                        if ((n == 7)) {
                                                                            nBil(4, 1);
                                                                        } else {
                                                                            if ((n == 8)) {
                                                                                nBil(1, 1);
                                                                            } else {
                                                                                if ((n == 9)) {
                                                                                    nBil(1, 1);
                                                                                } else {
                                                                                    if ((n == 10)) {
                                                                                        // Slots 10 and 11 hold note 0, the smallest note
                                                                                        // value in this tune.
                                                                                        nBil(0, 1);
                                                                                    } else {
                                                                                        if ((n == 11)) {
                                                                                            nBil(0, 2);
                                                                                        } else {
                                                                                            if ((n == 12)) {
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
