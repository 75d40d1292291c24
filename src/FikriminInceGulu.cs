/*
 * Loads one nine-section tune into static fields on Saz when Saz.grvS holds a value between 0 and
 * 4. Update hands off to bilgiAl, which on step 1 stores the lyrics, the section count and the
 * play order, and then chooses the section to load. notalariYukle clears slots 1 to 31 of Saz.nota
 * and Saz.sure to 33, and turNota fills the chosen section's notes through nBil, with both passing
 * the slot in nn. Raising grvS by 10 at the end keeps Update from repeating the load.
 */
using UnityEngine;

[System.Serializable]
public class FikriminInceGulu : MonoBehaviour {

    /// <summary>
    /// Holds the slot number for the note being chosen: turNota sets it, and nBil writes Saz.nota
    /// and Saz.sure at this index.
    /// </summary>
    int nn;
    /// <summary>
    /// A display title set in the constructor and not read by the rest of this class.
    /// </summary>
    public string tAdi;

    public FikriminInceGulu(){tAdi = "Fikrimin İnce Gülü";}

    /// <summary>
    /// Polled by Unity every frame; it acts only while grvS is in the trigger range.
    /// </summary>
    public virtual void  Update (){
        // Values above 0 and below 4 trigger a load. Once bilgiAl adds 10, the test fails until
        // grvS is set back into range.
        if ((((Saz.grvS > 0) && (Saz.grvS < 4)))) {
            bilgiAl();        
        }

    }

    /// <summary>
    /// Step 1 stores the tune data and picks the section at Saz.sycBlm. Step 2 picks the section at
    /// sycBlm from the stored order. Step 3 keeps Saz.gecerliBol as it is. After that, each step
    /// reloads the slots and adds 10 to grvS, so 1, 2 and 3 end as 11, 12 and 13.
    /// </summary>
    public virtual void  bilgiAl (){
        // Only step 1 writes the section count, the lyrics and the play order; the later steps
        // read them as already stored.
        if ((Saz.grvS == 1)) {
            turBilgisi();
            // Entries after index 0 are sections 1 to 9, and index 0 holds 0, which matches no
            // section. From index 1 the block 8,9,8,9,1,2,1,2,3,4,3,4,5,6,7,5,6,7 repeats, and the
            // list ends on 8,9,8,9. For example, bolumPlani[1] is 8, bolumPlani[5] is 1,
            // bolumPlani[13] is 5 and bolumPlani[19] is 8 again. Each pair or triple of sections
            // is played twice before the next group.
            Saz.bolumPlani = new int[]{
                0, 
                8, 
                9, 
                8, 
                9, 
                1, 
                2, 
                1, 
                2, 
                3, 
                4, 
                3, 
                4, 
                5, 
                6, 
                7, 
                5, 
                6, 
                7, 
                8, 
                9, 
                8, 
                9, 
                1, 
                2, 
                1, 
                2, 
                3, 
                4, 
                3, 
                4, 
                5, 
                6, 
                7, 
                5, 
                6, 
                7, 
                8, 
                9, 
                8, 
                9}
;
        }
        // On step 3 no lookup happens, so the section chosen earlier is loaded again.
        if ((Saz.grvS == 3)) {
        } else {
            // If sycBlm falls outside the play order, this throws before any slot is changed.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }
        // This must come after the section is fixed, because turNota reads gecerliBol for every
        // slot.
        notalariYukle();
        // Adding 10 leaves grvS at 11, 12 or 13, outside the range Update reacts to.
        Saz.grvS = (Saz.grvS + 10);
    }

    /// <summary>
    /// Each slot is set to 33 in both arrays, then offered to turNota. Section 9 is the longest,
    /// with seventeen notes, so slots 18 to 31 always stay 33. Section 1 fills slots 1 to 12, which
    /// leaves 13 to 31 at 33.
    /// </summary>
    public virtual void  notalariYukle (){
        // Visits slots 1 to 31, so slot 0 is never written and both arrays need at least 32
        // elements.
        for (int a = 1; (a < 32); a += 1) {
            // Clearing first means that notes from a longer section loaded before cannot remain
            // after a shorter one.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            // Stores a in nn through turNota; slots the section does not define keep the 33 just
            // written.
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// Called only on step 1, to set the section count and the lyric text.
    /// </summary>
    public virtual void  turBilgisi (){
        // Nine is the highest section number in turNota and the largest entry in bolumPlani.
        Saz.blmAdt = 9;
        // Each lyric line ends with a W marker, and the two lone " W" pieces leave an empty line
        // between the three verses. The last line has no trailing marker. The same two closing
        // lines end every verse.
        Saz.tSoz = ((((((((((((("Fikrimin ince gülü W" + "Kalbimin şen bulbülü W") + "O gun ki gördüm seni W") + "Yaktın ah yaktın beni W") + " W") + "Görduğüm günden beri W") + "Olmuşum inan deli W") + "O gün ki gördüm seni W") + "Yaktın ah yaktın beni W") + " W") + "Ateşli dudakların W") + "Gamzeli yanakların W") + "O gün ki gördüm seni W") + "Yaktın ah yaktın beni");
    }

    /// <summary>
    /// Writes note n and duration s at slot nn; it relies on turNota having set nn first.
    /// </summary>
    public virtual void  nBil (int n, int s){
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Nested tests act as a lookup keyed by section b and slot n, with sections 1 to 9 and up to
    /// seventeen slots. Any other pair matches nothing, so the slot keeps 33. Every section of this
    /// tune has durations totalling 24.
    /// </summary>
    public virtual void  turNota (int b, int n){
        // Must come before the nBil calls below, which write at index nn.
        nn = n;
        // Section 1 has twelve slots, each of duration 2, totalling 24. Note 30 sits at slots 2,
        // 6, 11 and 12.
        if ((b == 1)) {
            if ((n == 1)) {
                nBil(17, 2);
            } else {
                if ((n == 2)) {
                    nBil(30, 2);
                } else {
                    if ((n == 3)) {
                        nBil(20, 2);
                    } else {
                        if ((n == 4)) {
                            nBil(20, 2);
                        } else {
                            if ((n == 5)) {
                                nBil(20, 2);
                            } else {
                                if ((n == 6)) {
                                    nBil(30, 2);
                                } else {
                                    if ((n == 7)) {
                                        nBil(17, 2);
                                    } else {
                                        if ((n == 8)) {
                                            nBil(20, 2);
                                        } else {
                                            if ((n == 9)) {
                                                nBil(21, 2);
                                            } else {
                                                if ((n == 10)) {
                                                    nBil(20, 2);
                                                } else {
                                                    if ((n == 11)) {
                                                        nBil(30, 2);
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
            // Section 2 has fourteen slots. Slots 1 to 5 (17,30,20,20,20, each for 2) match
            // section 1, and after that the two differ. Its durations 2,2,2,2,2,2,1,1,2,1,1,2,2,2
            // add to 24, and it ends with two 30s.
            if ((b == 2)) {
                if ((n == 1)) {
                    nBil(17, 2);
                } else {
                    if ((n == 2)) {
                        nBil(30, 2);
                    } else {
                        if ((n == 3)) {
                            nBil(20, 2);
                        } else {
                            if ((n == 4)) {
                                nBil(20, 2);
                            } else {
                                if ((n == 5)) {
                                    nBil(20, 2);
                                } else {
                                    if ((n == 6)) {
                                        nBil(17, 2);
                                    } else {
                                        if ((n == 7)) {
                                            nBil(20, 1);
                                        } else {
                                            if ((n == 8)) {
                                                nBil(17, 1);
                                            } else {
                                                if ((n == 9)) {
                                                    nBil(14, 2);
                                                } else {
                                                    if ((n == 10)) {
                                                        nBil(14, 1);
                                                    } else {
                                                        if ((n == 11)) {
                                                            nBil(13, 1);
                                                        } else {
                                                            if ((n == 12)) {
                                                                nBil(14, 2);
                                                            } else {
                                                                if ((n == 13)) {
                                                                    nBil(30, 2);
                                                                } else {
                                                                    if ((n == 14)) {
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
            } else {
                // Section 3 has sixteen slots, with durations 2,2,2,1,1,2,2,1,1,2,2,1,1,1,1,2
                // adding to 24. Note 30 appears only at slots 3 and 7, and the section ends on
                // note 3 for 2.
                if ((b == 3)) {
                    if ((n == 1)) {
                        nBil(13, 2);
                    } else {
                        if ((n == 2)) {
                            nBil(14, 2);
                        } else {
                            if ((n == 3)) {
                                nBil(30, 2);
                            } else {
                                if ((n == 4)) {
                                    nBil(14, 1);
                                } else {
                                    if ((n == 5)) {
                                        nBil(17, 1);
                                    } else {
                                        if ((n == 6)) {
                                            nBil(13, 2);
                                        } else {
                                            if ((n == 7)) {
                                                nBil(30, 2);
                                            } else {
                                                if ((n == 8)) {
                                                    nBil(10, 1);
                                                } else {
                                                    if ((n == 9)) {
                                                        nBil(10, 1);
                                                    } else {
                                                        if ((n == 10)) {
                                                            nBil(7, 2);
                                                        } else {
                                                            if ((n == 11)) {
                                                                nBil(10, 2);
                                                            } else {
                                                                if ((n == 12)) {
                                                                    nBil(11, 1);
                                                                } else {
                                                                    if ((n == 13)) {
                                                                        nBil(10, 1);
                                                                    } else {
                                                                        if ((n == 14)) {
                                                                            nBil(7, 1);
                                                                        } else {
                                                                            if ((n == 15)) {
                                                                                nBil(4, 1);
                                                                            } else {
                                                                                if ((n == 16)) {
                                                                                    nBil(3, 2);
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
                } else {
                    // Section 4 has thirteen slots. Its first eight are all duration 2, and the
                    // full list adds to 24. It ends with two 30s.
                    if ((b == 4)) {
                        if ((n == 1)) {
                            nBil(4, 2);
                        } else {
                            if ((n == 2)) {
                                nBil(30, 2);
                            } else {
                                if ((n == 3)) {
                                    nBil(4, 2);
                                } else {
                                    if ((n == 4)) {
                                        nBil(4, 2);
                                    } else {
                                        if ((n == 5)) {
                                            nBil(4, 2);
                                        } else {
                                            if ((n == 6)) {
                                                // Note value 0 at slot 6 is the smallest note value
                                                // anywhere in this tune.
                                                nBil(0, 2);
                                            } else {
                                                if ((n == 7)) {
                                                    nBil(7, 2);
                                                } else {
                                                    if ((n == 8)) {
                                                        nBil(30, 2);
                                                    } else {
                                                        if ((n == 9)) {
                                                            nBil(4, 1);
                                                        } else {
                                                            if ((n == 10)) {
                                                                nBil(3, 1);
                                                            } else {
                                                                if ((n == 11)) {
                                                                    nBil(3, 2);
                                                                } else {
                                                                    if ((n == 12)) {
                                                                        nBil(30, 2);
                                                                    } else {
                                                                        if ((n == 13)) {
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
                    } else {
                        // Section 5 has fourteen slots with durations 2,2,2,2,2,1,1,1,1,2,2,2,2,2,
                        // adding to 24. Sections 6 and 7 use this same duration pattern. Slots 11
                        // to 14 are all note 30.
                        if ((b == 5)) {
                            if ((n == 1)) {
                                nBil(13, 2);
                            } else {
                                if ((n == 2)) {
                                    nBil(14, 2);
                                } else {
                                    if ((n == 3)) {
                                        nBil(14, 2);
                                    } else {
                                        if ((n == 4)) {
                                            nBil(14, 2);
                                        } else {
                                            if ((n == 5)) {
                                                nBil(30, 2);
                                            } else {
                                                if ((n == 6)) {
                                                    nBil(14, 1);
                                                } else {
                                                    if ((n == 7)) {
                                                        nBil(13, 1);
                                                    } else {
                                                        if ((n == 8)) {
                                                            nBil(14, 1);
                                                        } else {
                                                            if ((n == 9)) {
                                                                nBil(17, 1);
                                                            } else {
                                                                if ((n == 10)) {
                                                                    nBil(13, 2);
                                                                } else {
                                                                    if ((n == 11)) {
                                                                        nBil(30, 2);
                                                                    } else {
                                                                        if ((n == 12)) {
                                                                            nBil(30, 2);
                                                                        } else {
                                                                            if ((n == 13)) {
                                                                                nBil(30, 2);
                                                                            } else {
                                                                                if ((n == 14)) {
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
                        } else {
                            // Section 6 keeps section 5's durations and has 30 at slot 5 and slots
                            // 11 to 14. The other slots use notes 10, 7 and 13.
                            if ((b == 6)) {
                                if ((n == 1)) {
                                    nBil(10, 2);
                                } else {
                                    if ((n == 2)) {
                                        nBil(10, 2);
                                    } else {
                                        if ((n == 3)) {
                                            nBil(10, 2);
                                        } else {
                                            if ((n == 4)) {
                                                nBil(10, 2);
                                            } else {
                                                if ((n == 5)) {
                                                    nBil(30, 2);
                                                } else {
                                                    if ((n == 6)) {
                                                        nBil(10, 1);
                                                    } else {
                                                        if ((n == 7)) {
                                                            nBil(7, 1);
                                                        } else {
                                                            if ((n == 8)) {
                                                                nBil(10, 1);
                                                            } else {
                                                                if ((n == 9)) {
                                                                    nBil(13, 1);
                                                                } else {
                                                                    if ((n == 10)) {
                                                                        nBil(7, 2);
                                                                    } else {
                                                                        if ((n == 11)) {
                                                                            nBil(30, 2);
                                                                        } else {
                                                                            if ((n == 12)) {
                                                                                nBil(30, 2);
                                                                            } else {
                                                                                if ((n == 13)) {
                                                                                    nBil(30, 2);
                                                                                } else {
                                                                                    if ((n == 14)) {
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
                            } else {
                                // Section 7 has the same durations as sections 5 and 6, and also
                                // 30 at slot 5 and slots 11 to 14. Its notes there are 4,4,4,4 and
                                // then 4,3,4,7,3.
                                if ((b == 7)) {
                                    if ((n == 1)) {
                                        nBil(4, 2);
                                    } else {
                                        if ((n == 2)) {
                                            nBil(4, 2);
                                        } else {
                                            if ((n == 3)) {
                                                nBil(4, 2);
                                            } else {
                                                if ((n == 4)) {
                                                    nBil(4, 2);
                                                } else {
                                                    if ((n == 5)) {
                                                        nBil(30, 2);
                                                    } else {
                                                        if ((n == 6)) {
                                                            nBil(4, 1);
                                                        } else {
                                                            if ((n == 7)) {
                                                                nBil(3, 1);
                                                            } else {
                                                                if ((n == 8)) {
                                                                    nBil(4, 1);
                                                                } else {
                                                                    if ((n == 9)) {
                                                                        nBil(7, 1);
                                                                    } else {
                                                                        if ((n == 10)) {
                                                                            nBil(3, 2);
                                                                        } else {
                                                                            if ((n == 11)) {
                                                                                nBil(30, 2);
                                                                            } else {
                                                                                if ((n == 12)) {
                                                                                    nBil(30, 2);
                                                                                } else {
                                                                                    if ((n == 13)) {
                                                                                        nBil(30, 2);
                                                                                    } else {
                                                                                        if ((n == 14)) {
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
                                } else {
                                    // Section 8 has twelve slots of duration 2, totalling 24.
                                    // Slots 1 to 4 (17,20,21,20) repeat at slots 7 to 10, with 30
                                    // at slots 5, 6, 11 and 12.
                                    if ((b == 8)) {
                                        if ((n == 1)) {
                                            nBil(17, 2);
                                        } else {
                                            if ((n == 2)) {
                                                nBil(20, 2);
                                            } else {
                                                if ((n == 3)) {
                                                    nBil(21, 2);
                                                } else {
                                                    if ((n == 4)) {
                                                        nBil(20, 2);
                                                    } else {
                                                        if ((n == 5)) {
                                                            nBil(30, 2);
                                                        } else {
                                                            if ((n == 6)) {
                                                                nBil(30, 2);
                                                            } else {
                                                                if ((n == 7)) {
                                                                    nBil(17, 2);
                                                                } else {
                                                                    if ((n == 8)) {
                                                                        nBil(20, 2);
                                                                    } else {
                                                                        if ((n == 9)) {
                                                                            nBil(21, 2);
                                                                        } else {
                                                                            if ((n == 10)) {
                                                                                nBil(20, 2);
                                                                            } else {
                                                                                if ((n == 11)) {
                                                                                    nBil(30, 2);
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
                                        // Section 9 is the longest, with seventeen slots. Its
                                        // durations 1,1,1,1,2,2,2,2,1,1,1,1,1,1,2,2,2 add to 24.
                                        // It ends with two 30s.
                                        if ((b == 9)) {
                                            if ((n == 1)) {
                                                nBil(21, 1);
                                            } else {
                                                if ((n == 2)) {
                                                    nBil(20, 1);
                                                } else {
                                                    if ((n == 3)) {
                                                        nBil(17, 1);
                                                    } else {
                                                        if ((n == 4)) {
                                                            nBil(14, 1);
                                                        } else {
                                                            if ((n == 5)) {
                                                                nBil(13, 2);
                                                            } else {
                                                                if ((n == 6)) {
                                                                    nBil(7, 2);
                                                                } else {
                                                                    if ((n == 7)) {
                                                                        nBil(10, 2);
                                                                    } else {
                                                                        if ((n == 8)) {
                                                                            nBil(13, 2);
                                                                        } else {
                                                                            if ((n == 9)) {
                                                                                nBil(7, 1);
                                                                            } else {
                                                                                if ((n == 10)) {
                                                                                    nBil(10, 1);
                                                                                } else {
                                                                                    if ((n == 11)) {
                                                                                        nBil(7, 1);
                                                                                    } else {
                                                                                        if ((n == 12)) {
                                                                                            nBil(4, 1);
                                                                                        } else {
                                                                                            if ((n == 13)) {
                                                                                                nBil(4, 1);
                                                                                            } else {
                                                                                                if ((n == 14)) {
                                                                                                    nBil(3, 1);
                                                                                                } else {
                                                                                                    if ((n == 15)) {
                                                                                                        nBil(3, 2);
                                                                                                    } else {
                                                                                                        if ((n == 16)) {
                                                                                                            nBil(30, 2);
                                                                                                        } else {
                                                                                                        // Slot 17 is the highest slot any section of this
                                                                                                        // tune uses, so the loop bound of 31 never cuts off
                                                                                                        // a note.
                                                                                                        if ((n == 17)) {
                                                                                                            nBil(30, 2);
                                                                                                        }}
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
        }
    }
    /// <summary>
    /// This method has an empty body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main() {}
}
