/*
 * Runs a spelling game: touching letter objects in order spells Merry, Christmas, Santa Claus,
 * Workshop and Northpole. OnTriggerEnter reads the touched tag, writes the prefix spelled so far
 * to the label, spawns the next letter and destroys the current one, so each step needs the one
 * before. Santa Claus and Workshop letters take two touches: the first enables an Animator and
 * starts a WAIT coroutine that, after one scaled second, swaps the letter for a clone, and the
 * second touches that clone. Each finished word hides ALL, shows panels and sets Time.timeScale to
 * 0. mission2 resumes play and missionfinal follows Northpole.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LetterCollectLevel : MonoBehaviour
{
    /// <summary>
    /// Holds the whole prefix spelled so far, rewritten on each pickup; touching E sets it to Me.
    /// Some first letters carry a leading space (" M", " W", " N").
    /// </summary>
    public Text letter;

    /// <summary>
    /// Set to a mission message when Merry, Christmas, Santa Claus or Workshop is finished; the
    /// Northpole branch leaves it unchanged.
    /// </summary>
    public Text COMPLETE;

    /// <summary>
    /// Each Letter field starts as a prefab reference and is overwritten with its spawned instance,
    /// so a later Destroy on the field removes the scene copy. Start spawns only the Merry M. Every
    /// other letter is spawned by the branch of the letter before it.
    /// </summary>
    public GameObject LetterMerryM;
    public GameObject LetterMerryE;
    public GameObject LetterMerryR;
    public GameObject LetterMerryR2;
    public GameObject LetterMerryY;
    public GameObject LetterChristmasC;
    public GameObject LetterChristmasH;
    public GameObject LetterChristmasR;
    public GameObject LetterChristmasI;
    public GameObject LetterChristmasS;
    public GameObject LetterChristmasM;
    public GameObject LetterChristmasA;
    public GameObject LetterChristmasS2;
    public GameObject LetterChristmasT;
    /// <summary>
    /// Panel enabled after each of the first four words and hidden again by mission2.
    /// </summary>
    public GameObject merry;
    /// <summary>
    /// Panel enabled after Northpole and hidden by missionfinal.
    /// </summary>
    public GameObject merry2;
    /// <summary>
    /// christmas, santaCLAUS, NORTHPOLE, WORKSHOP and MERRY are enabled when their word is
    /// finished, in OnTriggerEnter and again by the matching sound coroutine.
    /// </summary>
    public GameObject christmas;
    public GameObject santaCLAUS;
    public GameObject NORTHPOLE;
    public GameObject WORKSHOP;
    public GameObject MERRY;
    public GameObject LetterSantaS;
    /// <summary>
    /// Enabled only by missionfinal.
    /// </summary>
    public GameObject Inputfield;





    public GameObject LetterSantaA;
    /// <summary>
    /// Animators in this group are enabled only when their letter is touched; the animation plays
    /// during the one-second wait before the letter is replaced by its clone.
    /// </summary>
    public Animator SantaSAnimator;
    public Animator SantaAAnimator;

    /// <summary>
    /// Gameplay root, disabled at each word's end and enabled again by mission2.
    /// </summary>
    public GameObject ALL;
    public GameObject LetterSantaN;
    public Animator SantaNAnimator;
    public GameObject LetterSantaT;
    public Animator SantaTAnimator;


    public GameObject LetterSantaA2;
    public Animator SantaA2Animator;
    /// <summary>
    /// Clone fields follow the same prefab-then-instance rule: a WAIT coroutine spawns each one and
    /// stores the copy, and touching the copy's tag destroys it.
    /// </summary>
    public GameObject SantaSClone;
    public GameObject SantaAClone;
    public GameObject SantaNClone;
    public GameObject SantaTClone;
    public GameObject SantaA2Clone;
    public GameObject LetterSantaC;
    public GameObject LetterSantaL;
    public GameObject LetterSantaA3;
    public GameObject LetterSantaU;
    public GameObject LetterSantaS2;
    public Animator SantaCAnimator;
    public Animator SantaLAnimator;
    public Animator SantaA3Animator;
    public Animator SantaUAnimator;
    public Animator SantaS2Animator;

    public GameObject SantaCClone;
    public GameObject SantaLClone;
    public GameObject SantaA3Clone;
    public GameObject SantaUClone;
    public GameObject SantaS2Clone;
    public GameObject LetterWorkshopW;
    public GameObject LetterWorkshopO;
    public GameObject LetterWorkshopR;
    public GameObject LetterWorkshopK;
    public GameObject LetterWorkshopS;
    public GameObject LetterWorkshopH;
    public GameObject LetterWorkshopO2;
    public GameObject LetterWorkshopP;

    public GameObject WorkshopWClone;
    public GameObject WorkshopOClone;
    public GameObject WorkshopRClone;
    public GameObject WorkshopKClone;
    public GameObject WorkshopSClone;
    public GameObject WorkshopHClone;
    public GameObject WorkshopO2Clone;
    public GameObject WorkshopPClone;
    public Animator WorkshopWAnimator;
    public Animator WorkshopOAnimator;
    public Animator WorkshopRAnimator;
    public Animator WorkshopKAnimator;
    public Animator WorkshopSAnimator;
    public Animator WorkshopHAnimator;
    public Animator WorkshopO2Animator;
    public Animator WorkshopPAnimator;

    public GameObject LetterNorthpoleN;
    public GameObject LetterNorthpoleO;
    public GameObject LetterNorthpoleR;
    public GameObject LetterNorthpoleT;
    public GameObject LetterNorthpoleH;
    public GameObject LetterNorthpoleP;
    public GameObject LetterNorthpoleO2;
    public GameObject LetterNorthpoleL;
    public GameObject LetterNorthpoleE;


    //ARROWS
    public GameObject[] Arrows;
 
    // Start is called before the first frame update
    void Start()
    {
       // Keeps the instance, not the prefab, so the M branch can destroy the spawned letter.
       LetterMerryM = Instantiate(LetterMerryM);
        for (int i = 0; i < Arrows.Length; i++)
        {
            // The copy is not kept; only the prefab array stays referenced.
            Instantiate(Arrows[i]);
            
        }


    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Checks the tag against a run of separate ifs. A GameObject has one tag, so one branch runs
    /// per contact. Merry, Christmas and Northpole letters finish in one touch; Santa Claus and
    /// Workshop letters need the letter tag, then its clone tag.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        // Merry runs through tags M, E, R, R2, Y; each branch spawns the next letter before
        // destroying the current one.
        if (col.gameObject.tag == "M")
        {
            letter.text = " M";

            LetterMerryE = Instantiate(LetterMerryE);
            Destroy(LetterMerryM);
        }

        if (col.gameObject.tag == "E")
        {
            letter.text = "Me";

            LetterMerryR = Instantiate(LetterMerryR);
            Destroy(LetterMerryE);
        }

        if (col.gameObject.tag == "R")
        {
            letter.text = "Mer";

            LetterMerryR2 = Instantiate(LetterMerryR2);
            Destroy(LetterMerryR);
         
        }

        if (col.gameObject.tag == "R2")
        {
            letter.text = "Merr";

            LetterMerryY = Instantiate(LetterMerryY);
            Destroy(LetterMerryR2);
        }

        // Last Merry letter: spawns Christmas C, shows the merry and MERRY panels, hides ALL and
        // freezes time.
        if (col.gameObject.tag == "Y")
        {
            letter.text = "Merry";

            LetterChristmasC = Instantiate(LetterChristmasC);
            Destroy(LetterMerryY);
            merry.SetActive(true);
            // sound1 waits 0.5 scaled seconds, so with timeScale set to 0 just after, it finishes
            // only once timeScale goes back to 1, as mission2 does.
            StartCoroutine("sound1");
            COMPLETE.text = " Mission 1 Complete  Go to Mission 2";
            ALL.SetActive(false);
            MERRY.SetActive(true);
            // Freezing time also stalls every running WaitForSeconds in this class and in the
            // timer scripts.
            Time.timeScale = 0;
            
            // Also destroys the touched object itself, besides the field's instance.
            Destroy(col.gameObject);
       
        }

        // Christmas runs through tags C, H, R3, I, S, T, M2, A, S2; the R uses R3 because R and R2
        // belong to Merry.
        if (col.gameObject.tag == "C")
        {
            letter.text = " C";
            LetterChristmasH = Instantiate(LetterChristmasH);

            Destroy(LetterChristmasC);
        }

        if (col.gameObject.tag == "H")
        {
            letter.text = "Ch";
            LetterChristmasR = Instantiate(LetterChristmasR);

            Destroy(LetterChristmasH);
        }

        if (col.gameObject.tag == "R3")
        {
            letter.text = "Chr";
            LetterChristmasI = Instantiate(LetterChristmasI);

            Destroy(LetterChristmasR);
        }

        if (col.gameObject.tag == "I")
        {
            letter.text = "Chri";
            LetterChristmasS = Instantiate(LetterChristmasS);

            Destroy(LetterChristmasI);
        }

        if (col.gameObject.tag == "S")
        {
            letter.text = "Chris";
            LetterChristmasT = Instantiate(LetterChristmasT);
            Destroy(LetterChristmasS);
        }

        if (col.gameObject.tag == "T")
        {
            letter.text = "Christ";
            Destroy(LetterChristmasT);
            LetterChristmasM = Instantiate(LetterChristmasM);

        }

        if (col.gameObject.tag == "M2")
        {
            letter.text = "Christm";
            LetterChristmasA = Instantiate(LetterChristmasA);
            Destroy(LetterChristmasM);
        }

        if (col.gameObject.tag == "A")
        {
            letter.text = "Christma";

            LetterChristmasS2 = Instantiate(LetterChristmasS2);
            Destroy(LetterChristmasA);
        }

        // Last Christmas letter: spawns Santa S, shows merry and christmas, hides ALL and freezes
        // time.
        if (col.gameObject.tag == "S2")
        {
            letter.text = "Christmas";
            LetterSantaS = Instantiate(LetterSantaS);
            Destroy(LetterChristmasS2);
            StartCoroutine("sound2");
            merry.SetActive(true);
            christmas.SetActive(true);
            COMPLETE.text = " Mission 2 Complete  Go to Mission 3";
            ALL.SetActive(false);
            Time.timeScale = 0;
          
            Destroy(col.gameObject);
        }
        // First touch of Santa S. Its Animator starts, and WAIT1 swaps the letter for SantaSClone
        // one second later. Touching that clone (S3clone) writes S and spawns Santa A. The same
        // two steps repeat through A2, N, T2, A3, C2, L, A6, U and S6.
        if (col.gameObject.tag == "S3")
        {
            SantaSAnimator.enabled = true;


            StartCoroutine("WAIT1");
        }
        // The clone touch, not the letter touch, advances the label and spawns the next letter.
        if (col.gameObject.tag == "S3clone")
        {
            letter.text = "S";
            Destroy(SantaSClone);
            LetterSantaA = Instantiate(LetterSantaA);
        }
        if (col.gameObject.tag == "A2")
        {
            SantaAAnimator.enabled = true;


            StartCoroutine("WAIT2");
        }
        if (col.gameObject.tag == "A2clone")
        {
            letter.text = "Sa";
            LetterSantaN = Instantiate(LetterSantaN);
            Destroy(SantaAClone);
        }
        if (col.gameObject.tag == "N")
        {
            SantaNAnimator.enabled = true;



            StartCoroutine("WAIT3");
        }
        if (col.gameObject.tag == "Nclone")
        {
            letter.text = "San";
            Destroy(SantaNClone);
            LetterSantaT = Instantiate(LetterSantaT);
        }
        if (col.gameObject.tag == "T2")
        {
            SantaTAnimator.enabled = true;


            StartCoroutine("WAIT4");
        }
        if (col.gameObject.tag == "T2clone")
        {
            letter.text = "Sant";
            Destroy(SantaTClone);
            LetterSantaA2 = Instantiate(LetterSantaA2);
        }
        if (col.gameObject.tag == "A3")
        {
            SantaA2Animator.enabled = true;



            StartCoroutine("WAIT5");
        }
        if (col.gameObject.tag == "A3clone")
        {
            letter.text = "Santa";
            LetterSantaC = Instantiate(LetterSantaC);
            Destroy(SantaA2Clone);

        }
        // The label includes the space between the words, giving "Santa C".
        if (col.gameObject.tag == "C2")
        {
            SantaCAnimator.enabled = true;


            StartCoroutine("WAIT6");
        }
        if (col.gameObject.tag == "C2clone")
        {
            letter.text = "Santa C";
            LetterSantaL = Instantiate(LetterSantaL);
            Destroy(SantaCClone);
        }
        if (col.gameObject.tag == "L")
        {
            SantaLAnimator.enabled = true;

            StartCoroutine("WAIT7");
        }
        if (col.gameObject.tag == "Lclone")
        {
            letter.text = "Santa Cl";
            LetterSantaA3 = Instantiate(LetterSantaA3);
            Destroy(SantaLClone);
        }
        if (col.gameObject.tag == "A6")
        {
            SantaA3Animator.enabled = true;

            StartCoroutine("WAIT8");
        }
        if (col.gameObject.tag == "A6clone")
        {
            letter.text = "Santa Cla";
            LetterSantaU = Instantiate(LetterSantaU);
            Destroy(SantaA3Clone);
        }
        if (col.gameObject.tag == "U")
        {
            SantaUAnimator.enabled = true;

            StartCoroutine("WAIT9");
        }
        if (col.gameObject.tag == "Uclone")
        {
            letter.text = "Santa Clau";
            LetterSantaS2 = Instantiate(LetterSantaS2);
            Destroy(SantaUClone);
        }
        if (col.gameObject.tag == "S6")
        {
            SantaS2Animator.enabled = true;

            StartCoroutine("WAIT10");
        }
        // Last Santa Claus clone: spawns Workshop W, shows merry and santaCLAUS, hides ALL and
        // freezes time. The touched object is not destroyed here.
        if (col.gameObject.tag == "S6clone")
        {
            letter.text = "Santa Claus";
            LetterWorkshopW = Instantiate(LetterWorkshopW);
            Destroy(SantaS2Clone);
            StartCoroutine("sound3");
            merry.SetActive(true);
            santaCLAUS.SetActive(true);
            COMPLETE.text = " Mission 3 Complete  Go to Mission 4";
            ALL.SetActive(false);
            Time.timeScale = 0;
        }

        // Workshop uses the same two-touch pattern with tags W, O, R4, K, S8, H2, O2, P, each
        // followed by its clone tag.
        if (col.gameObject.tag == "W")
        {
            WorkshopWAnimator.enabled = true;

            StartCoroutine("WAIT11");
        }
        if (col.gameObject.tag == "Wclone")
        {
            letter.text = " W";
            LetterWorkshopO = Instantiate(LetterWorkshopO);
            Destroy(WorkshopWClone);
        }
        if (col.gameObject.tag == "O")
        {
            WorkshopOAnimator.enabled = true;

            StartCoroutine("WAIT12");
        }
        if (col.gameObject.tag == "Oclone")
        {
            letter.text = "Wo";
            LetterWorkshopR = Instantiate(LetterWorkshopR);
            Destroy(WorkshopOClone);
        }
        // Workshop R is tagged R4, but its clone is matched by R3clone.
        if (col.gameObject.tag == "R4")
        {
            WorkshopRAnimator.enabled = true;

            StartCoroutine("WAIT13");
        }
        if (col.gameObject.tag == "R3clone")
        {
            letter.text = "Wor";
            LetterWorkshopK = Instantiate(LetterWorkshopK);
            Destroy(WorkshopRClone);
        }
        if (col.gameObject.tag == "K")
        {
            WorkshopKAnimator.enabled = true;

            StartCoroutine("WAIT14");
        }
        if (col.gameObject.tag == "Kclone")
        {
            letter.text = "Work";
            Destroy(WorkshopKClone);
            LetterWorkshopS = Instantiate(LetterWorkshopS);
        }
        if (col.gameObject.tag == "S8")
        {
            WorkshopSAnimator.enabled = true;

            StartCoroutine("WAIT15");
        }
        if (col.gameObject.tag == "S8clone")
        {
            letter.text = "Works";
            LetterWorkshopH = Instantiate(LetterWorkshopH);
            Destroy(WorkshopSClone);
        }
        if (col.gameObject.tag == "H2")
        {
            WorkshopHAnimator.enabled = true;

            StartCoroutine("WAIT16");
        }
        if (col.gameObject.tag == "H2clone")
        {
            letter.text = "Worksh";
            LetterWorkshopO2 = Instantiate(LetterWorkshopO2);
            Destroy(WorkshopHClone);
        }
        if (col.gameObject.tag == "O2")
        {
            WorkshopO2Animator.enabled = true;

            StartCoroutine("WAIT17");
        }
        if (col.gameObject.tag == "O2clone")
        {
            letter.text = "Worksho";
            LetterWorkshopP = Instantiate(LetterWorkshopP);
            Destroy(WorkshopO2Clone);
        }
        if (col.gameObject.tag == "P")
        {
            WorkshopPAnimator.enabled = true;

            StartCoroutine("WAIT18");
        }
        // Last Workshop clone: spawns Northpole N, shows merry and WORKSHOP, hides ALL and freezes
        // time.
        if (col.gameObject.tag == "Pclone")
        {
            letter.text = "Workshop";
            LetterNorthpoleN = Instantiate(LetterNorthpoleN);
            Destroy(WorkshopPClone);
            StartCoroutine("sound4");
            merry.SetActive(true);
            WORKSHOP.SetActive(true);
            COMPLETE.text = " Mission 4 Complete  Go to Mission 5";
            ALL.SetActive(false);
            Time.timeScale = 0;
        }
        // Northpole goes back to single touches, with tags Ni, Oi, Ri, Ti, Hi, Pi, Oi2, Li, Ei.
        if (col.gameObject.tag == "Ni")
        {
            letter.text = " N";
            LetterNorthpoleO = Instantiate(LetterNorthpoleO);
            Destroy(LetterNorthpoleN);
        }
        if (col.gameObject.tag == "Oi")
        {
            letter.text = " No";
            LetterNorthpoleR = Instantiate(LetterNorthpoleR);
            Destroy(LetterNorthpoleO);
        }
        if (col.gameObject.tag == "Ri")
        {
            letter.text = " Nor";
            LetterNorthpoleT = Instantiate(LetterNorthpoleT);
            Destroy(LetterNorthpoleR);
        }
        if (col.gameObject.tag == "Ti")
        {
            letter.text = " Nort";
            LetterNorthpoleH = Instantiate(LetterNorthpoleH);
            Destroy(LetterNorthpoleT);
        }
        if (col.gameObject.tag == "Hi")
        {
            letter.text = " North";
            LetterNorthpoleP = Instantiate(LetterNorthpoleP);
            Destroy(LetterNorthpoleH);
        }
        if (col.gameObject.tag == "Pi")
        {
            letter.text = " Northp";
            LetterNorthpoleO2 = Instantiate(LetterNorthpoleO2);
            Destroy(LetterNorthpoleP);
        }
        if (col.gameObject.tag == "Oi2")
        {
            letter.text = " Northpo";
            LetterNorthpoleL = Instantiate(LetterNorthpoleL);
            Destroy(LetterNorthpoleO2);
        }
        if (col.gameObject.tag == "Li")
        {
            letter.text = " Northpol";
            LetterNorthpoleE = Instantiate(LetterNorthpoleE);
            Destroy(LetterNorthpoleL);
        }
        // Last Northpole letter: shows merry2 and NORTHPOLE, hides ALL, freezes time and destroys
        // the touched object. No COMPLETE text is set and no sound coroutine starts.
        if (col.gameObject.tag == "Ei")
        {
            letter.text = " Northpole";

            Destroy(LetterNorthpoleE);
            merry2.SetActive(true);
            NORTHPOLE.SetActive(true);
            ALL.SetActive(false);
            Time.timeScale = 0;
            Destroy(col.gameObject);
        }
    }
    /// <summary>
    /// Swaps the merry2 panel for the input field and leaves Time.timeScale at 0, as the Ei branch
    /// set it.
    /// </summary>
    public void missionfinal()
    {
        merry2.SetActive(false);
        Inputfield.SetActive(true);
        
    }

    /// <summary>
    /// Public and parameterless, so it can serve as a button handler. It hides merry, restores ALL
    /// and sets timeScale to 1, which also lets paused sound and WAIT coroutines finish. MERRY,
    /// christmas, santaCLAUS and WORKSHOP stay as they are.
    /// </summary>
    public void mission2()
    {
        merry.SetActive(false);
        ALL.SetActive(true);
        Time.timeScale = 1;
    }

    /// <summary>
    /// WAIT1 to WAIT10 each wait one scaled second, then destroy one Santa letter and store a
    /// spawned clone in its field. Touching S3 at time t gives SantaSClone at t+1 while timeScale
    /// is 1.
    /// </summary>
    public IEnumerator WAIT1()
    {
        yield return new WaitForSeconds(1.0f);
        // Destroy takes effect at the end of the frame, so whether Destroy or Instantiate comes
        // first in these coroutines does not change the result.
        Destroy(LetterSantaS);

        SantaSClone = Instantiate(SantaSClone);


    }
    public IEnumerator WAIT2()
    {
        yield return new WaitForSeconds(1.0f);
        SantaAClone = Instantiate(SantaAClone);

        Destroy(LetterSantaA);
    }
    public IEnumerator WAIT3()
    {
        yield return new WaitForSeconds(1.0f);
        SantaNClone = Instantiate(SantaNClone);

        Destroy(LetterSantaN);
    }
    public IEnumerator WAIT4()
    {
        yield return new WaitForSeconds(1.0f);
        Destroy(LetterSantaT);

        SantaTClone = Instantiate(SantaTClone);


    }
    public IEnumerator WAIT5()
    {
        yield return new WaitForSeconds(1.0f);
        SantaA2Clone = Instantiate(SantaA2Clone);

        Destroy(LetterSantaA2);
    }
    public IEnumerator WAIT6()
    {
        yield return new WaitForSeconds(1.0f);
        SantaCClone = Instantiate(SantaCClone);

        Destroy(LetterSantaC);
    }
    public IEnumerator WAIT7()
    {
        yield return new WaitForSeconds(1.0f);
        SantaLClone = Instantiate(SantaLClone);

        Destroy(LetterSantaL);
    }
    public IEnumerator WAIT8()
    {
        yield return new WaitForSeconds(1.0f);
        SantaA3Clone = Instantiate(SantaA3Clone);

        Destroy(LetterSantaA3);
    }
    public IEnumerator WAIT9()
    {
        yield return new WaitForSeconds(1.0f);
        SantaUClone = Instantiate(SantaUClone);

        Destroy(LetterSantaU);
    }
    public IEnumerator WAIT10()
    {
        yield return new WaitForSeconds(1.0f);
        SantaS2Clone = Instantiate(SantaS2Clone);

        Destroy(LetterSantaS2);
    }
    /// <summary>
    /// WAIT11 to WAIT18 do the same for the eight Workshop letters and their clones.
    /// </summary>
    public IEnumerator WAIT11()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopWClone = Instantiate(WorkshopWClone);


        Destroy(LetterWorkshopW);
    }
    public IEnumerator WAIT12()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopOClone = Instantiate(WorkshopOClone);
        

        Destroy(LetterWorkshopO);
    }
    public IEnumerator WAIT13()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopRClone = Instantiate(WorkshopRClone);

        Destroy(LetterWorkshopR);
    }
    public IEnumerator WAIT14()
    {
        yield return new WaitForSeconds(1.0f);
        Destroy(LetterWorkshopK);

        WorkshopKClone = Instantiate(WorkshopKClone);


    }
    public IEnumerator WAIT15()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopSClone = Instantiate(WorkshopSClone);

        Destroy(LetterWorkshopS);
    }
    public IEnumerator WAIT16()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopHClone = Instantiate(WorkshopHClone);

        Destroy(LetterWorkshopH);
    }
    public IEnumerator WAIT17()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopO2Clone = Instantiate(WorkshopO2Clone);

        Destroy(LetterWorkshopO2);
    }
    public IEnumerator WAIT18()
    {
        yield return new WaitForSeconds(1.0f);
        WorkshopPClone = Instantiate(WorkshopPClone);

        Destroy(LetterWorkshopP);
    }

    /// <summary>
    /// sound1 to sound4 each enable one word panel after half a scaled second, so during a freeze
    /// they wait for timeScale to rise again.
    /// </summary>
    public IEnumerator sound1()
    {
        yield return new WaitForSeconds(0.5f);
        MERRY.SetActive(true);
    }
    public IEnumerator sound2()
    {
        yield return new WaitForSeconds(0.5f);
        christmas.SetActive(true);
    }
    public IEnumerator sound3()

    {
        yield return new WaitForSeconds(0.5f);
        santaCLAUS.SetActive(true);
    }
    public IEnumerator sound4()
    {
        yield return new WaitForSeconds(0.5f);
        WORKSHOP.SetActive(true);
    }
    /// <summary>
    /// Same half-second delay, for NORTHPOLE.
    /// </summary>
    public IEnumerator sound5()
    {
        yield return new WaitForSeconds(0.5f);
        NORTHPOLE.SetActive(true);
    }


}
