/*
 * Loads one five-section tune into static fields on Saz when Saz.grvS holds a value between 0 and
 * 4. Update calls bilgiAl. On step 1, bilgiAl stores the lyrics, the section count and the play
 * order; on steps 1 and 2 it takes a section from that order at Saz.sycBlm. notalariYukle resets
 * slots 1 to 31 of Saz.nota and Saz.sure and lets turNota fill the section's notes through nBil,
 * with both passing the slot number in nn. Adding 10 to grvS at the end stops the load from
 * running again.
 */
using UnityEngine;

[System.Serializable]
public class EySevdigimSana : MonoBehaviour {
    /// <summary>
    /// The constructor sets the display title, and nothing else in this class uses it.
    /// </summary>
    public string tAdi;
    /// <summary>
    /// Holds the slot turNota is working on, so that nBil knows where to write. After a load it is
    /// left at 31, the last slot the loop visited.
    /// </summary>
    int nn;

    public EySevdigimSana(){tAdi = "Ey Sevdiğim Sana Şikayetim Var";}

    /// <summary>
    /// Unity calls this every frame, and it only passes control on while grvS is between 0 and 4.
    /// </summary>
    public virtual void  Update (){
        // A value of 1, 2 or 3 triggers a load, and the load itself lifts grvS above 10. Zero and
        // negative values leave the component idle.
        if ((((Saz.grvS > 0) && (Saz.grvS < 4)))) {
            bilgiAl();        
        }

    }

    /// <summary>
    /// Step 1 calls turBilgisi and rebuilds bolumPlani, then picks the section at sycBlm. Step 2
    /// uses the stored order with the current sycBlm. Step 3 keeps the section already in
    /// gecerliBol. All three steps reload the slots and add 10 to grvS.
    /// </summary>
    public virtual void  bilgiAl (){
        // Steps 2 and 3 assume that a step 1 has already stored the lyrics, the section count and
        // the play order.
        if ((Saz.grvS == 1)) {
            turBilgisi();
            // Entries after index 0 are sections 1 to 5. Index 0 holds 0, which selects no notes
            // and leaves every slot at 33. From index 1 the block 3,4,5,3,4,5,1,2,1 repeats, and
            // the list ends on 3,4,5,3,4,5. For example, bolumPlani[1] is 3, bolumPlani[7] is 1
            // and bolumPlani[9] is 1 again.
            Saz.bolumPlani = new int[]{
                0, 
                3, 
                4, 
                5, 
                3, 
                4, 
                5, 
                1, 
                2, 
                1, 
                3, 
                4, 
                5, 
                3, 
                4, 
                5, 
                1, 
                2, 
                1, 
                3, 
                4, 
                5, 
                3, 
                4, 
                5, 
                1, 
                2, 
                1, 
                3, 
                4, 
                5, 
                3, 
                4, 
                5}
;
        }
        // On step 3 this empty branch skips the lookup, so the same section is loaded again.
        if ((Saz.grvS == 3)) {
        } else {
            // An out-of-range sycBlm throws here, before any note slot is changed.
            Saz.gecerliBol = Saz.bolumPlani[Saz.sycBlm];
        }
        // This must follow the section choice, because turNota reads gecerliBol for every slot.
        notalariYukle();
        // Adding 10 makes 11, 12 or 13, which fails the Update test, so the work is done once per
        // trigger.
        Saz.grvS = (Saz.grvS + 10);
    }

    /// <summary>
    /// Each slot gets 33 in both arrays, then turNota may overwrite it. Sections 1 and 2 are the
    /// longest at nineteen notes, so slots 20 to 31 always end at 33. Section 5 has eleven notes,
    /// so after it loads, slots 12 to 31 hold 33.
    /// </summary>
    public virtual void  notalariYukle (){
        // Covers slots 1 through 31; slot 0 is never written, and both arrays need at least 32
        // elements.
        for (int a = 1; (a < 32); a += 1) {
            // Without this reset, a longer section loaded earlier would leave stale notes after a
            // shorter one.
            Saz.nota[a] = 33;
            Saz.sure[a] = 33;
            // turNota records a in nn, then calls nBil only if the section has a note at this
            // slot.
            turNota(Saz.gecerliBol, a);
        }
    }

    /// <summary>
    /// Called only on step 1; it sets the section count and the lyrics.
    /// </summary>
    public virtual void  turBilgisi (){
        // Five is the largest section number in turNota and in the play order.
        Saz.blmAdt = 5;
        // Each line ends with a W marker, and each lone "W" piece makes an empty line between
        // groups. The two refrain lines appear three times, each time with the same wording.
        Saz.tSoz = ((((((((((((((((((("Ey sevdiğim sana şikayetim var W" + "Ne sevdiğin belli ne sevmediğin W") + "Ben de bir insanım bir de canım var W") + "W") + "Ne sevdiğin belli ne sevmediğin W") + "Zalımsın oy oy hayınsın oy oy ne deyim oy oy W") + "W") + "Eski günler hayalimden gitmiyor W") + "Dün dediğin bugünkünü tutmuyor W") + "Yiğidim ya sana gücüm yetmiyor W") + "W") + "Ne sevdiğin belli ne sevmediğin W") + "Zalımsın oy oy hayınsın oy oy ne deyim oy oy W") + "W") + "Akarsu'yum böyle miydi ahtımız W") + "Onun için viran oldu tahtımız W") + "Umudum yok gülmez artık bahtımız W") + "W") + "Ne sevdiğin belli ne sevmediğin W") + "Zalımsın oy oy hayınsın oy oy ne deyim oy oy W");
    }

    /// <summary>
    /// Writes note n and duration s at slot nn, which the caller must already have set.
    /// </summary>
    public virtual void  nBil (int n, int s){
        Saz.nota[nn] = n;
        Saz.sure[nn] = s;
    }

    /// <summary>
    /// Nested tests pick the note for section b, slot n. Any section other than 1 to 5, or any slot
    /// past the section's end, leaves the slot at 33. The deepest section has nineteen slots.
    /// </summary>
    public virtual void  turNota (int b, int n){
        // Must be set before any nBil call in the branches below.
        nn = n;
        // Section 1 has nineteen slots. It opens on note 30 for 2, and its durations add to 24,
        // the same total as sections 2 and 3.
        if ((b == 1)) {
            if ((n == 1)) {
                nBil(30, 2);
            } else {
                if ((n == 2)) {
                    nBil(20, 1);
                } else {
                    if ((n == 3)) {
                        nBil(21, 1);
                    } else {
                        if ((n == 4)) {
                            nBil(21, 1);
                        } else {
                            if ((n == 5)) {
                                nBil(20, 1);
                            } else {
                                if ((n == 6)) {
                                    nBil(21, 2);
                                } else {
                                    if ((n == 7)) {
                                        nBil(21, 1);
                                    } else {
                                        if ((n == 8)) {
                                            nBil(21, 2);
                                        } else {
                                            if ((n == 9)) {
                                                nBil(21, 2);
                                            } else {
                                                if ((n == 10)) {
                                                    nBil(20, 1);
                                                } else {
                                                    if ((n == 11)) {
                                                        nBil(21, 1);
                                                    } else {
                                                        if ((n == 12)) {
                                                            nBil(20, 1);
                                                        } else {
                                                            if ((n == 13)) {
                                                                nBil(21, 1);
                                                            } else {
                                                                if ((n == 14)) {
                                                                    nBil(21, 2);
                                                                } else {
                                                                    if ((n == 15)) {
                                                                        nBil(20, 1);
                                                                    } else {
                                                                        if ((n == 16)) {
                                                                            nBil(20, 1);
                                                                        } else {
                                                                            if ((n == 17)) {
                                                                                nBil(17, 1);
                                                                            } else {
                                                                                if ((n == 18)) {
                                                                                    nBil(17, 1);
                                                                                } else {
                                                                                    if ((n == 19)) {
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
            // Section 2 differs from section 1 only at slots 4, 7 and 8. Slots 7 and 8 trade
            // durations 1 and 2, so the total stays 24.
            if ((b == 2)) {
                if ((n == 1)) {
                    nBil(30, 2);
                } else {
                    if ((n == 2)) {
                        nBil(20, 1);
                    } else {
                        if ((n == 3)) {
                            nBil(21, 1);
                        } else {
                            if ((n == 4)) {
                                // Note 23 here, where section 1 has 21; no other slot in this tune
                                // uses 23.
                                nBil(23, 1);
                            } else {
                                if ((n == 5)) {
                                    nBil(20, 1);
                                } else {
                                    if ((n == 6)) {
                                        nBil(21, 2);
                                    } else {
                                        if ((n == 7)) {
                                            // Duration 2 here and 1 at slot 8 reverse section 1's
                                            // order at those two slots.
                                            nBil(21, 2);
                                        } else {
                                            if ((n == 8)) {
                                                nBil(21, 1);
                                            } else {
                                                if ((n == 9)) {
                                                    nBil(21, 2);
                                                } else {
                                                    if ((n == 10)) {
                                                        nBil(20, 1);
                                                    } else {
                                                        if ((n == 11)) {
                                                            nBil(21, 1);
                                                        } else {
                                                            if ((n == 12)) {
                                                                nBil(20, 1);
                                                            } else {
                                                                if ((n == 13)) {
                                                                    nBil(21, 1);
                                                                } else {
                                                                    if ((n == 14)) {
                                                                        nBil(21, 2);
                                                                    } else {
                                                                        if ((n == 15)) {
                                                                            nBil(20, 1);
                                                                        } else {
                                                                            if ((n == 16)) {
                                                                                nBil(20, 1);
                                                                            } else {
                                                                                if ((n == 17)) {
                                                                                    nBil(17, 1);
                                                                                } else {
                                                                                    if ((n == 18)) {
                                                                                        nBil(17, 1);
                                                                                    } else {
                                                                                    if ((n == 19)) {
                                                                                        nBil(14, 1);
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
            } else {
                // Section 3 has fifteen slots. It opens on 30 for 2, then slots 4 to 11 all carry
                // note 17, each for 2 except slot 10 at 1. Its durations add to 24.
                if ((b == 3)) {
                    if ((n == 1)) {
                        nBil(30, 2);
                    } else {
                        if ((n == 2)) {
                            nBil(11, 1);
                        } else {
                            if ((n == 3)) {
                                nBil(14, 1);
                            } else {
                                if ((n == 4)) {
                                    nBil(17, 2);
                                } else {
                                    if ((n == 5)) {
                                        nBil(17, 2);
                                    } else {
                                        if ((n == 6)) {
                                            nBil(17, 2);
                                        } else {
                                            if ((n == 7)) {
                                                nBil(17, 2);
                                            } else {
                                                if ((n == 8)) {
                                                    nBil(17, 2);
                                                } else {
                                                    if ((n == 9)) {
                                                        nBil(17, 2);
                                                    } else {
                                                        if ((n == 10)) {
                                                            nBil(17, 1);
                                                        } else {
                                                            if ((n == 11)) {
                                                                nBil(17, 2);
                                                            } else {
                                                                if ((n == 12)) {
                                                                    nBil(14, 1);
                                                                } else {
                                                                    if ((n == 13)) {
                                                                        // Note 18 appears nowhere else in this tune.
                                                                        nBil(18, 1);
                                                                    } else {
                                                                        if ((n == 14)) {
                                                                            nBil(17, 2);
                                                                        } else {
                                                                            if ((n == 15)) {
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
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Section 4 has twelve slots, and its durations 2,1,1,1,2,1,1,2,1,1,2,1 add to
                    // 16, less than the 24 of sections 1 to 3.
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
                                        nBil(17, 1);
                                    } else {
                                        if ((n == 5)) {
                                            nBil(14, 2);
                                        } else {
                                            if ((n == 6)) {
                                                nBil(11, 1);
                                            } else {
                                                if ((n == 7)) {
                                                    nBil(11, 1);
                                                } else {
                                                    if ((n == 8)) {
                                                        nBil(11, 2);
                                                    } else {
                                                        if ((n == 9)) {
                                                            nBil(9, 1);
                                                        } else {
                                                            if ((n == 10)) {
                                                                nBil(14, 1);
                                                            } else {
                                                                if ((n == 11)) {
                                                                    nBil(11, 2);
                                                                } else {
                                                                    if ((n == 12)) {
                                                                        nBil(9, 1);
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
                        // Section 5 has eleven slots, and its durations also add to 16. Slots 9 to
                        // 11 each hold note 30 for 2.
                        if ((b == 5)) {
                            if ((n == 1)) {
                                nBil(9, 1);
                            } else {
                                if ((n == 2)) {
                                    nBil(9, 2);
                                } else {
                                    if ((n == 3)) {
                                        nBil(7, 1);
                                    } else {
                                        if ((n == 4)) {
                                            nBil(11, 1);
                                        } else {
                                            if ((n == 5)) {
                                                nBil(9, 1);
                                            } else {
                                                if ((n == 6)) {
                                                    nBil(11, 1);
                                                } else {
                                                    if ((n == 7)) {
                                                        nBil(7, 1);
                                                    } else {
                                                        if ((n == 8)) {
                                                            nBil(7, 2);
                                                        } else {
                                                            if ((n == 9)) {
                                                                // These three trailing 30 entries account for 6 of
                                                                // section 5's total of 16.
                                                                nBil(30, 2);
                                                            } else {
                                                                if ((n == 10)) {
                                                                    nBil(30, 2);
                                                                } else {
                                                                    if ((n == 11)) {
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
    /// <summary>
    /// This method has an empty body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main() {}
}
