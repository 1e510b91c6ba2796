/*
 * Runs a smelting furnace. Logs fed through the trigger or from the wood pile raise a fuel
 * percentage, and a bow drill lights the fire once five logs are in (SparkFurnace lights it
 * directly). Update then burns the fuel down by one percent per second. While the fire is lit, the
 * furnace briefly shows a charcoal spawner at each 200% mark and counts down separate metal and
 * sulfur ore timers, keeping their spawners active. Several checks compare the displayed text
 * rather than the numbers, so the text fields and values must stay in step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Furnace : MonoBehaviour
{

    [TextArea]
    public string MyTextArea;

    public bool insideTrigger;

    /// <summary>
    /// Set by addbowdrill when a bow drill is placed. With five logs in, Update then sets
    /// Turnofffunace by itself, which lights the fire.
    /// </summary>
    public bool bdrill;

    public bool fuel;

    public bool furnacelit;

    /// <summary>
    /// Set when the fire is sparked. While it is true, Update drains FireWoodLit and shows the lit
    /// coals. It is cleared when WoodInFurnace drops to 0, or by PutoutFurnace.
    /// </summary>
    public bool Turnofffunace;

    public bool LogsFull; //WoodInFurnace == 5

    [TextArea]
    [Space(10)]
    public string Info;


    /// <summary>
    /// Logs in the furnace, from 0 to 5. Update also resets it from the fuel text at each 200%
    /// mark, so the count falls as the fuel burns.
    /// </summary>
    public int WoodInFurnace;
    public int WoodPile;
    /// <summary>
    /// Fuel as a percentage. Each log adds 200, so five logs make 1000, and the value drops by one
    /// per second while lit, so 1000 lasts about 1000 seconds.
    /// </summary>
    public float FireWoodLit;

    [Space(10)]
    public Text FireWoodLitText;
    public Text Logstxt;
    public Text WoodPiletxt;
    public Text BioFueltxt;
    public Text BowDrilltxt;

    [Space(10)]
    public GameObject Smeltfurnace;
    public GameObject coalslit;
    public GameObject wood;

    [TextArea]
    [Space(10)]
    public string MyTextArea3;

    public GameObject woodsound;

    public GameObject fuelsound;

    [Space(10)]
    [Header("Charcoal Spawner Postion")]
    public GameObject CharcoalSpawn;

    public bool charcoalready;


    [Header("Spark Furnace")]
    [Space(10)]
    public string ShowInfo;
    public string Hidenfo;
    private Text msgText;


    [Header("Furnace Information Panels")]
    [Space(10)]
    public GameObject FurnaceInfo;

    public GameObject FuelInfo;
    public GameObject OreInfo;
    public GameObject FurnaceCanvas;


    [Header("Open Close Furnace Door Anims and Sound and activate buttons")]
    [Space(10)]
    public GameObject Blacksmith;
    public GameObject furnacedooropen;
    public GameObject furnacedoorclose;
    public GameObject openbtn;
    public GameObject closebtn;
    public bool gateopen;


    [Header("Smelting Spawners and Timers")]
    [Space(10)]
    public GameObject RockSound;
    public GameObject MetalSpawn;
    public GameObject SulfurSpawn;

    public int metalore;
    public int sulfurore;

    public bool metalOre;
    public bool sulfurOre;

    public Text MetalOretxt;
    public Text Sulfurtxt;

    public Text MetalOreTimertxt;
    public Text SulfurTimertxt;

    /// <summary>
    /// Seconds of lit burning left for the metal ore, raised by 30 per addMetalOre call. Sulfur
    /// gets 25 per call.
    /// </summary>
    public float metaloreLit;
    public float sulfuroreLit;



    // Start is called before the first frame update
    void Start()
    {
        // Moves the canvas to the scene root so it no longer follows the furnace's transform.
        FurnaceCanvas.transform.parent = null;
        FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";
        // Requires a scene object named "MsgText" at start.
        msgText = GameObject.Find("MsgText").GetComponent<Text>();

    }

   

    // Update is called once per frame
    void Update()
    {

        // A placed bow drill lights a full furnace without any trigger.
        if (WoodInFurnace == 5 && bdrill)
        {
            Turnofffunace = true;
        }

        // An empty furnace cannot stay lit. This check is also what ends the burn, one frame after
        // checkfuel has emptied the furnace.
        if (WoodInFurnace == 0)
        {
            furnacelit = false;
            Turnofffunace = false;
        }

        // FurnaceSparkTrigger is enabled once the furnace is full and is not disabled again in
        // this class.
        if(WoodInFurnace == 5)
        {
            Smeltfurnace.GetComponent<FurnaceSparkTrigger>().enabled = true;
        }


            //Sparked
            if (Turnofffunace)
        {
            


            furnacelit = true;
            coalslit.SetActive(true);

            // The burn is frame-rate independent. For example, 60 frames of 1/60 s each remove 1%.
            FireWoodLit -= Time.deltaTime;
            FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";

            wood.SetActive(false);

            checkfuel();
           
        }
        else if (WoodInFurnace == 5 && Turnofffunace == false)
        {
            // A full furnace that has not been sparked shows its logs and dark coals.
            furnacelit = false;
            coalslit.SetActive(false);
            

            FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";

            wood.SetActive(true);
        }



        //WoodInFurnace
        if (WoodInFurnace == 0)
        {
            LogsFull = false;
            Logstxt.text = "0/5";
        }

        if (WoodInFurnace == 1)
        {
            LogsFull = false;
            Logstxt.text = "1/5";
        }

        if (WoodInFurnace == 2)
        {
            Logstxt.text = "2/5";
        }

        if (WoodInFurnace == 3)
        {
            LogsFull = false;
            Logstxt.text = "3/5";
        }

        if (WoodInFurnace == 4)
        {
            LogsFull = false;
            Logstxt.text = "4/5";
        }

        if (WoodInFurnace == 5)
        {
            LogsFull = true;
            Logstxt.text = "5/5";
        }

        //BowDrill

        if (bdrill == false)
        {
            BowDrilltxt.text = "0/1";
        }

        if (bdrill == true)
        {
            BowDrilltxt.text = "1/1";
        }

        //FireWoodLitText
        if (FireWoodLitText.text == "1000%")
        {
            // These checks match the rounded display, not FireWoodLit. Each one fires only while
            // the value rounds to that mark. For example, burning down from 1000, 800.4 shows
            // "800%" and sets four logs, while 799 keeps the count at four until 600.
            WoodInFurnace = 5;
        }

        if (FireWoodLitText.text == "800%")
        {
            WoodInFurnace = 4;
        }

        if (FireWoodLitText.text == "600%")
        {
            WoodInFurnace = 3;
        }

        if (FireWoodLitText.text == "400%")
        {
            WoodInFurnace = 2;
        }

        if (FireWoodLitText.text == "200%")
        {
            WoodInFurnace = 1;
        }

        if (FireWoodLitText.text == "0%")
        {
            WoodInFurnace = 0;
        }


        //CharCoalSpawn

        //Flare up
        if (FireWoodLitText.text == "800%" && furnacelit == true)
        {

            // On each frame that the lit fuel rounds to a 200% mark, this shows the charcoal
            // spawner again and starts another checkburntwood coroutine, which hides the spawner
            // three seconds later.
            charcoalready = true;

            CharcoalSpawn.SetActive(true);
            StartCoroutine(checkburntwood());
        }


        //just lite
        if (FireWoodLitText.text == "600%" && furnacelit == true)
        {
            charcoalready = true;

            CharcoalSpawn.SetActive(true);

            StartCoroutine(checkburntwood());
        }
        //Mid
        if (FireWoodLitText.text == "400%" && furnacelit == true)
        {

            charcoalready = true;

            CharcoalSpawn.SetActive(true);
            StartCoroutine(checkburntwood());
        }
        //Winding down
        if (FireWoodLitText.text == "200%" && furnacelit == true)
        {
            charcoalready = true;
            CharcoalSpawn.SetActive(true);
            StartCoroutine(checkburntwood());
        }

        //out
        if (FireWoodLitText.text == "0%" && furnacelit == true)
        {
            charcoalready = true;
            CharcoalSpawn.SetActive(true);
            StartCoroutine(checkburntwood());
        }

        //MetalOreTimertxt
        if (MetalOreTimertxt.text == "0%")
        {
            // Setting the timer text to "0", without a percent sign, stops this branch from
            // matching again on later frames.
            metalore = 0;
            MetalOretxt.text = metalore.ToString();
            metaloreLit = 0;
            MetalOreTimertxt.text = metaloreLit.ToString();
            metalOre = false;
            MetalSpawn.SetActive(false);
        }



        //SulfurTimertxt
        if (SulfurTimertxt.text == "0%")
        {
            sulfurore = 0;
            Sulfurtxt.text = sulfurore.ToString();
            sulfuroreLit = 0;
            // The same reset for sulfur. sulfurore is already 0 at this point, so the timer text
            // becomes "0".
            SulfurTimertxt.text = sulfurore.ToString();
            sulfurOre = false;
            SulfurSpawn.SetActive(false);
        }




        // The reset above runs before this countdown, so a timer that reaches "0%" here is cleared
        // on the next frame. Both countdowns pause while the furnace is unlit.
        if (furnacelit && metalOre)
        {
            metaloreLit -= Time.deltaTime;
            MetalOreTimertxt.text = Mathf.Round(metaloreLit) + "%";

            MetalSpawn.SetActive(true);
       
        }

        if (furnacelit && sulfurOre)
        {
            sulfuroreLit -= Time.deltaTime;
            SulfurTimertxt.text = Mathf.Round(sulfuroreLit) + "%";

            SulfurSpawn.SetActive(true);
        
        }
    }

    

    void OnTriggerEnter(Collider other)
    {


        // A log that enters is always sent to the bin. It goes into the furnace if LogsFull is
        // false, and onto the wood pile otherwise.
        if (other.tag == "logs")
        {
        

            insideTrigger = true;
            if (LogsFull == false)
            {
                addtoFurnacestart();
                wood.SetActive(true);
                woodsound.GetComponent<AudioSource>().Play();
                other.GetComponent<PassToBin>().SendToBin();
                insideTrigger = false;
            }
            else if (LogsFull == true)
            {
                if (other.tag == "logs")
                {
                    insideTrigger = true;

                    addtowoodpile(1);

                    wood.SetActive(true);
                    woodsound.GetComponent<AudioSource>().Play();
                    other.GetComponent<PassToBin>().SendToBin();

                    insideTrigger = false;

                }
            }

        }


        

    }


    //Pile 

    public void addtoFurnacestart()
    {
        if (LogsFull == false)
        {
            WoodInFurnace += 1;

            FireWoodLit += 200;
            woodsound.GetComponent<AudioSource>().Play();
            FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";

            // Starting from empty, the fifth log reaches exactly 1000. The fuel is capped, one log
            // is also added to WoodPile, and LogsFull is set straight away, so the next log goes
            // to the pile.
            if (FireWoodLit >= 1000)
            {
                FireWoodLit = 1000;
                woodsound.GetComponent<AudioSource>().Play();
                FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";

                addtowoodpile(1);
         
                LogsFull = true;
            }
        }
    }


    public void SparkFurnace()
    {
        Turnofffunace = true;
    }

    public void PutoutFurnace()
    {
        // The bow drill is taken out too, or Update lights a full furnace again on the next frame.
        bdrill = false;
        Turnofffunace = false;
    }



    //Control from wood pile

    public void addtowoodpile(int woodtoadd)
    {
        WoodPile += woodtoadd;
        WoodPiletxt.text = WoodPile.ToString();
    }

    public void addtoFurnace()
    {

        // Unlike addtoFurnacestart, this path neither caps FireWoodLit at 1000 nor sets LogsFull
        // itself. Update sets LogsFull once WoodInFurnace reads 5.
        if (WoodPile >= 1 && LogsFull == false)
        {
            woodsound.GetComponent<AudioSource>().Play();
            WoodInFurnace += 1;
            WoodPile -= 1;
            WoodPiletxt.text = WoodPile.ToString();

            FireWoodLit += 200;
            FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";
            }
        else
        {
            Debug.Log("Woodpile is empty or furnace is full");
        }
    }


    public void addbowdrill()
    {
        bdrill = true;
    }


    public void checkfuel()
    {

        // Running out zeroes the fuel and the log count. The zero count then makes Update clear
        // furnacelit and Turnofffunace on the next frame.
        if (FireWoodLit <= 0)
        {
            WoodInFurnace = 0;
            FireWoodLit = 0;
            FireWoodLitText.text = Mathf.Round(FireWoodLit) + "%";
            coalslit.SetActive(false);
        }

    }


    IEnumerator checkburntwood()
    {
        yield return new WaitForSeconds(3);
        charcoalready = false;
        CharcoalSpawn.SetActive(false);
        StopCoroutine(checkburntwood());
    }


    public void showinfo()
    {
        FireWoodLitText.GetComponent<Text>().enabled = true;
        Logstxt.GetComponent<Text>().enabled = true;
        WoodPiletxt.GetComponent<Text>().enabled = true;
    }

    public void hideinfo()
    {
        FireWoodLitText.GetComponent<Text>().enabled = false;
        Logstxt.GetComponent<Text>().enabled = false;
        WoodPiletxt.GetComponent<Text>().enabled = false;
    }


    public void showFurnaceInfo()
    {
        FurnaceInfo.SetActive(true);
    }

    public void closeFurnaceInfo()
    {
        FurnaceInfo.SetActive(false);
    }

    public void showFuelInfo()
    {
        FuelInfo.SetActive(true);
    }

    public void closeFuelInfo()
    {
        FuelInfo.SetActive(false);
    }

    public void showOreInfo()
    {
        OreInfo.SetActive(true);
    }

    public void closeOreInfo()
    {
        OreInfo.SetActive(false);
    }



    public void opendoor()

    {
        // The gateopen guard means repeated calls play the animation and sound only when the door
        // actually changes state.
        if (!gateopen)
        {

            Blacksmith.GetComponent<Animation>().Play("FURNACEDOOR");
            furnacedooropen.GetComponent<AudioSource>().Play();
            gateopen = true;
        }

    }

    public void closedoor()
    {

        if (gateopen)
        {

            Blacksmith.GetComponent<Animation>().Play("FURNACEDOORCLOSE");
            furnacedoorclose.GetComponent<AudioSource>().Play();
            gateopen = false;
        }
    }


    //Here for adding the ore in

    public void addMetalOre(int metaloretoadd)
    {
        metalore += metaloretoadd;
        MetalOretxt.text = metalore.ToString();
        // The spawner's MaxObject becomes the total ore added so far, and each addition also adds
        // 3.5 to its TimeSpawn.
        MetalSpawn.GetComponent<EnemySpawner>().MaxObject = metalore;
        MetalSpawn.GetComponent<EnemySpawner>().TimeSpawn += 3.5f;
        metalOre = true;
        // For example, two calls give 60, which is about a minute of lit burning before the ore is
        // cleared.
        metaloreLit += 30;
        MetalOreTimertxt.text = Mathf.Round(metaloreLit)  + "%";

        RockSound.GetComponent<AudioSource>().Play();

    }

    public void addSulfurOre(int sulfuroretoadd)
    {
        sulfurore += sulfuroretoadd;
        Sulfurtxt.text = sulfurore.ToString();
        SulfurSpawn.GetComponent<EnemySpawner>().MaxObject = sulfurore;
        SulfurSpawn.GetComponent<EnemySpawner>().TimeSpawn += 3.5f;
        sulfurOre = true;
        sulfuroreLit += 25;
        SulfurTimertxt.text = Mathf.Round(sulfuroreLit)  + "%";

        RockSound.GetComponent<AudioSource>().Play();

    }

  

}
