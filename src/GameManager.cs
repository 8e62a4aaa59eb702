/*
 * Runs one shooting level in Unity. Awake picks which of the three guns the player holds from
 * GunManager.GunNo. Start loads target prefabs from Resources, then sets ammo, the countdown and
 * the score goal for MenuManager.LevelNo and spawns the first targets. Each frame, Update redraws
 * the ammo and score texts, respawns targets for some levels while targetSpawned is zero, counts
 * the clock down, and chooses between game over and level complete. Both end states run as
 * coroutines that share the levelEnded flag, so only the first one started in a scene shows its
 * panel. Completing a level also writes unlock keys to PlayerPrefs. The public button handlers
 * show ads, reset Time.timeScale and load scenes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;



using Heyzap;




public class GameManager : MonoBehaviour {
    /// <summary>
    /// Awake indexes Guns[0] to Guns[2] directly, so at least three entries are needed. Level setup
    /// and Update loop over every entry, including guns the player is not holding.
    /// </summary>
    public WeaponBehavior[] Guns;
    /// <summary>
    /// Awake sets its firstWeapon to 1, 2 or 3 to match GunManager.GunNo.
    /// </summary>
    public PlayerWeapons WeaponNo;

    /// <summary>
    /// Start fills this with the first active WeaponBehavior that FindObjectOfType returns. That is
    /// a single weapon, even when Guns holds several.
    /// </summary>
    WeaponBehavior weaponAmmo;


  /// <summary>
  /// Spawn anchors addressed by index. The spawners read indices 0 to 5 and 8 to 11, so
  /// StickBottle3Spawn needs at least twelve entries. BottlePackReSpawn, KidnapperSpawn and
  /// BottleStarSpawn move entry 0 or 1 after using it, and every later spawn at that point starts
  /// from the moved spot.
  /// </summary>
  public  GameObject[] BottleSpawnpoints;

    /// <summary>
    /// Start replaces this with the four prefabs BottlePack1 to BottlePack4. Any value set in the
    /// Inspector would be overwritten, which is why it is hidden there.
    /// </summary>
    [HideInInspector]
    public GameObject[] bottlePack;
    /// <summary>
    /// Start replaces this with the two prefabs Targets1 and Targets2.
    /// </summary>
    [HideInInspector]
    public GameObject[] TargetPack;

    /// <summary>
    /// Start reassigns BullEye, BulleyePack8 and BulleyePack9 from Resources, so values set in the
    /// Inspector for these three do not survive Start.
    /// </summary>
    public GameObject BullEye;

    public GameObject BulleyePack8;

    public GameObject BulleyePack9;

    /// <summary>
    /// Start replaces this with a three-element array loaded from AloneTarget1 to AloneTarget3.
    /// </summary>
    public GameObject[] AloneTarget;
    /// <summary>
    /// Start loads Femaletarget, FemaletargetLine, FemaleAnimTarget and Movingtarget by name.
    /// StickBottlePack, StarBottle, Stick2Bottle and Stick3Bottle are never loaded, so they must be
    /// assigned in the Inspector for the levels that spawn them.
    /// </summary>
    public GameObject Femaletarget;
    public GameObject FemaletargetLine;
    public GameObject FemaleAnimTarget;
    public GameObject StickBottlePack;
    public GameObject StarBottle;
    public GameObject Stick2Bottle;
    public GameObject Stick3Bottle;
    public GameObject Movingtarget;





    /// <summary>
    /// Running count that the spawners add to: 7 per bottle pack, 5 per target pack or female
    /// target, 10 per moving target, 9 per stick trio or bull's-eye pack 8, 8 per star bottle and 1
    /// per lone target. Other spawners add nothing. Update respawns only while this is zero.
    /// Nothing in this class lowers it, so the count has to be reset to zero for another wave to
    /// come.
    /// </summary>
    public int targetSpawned;

    /// <summary>
    /// Seconds gathered by the respawn timers in Update. One field is shared by every level branch,
    /// and it goes back to zero after each tick that passes spawnTime.
    /// </summary>
    float counter = 0.0f;







    /// <summary>
    /// Seconds left on the level clock. Start sets it per level, and Update lowers it while
    /// GamePlay is active. Both end checks treat 3 seconds as the end, not 0.
    /// </summary>
    public float totalTime;
    public Text totaltimeText;
    /// <summary>
    /// Only the level 1 branch of Update writes this, from the number of Target components in the
    /// scene each frame.
    /// </summary>
    public int totalTargets;
    /// <summary>
    /// Score goal set in Start. Levels 111, 222, 333 and 444 never assign it, so they keep the
    /// serialized value. That value decides which branch of the end checks in Update they reach.
    /// </summary>
    public int totalScore;
    public Text totalTargetText;

    /// <summary>
    /// Current score. Update compares it against totalScore, and ScoreRoutine prints it. This class
    /// only reads it.
    /// </summary>
    public int BullEyeScore;
    public Text BullEyeScoreText;

    /// <summary>
    /// Shows the bullet count of whichever gun is active; Update sets its color and text.
    /// </summary>
    public Text AmmoText;

    /// <summary>
    /// Shown just before each scene load started from the button handlers.
    /// </summary>
    public GameObject LoadingBar;

    /// <summary>
    /// Its active state gates the clock in Update. OnGameOver and OnLevelComplete turn it off,
    /// which stops the countdown.
    /// </summary>
    public GameObject GamePlay;
    public GameObject GamePaused;
    public GameObject GameOver;
    public GameObject LevelComplet;
    public GameObject FinalLevel;


    public GameObject InputContling;
    public GameObject PauseButton;

    public GameObject RatesUs;

    public GameObject player;

    public Text GameoverShowScor;
    public Text GameoverShowEarning;
    public Text GameoverShowTotalScore;

    public Text ComplShowScor;
    public Text ComplShowEarning;
    public Text ComplShowTotalScore;

    bool Adtogle;
    /// <summary>
    /// Starts true and turns false only through DeactiveRate. On even levels, OnLevelComplete reads
    /// it to choose between showing RatesUs with time running, or hiding it and pausing.
    /// </summary>
    bool RateIsActive = true;
    /// <summary>
    /// Set by whichever of OnGameOver or OnLevelComplete starts first; any later start of either
    /// coroutine then stops at once. Update also reads it to repeat the unlock writes for the timed
    /// levels.
    /// </summary>
    bool levelEnded;


    /// <summary>
    /// Static, so it outlives the scene load that OnNext starts. Start clears it again in the next
    /// scene that has a GameManager.
    /// </summary>
    public static bool NextLevel = false;
    /// <summary>
    /// Runs before Start, so haveWeapon and firstWeapon are in place before level setup fills the
    /// guns with ammo. A GunNo other than 1, 2 or 3 leaves every gun's haveWeapon and firstWeapon
    /// as serialized. It also hides the loading, game-over and level-complete panels so none shows
    /// on the first frame.
    /// </summary>
    void Awake()
    {

        if (GunManager.GunNo == 1)
        {
            WeaponNo.firstWeapon = 1;

            Guns[0].haveWeapon = true;
            Guns[1].haveWeapon = false;
            Guns[2].haveWeapon = false;

        }
        else if (GunManager.GunNo == 2)
        {
            WeaponNo.firstWeapon = 2;



            Guns[0].haveWeapon = false;
            Guns[1].haveWeapon = true;
            Guns[2].haveWeapon = false;

        }
        else if (GunManager.GunNo == 3)
        {
            WeaponNo.firstWeapon = 3;

            Guns[0].haveWeapon = false;
            Guns[1].haveWeapon = false;
            Guns[2].haveWeapon = true;
        }
        
      

         LoadingBar.gameObject.SetActive(false);
        GameOver.gameObject.SetActive(false);
        LevelComplet.gameObject.SetActive(false);

    }
	/// <summary>
	/// Loads the prefabs first because the level spawners called at the end of this method index
	/// into the arrays filled here.
	/// </summary>
	void Start () {

        Adtogle = true;
        // Time.timeScale is global and persists across scene loads. It can still be 0 from a pause
        // or an end screen, so it is set back to 1 before the level starts.
        Time.timeScale = 1;

        NextLevel = false;
       InputContling.gameObject.SetActive(true);
        PauseButton.SetActive(true);

        FinalLevel.gameObject.SetActive(false);

      

        RatesUs.gameObject.SetActive(false);

       
        bottlePack = new GameObject[4];
        
         
                // Loads BottlePack1 to BottlePack4 by name. Resources.Load gives null for a name
                // with no matching resource, which leaves a null entry.
                for (int i = 0; i < bottlePack.Length; i++)
                {
                    bottlePack[i] = (GameObject)Resources.Load("BottlePack" + (i + 1), typeof(GameObject));

                }

                TargetPack = new GameObject[2];
                for (int r = 0; r < TargetPack.Length; r++)
                {
                    TargetPack[r] = (GameObject)Resources.Load("Targets" + (r + 1), typeof(GameObject));

                }

                Femaletarget=(GameObject)Resources.Load("Femalepack");
                FemaleAnimTarget=(GameObject)Resources.Load("FemalepackAnim");
                FemaletargetLine = (GameObject)Resources.Load("FemalepackLine");

                Movingtarget = (GameObject)Resources.Load("Movingtarget");


                BullEye = (GameObject)Resources.Load("BullEyeModern", typeof(GameObject));
                BulleyePack8 = (GameObject)Resources.Load("BulleyePack8", typeof(GameObject));
                 BulleyePack9 = (GameObject)Resources.Load("BulleyePack9", typeof(GameObject));

               
                AloneTarget = new GameObject[3];
                for (int i = 0; i < AloneTarget.Length; i++)
                {
                    AloneTarget[i] = (GameObject)Resources.Load("AloneTarget" + (i + 1), typeof(GameObject));

                }
         weaponAmmo = FindObjectOfType<WeaponBehavior>();




        // Per-level setup. Each branch gives every gun the same bulletsLeft, sets the clock and
        // the score goal, and spawns the first wave. Levels 111, 222, 333 and 444 set no
        // totalScore; in Update they finish from the clock or from ammo. A LevelNo with no branch
        // here keeps the serialized clock and goal and spawns nothing.
        if (MenuManager.LevelNo == 1){

           
            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 25;
            }
           
            totalTime = 40;
            totalScore = 56;
            BottlePackSpawn();
        
        }else if (MenuManager.LevelNo == 2)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 22;
            }
            totalTime = 50;
            totalScore = 40;

         
            // The first wave is a target pack, but the level 2 branch of Update respawns bottle
            // packs instead, whenever targetSpawned is zero.
            LevelFiveTarget();
        }
        else if (MenuManager.LevelNo == 3)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 30;
            }
            totalTime = 70;
            totalScore =168;
            // BullEyeSpawn adds nothing to targetSpawned. So unless the count is changed
            // elsewhere, the level 3 branch of Update keeps its per-frame animation step running.
            BullEyeSpawn();
        }
        else if (MenuManager.LevelNo == 4)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 27;
            }
            totalTime = 60;
            totalScore = 100;
            BottlePackSpawn();
        }
        else if (MenuManager.LevelNo == 5)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 35;
            }
            totalTime = 70;
            totalScore = 200;
            BullEyeSpawn();
        }
        else if (MenuManager.LevelNo == 111)
        {

            // Some branches also raise bulletsPerClip; the others keep each gun's own value.
            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 90;
                item.bulletsPerClip = 100;
            }
            totalTime = 90;

            BottlePackSpawn();
         
        }
        else if (MenuManager.LevelNo == 6)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 40;
            }
            totalTime = 70;
            totalScore = 224;
            LevelFiveTarget();
        }
        else if (MenuManager.LevelNo == 7)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 50;
            }
            totalTime = 80;
            totalScore = 128;
            BottlePackSpawn();
            // Level 7 spawns a bottle pack and bull's-eye pack 8 together, adding 7 and 9 to
            // targetSpawned. The level 7 branch of Update only refreshes the score text, so no
            // further wave comes.
            BullEyeSpawn8Level();

        }
        else if (MenuManager.LevelNo == 8)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 40;
            }
            totalTime = 80;
            totalScore = 184;
            BullEyeSpawn9Level();
        }
        else if (MenuManager.LevelNo == 9)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 27;
            }
            totalTime = 80;
            totalScore = 120;
           
            TargetPackSpawn();
            BullEyeSpawn8Level();

        }
        else if (MenuManager.LevelNo == 10)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 37;
            }
            totalTime = 120;
            totalScore = 104;
           
            StickBottlePackSpawn();
            BottlePackSpawn();

        }
        else if (MenuManager.LevelNo == 222)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 90;
                item.bulletsPerClip = 100;
            }
            totalTime = 90;

            LevelFiveTarget();

        }
        else if (MenuManager.LevelNo == 11)
        {
            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 30;
            }
            totalTime = 70;
            totalScore = 144;
            // Three stick bottle packs at once; this spawner adds nothing to targetSpawned, and
            // the level 11 branch of Update does not respawn.
            StickBottlePackSpawnMultiple();


        }
        else if (MenuManager.LevelNo == 12)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 30;
                item.bulletsPerClip = 150;
            }
            totalTime = 90;
            totalScore = 150;
            Level12target();


        }
        else if (MenuManager.LevelNo == 13)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 30;
                item.bulletsPerClip = 200;
            }
            totalTime = 60;
            totalScore = 200;
            KidnapperSpawn();

        }
        else if (MenuManager.LevelNo == 14)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 35;
                item.bulletsPerClip = 100;
            }
            totalTime = 120;
            totalScore = 200;
            SaveFemaleTarget();

        }
        else if (MenuManager.LevelNo == 15)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 60;

            }
            totalTime = 120;
            totalScore = 300;
           SaveFemaleAnimTarget();

        }
        else if (MenuManager.LevelNo == 333)
        {

            foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 90;
               

            }
            totalTime = 90;
             
            Level12target();
           // Spawns a moving target and a female target together. Each respawn tick of the level
           // 333 branch of Update calls both spawners again.
           SaveFemaleTarget();

        }
        else if (MenuManager.LevelNo == 16)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 20;

            }
            totalTime = 60;
            totalScore = 72;
            StickBottle3Spawn();

        }
        else if (MenuManager.LevelNo == 17)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 40;

            }
            totalTime = 60;
            totalScore = 136;
            StickBottle3Spawn();

        }
        else if (MenuManager.LevelNo == 18)
        {

              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 100;

            }
            totalTime = 70;
            totalScore = 256;
            BottleStarSpawn();


        }
        else if (MenuManager.LevelNo == 19)
        {

            
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 100;

            }
            totalTime = 70;
            totalScore = 160;
          
            BottlePackSpawn();
            StickBottlePackSpawn();
            BottleStarSpawn();


        }
        else if (MenuManager.LevelNo == 20)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 50;

            }
            totalTime = 70;
            totalScore = 136;
            Level20BottleSpawn();
            StickBottlePackSpawn();


        }
        else if (MenuManager.LevelNo == 444)
        {

           
              foreach (WeaponBehavior item in Guns)
            {
                item.bulletsLeft = 100;

            }
            totalTime = 70;
           
            StickBottle3Spawn();

        }


    }

	/// <summary>
	/// The order within a frame matters. The ammo text comes first, then the per-level branch
	/// (respawns and, for levels 111 to 444, the timed finish), then the clock, then the shared end
	/// checks.
	/// </summary>
	void Update () {


foreach (WeaponBehavior item in Guns)

        {
            if (item.isActiveAndEnabled)
            {

                // Above 10 turns the text black and below 10 turns it red. Exactly 10 keeps
                // whatever color the text already had.
                if (item.bulletsLeft > 10)
                {
                    AmmoText.color = Color.black;

                }
                else if (item.bulletsLeft < 10)
                {
                    AmmoText.color = Color.red;

                }

           
                AmmoText.text = "" + item.bulletsLeft;
            }
        }
            

            // Level 1 never respawns. It searches the whole scene for Target components every
            // frame and shows how many are left.
            if (MenuManager.LevelNo == 1)
            {



                if (BullEyeScore < totalScore)
                {

                    Target[] allObjects = FindObjectsOfType<Target>();
                    totalTargets = allObjects.Length;
                    totalTargetText.text = "" + totalTargets;
                    BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

                }

            }
            else if (MenuManager.LevelNo == 2)
            {





                // Respawn pattern used by many levels. While the goal is unmet and targetSpawned
                // is zero, counter gathers frame time. Once it passes spawnTime (0.2 s here), a
                // new wave appears and counter goes back to 0. At 60 frames per second, counter
                // first exceeds 0.2 on about the thirteenth frame.
                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.2f;
                        counter += Time.deltaTime;

                        print("Spawn4");


                        if (spawnTime < counter)
                        { //we will spawn from here
                            BottlePackSpawn();
                            counter = 0.0f;

                        }
                    }

                    BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

                }

            }
            else if (MenuManager.LevelNo == 3)
            {





                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.2f;
                        counter += Time.deltaTime;

                        print("Spawn4");


                        if (spawnTime < counter)
                        {  
                            
                            
                            counter = 0.0f;

                        }

                        // Each frame while targetSpawned is zero, the Animation on the parent of
                        // the first Bulleye found is turned off, which holds the bull's-eye still.
                        // The level 5 branch below turns it on instead. This needs a Bulleye in
                        // the scene; FindObjectOfType returns null when there is none.
                        Bulleye b = FindObjectOfType<Bulleye>();
                        b.GetComponentInParent<Animation>().enabled = false;


                    }

                    BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

                }

            }
            else if (MenuManager.LevelNo == 4)
            {

                

              
                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.2f;
                        counter += Time.deltaTime;

                        print("Spawn4");

                        
                            if (spawnTime < counter)
                            { //we will spawn from here
                                BottlePackSpawn();
                                counter = 0.0f;

                            }
                        
                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 5)
            {

                


                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {

                        
                            float spawnTime = 0.1f;
                            counter += Time.deltaTime;


                        


                            if (spawnTime < counter)
                            {
                                counter = 0.0f;

                            }
                        

                        Bulleye b = FindObjectOfType<Bulleye>();
                        b.GetComponentInParent<Animation>().enabled = true;

                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 111)
            {

                // Timed level. Bottle packs keep coming until the clock falls to 3 seconds. Then
                // the level 6 unlock is stored and the complete screen starts. xValue is raised to
                // 3 only when LevelScrol.xValue is lower, so a higher stored value is kept.
                if (totalTime > 3)
                {
                   

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;


                        if (spawnTime < counter)
                        { //we will spawn from here
                            BottlePackSpawn();
                            counter = 0.0f;

                        }
                    }
                }
                else
                {

                    if (MenuManager.LevelNo == 111)
                    {
                        PlayerPrefs.SetInt("UnlockL6", 1);

                        if (LevelScrol.xValue < 3)
                        {
                            PlayerPrefs.SetInt("xValue", 3);
                            print("xvalue" + LevelScrol.xValue);
                        }

                    }
                    // StartCoroutine runs OnLevelComplete up to its first yield right away. So
                    // levelEnded is already true before the shared end checks further down can
                    // start OnGameOver in this same frame.
                    StartCoroutine("OnLevelComplete");
                }
                // Timed levels show only the score, with no goal after it.
                BullEyeScoreText.text = "" + BullEyeScore;

            }
            else if (MenuManager.LevelNo == 6)
            {




                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.2f;
                        counter += Time.deltaTime;

                        print("Spawn4");


                        if (spawnTime < counter)
                        { 
                            LevelFiveTarget(); 
                            counter = 0.0f;

                        }
                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 7)
            {

                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }


            else if (MenuManager.LevelNo == 8)
            {

                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;



                        if (spawnTime < counter)
                        {
                            counter = 0.0f;

                        }

                    }
                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 9)
            {

                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 10)
            {

               
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
                
            }
            else if (MenuManager.LevelNo == 11)
            {
                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
           
            else if (MenuManager.LevelNo == 12)
            {


                if (BullEyeScore < totalScore)
                {


                    if (targetSpawned == 0)
                    {



                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;
                        if (spawnTime < counter)
                        { 
                            Level12target();
                            counter = 0.0f;
                        }


                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 13)
            {

               
                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.2f;
                        counter += Time.deltaTime;

                        print("Spawn4");


                        if (spawnTime < counter)
                        { 
                            KidnapperSpawn();
                            counter = 0.0f;

                        }
                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 14)
            {


                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;


                        if (spawnTime < counter)
                        { 
                            SaveFemaleTarget();
                            counter = 0.0f;
                        }

                    }
                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 15)
            {

                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;

                      
                        if (spawnTime < counter)
                        { //we will spawn from here
                            SaveFemaleAnimTarget();
                            counter = 0.0f;
                        }

                    }
                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 333)
            {

                // Same timed pattern as level 111. Each tick spawns a female target and a moving
                // target, and at 3 seconds UnlockL16 is stored and xValue is raised to 9 when
                // LevelScrol.xValue is below 9.
                if (totalTime > 3)
                {


                    if (targetSpawned == 0)
                    {

                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;
                        if (spawnTime < counter)
                        { 
                            SaveFemaleTarget();
                            Level12target();
                            counter = 0.0f;
                        }


                    }

                }
                else
                {
                    

                    if (MenuManager.LevelNo == 333)
                    {
                        
                        PlayerPrefs.SetInt("UnlockL16", 1);

                        if (LevelScrol.xValue < 9)
                        {
                            PlayerPrefs.SetInt("xValue", 9);
                            
                        }

                    }
                    StartCoroutine("OnLevelComplete");
                }
                BullEyeScoreText.text = "" + BullEyeScore;
            }
            else if (MenuManager.LevelNo == 16)
            {

                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 17)
            {


                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {

                       
                            float spawnTime = 0.1f;
                            counter += Time.deltaTime;
                        if (spawnTime < counter)
                        { 
                            BottleStarSpawn();
                            counter = 0.0f;
                        }


                    }

                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 18)
            {


                if (BullEyeScore < totalScore)
                {

                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;

                      
                        if (spawnTime < counter)
                        { //we will spawn from here
                            BottleStarSpawn();
                            counter = 0.0f;

                        }

                    }
                }
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";

            }
            else if (MenuManager.LevelNo == 19)
            {

                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }
            else if (MenuManager.LevelNo == 20)
            {

                
                BullEyeScoreText.text = "" + BullEyeScore + "/" + totalScore + "";
            }

            else if (MenuManager.LevelNo == 444)
            {


                // Same timed pattern with stick bottle trios. At the finish it stores UnlockL25
                // and, when LevelScrol.xValue is below 9, writes 10 to xValue.
                if (totalTime > 3)
                {


                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;


                        if (spawnTime < counter)
                        { 
                            StickBottle3Spawn();
                            counter = 0.0f;

                        }

                    }
                }
                else
                {

                   

                    if (MenuManager.LevelNo == 444)
                    {
                        PlayerPrefs.SetInt("UnlockL25", 1);

                        if (LevelScrol.xValue < 9)
                        {
                            PlayerPrefs.SetInt("xValue", 10);
                        }

                    }

                    StartCoroutine("OnLevelComplete");

                }
                BullEyeScoreText.text = "" + BullEyeScore;



            }
        
else if (MenuManager.LevelNo == 222)
            {

                // Same timed pattern with target packs. At the finish it stores UnlockL11 and
                // writes 6 to xValue.
                if (totalTime > 3){

               
                    if (targetSpawned == 0)
                    {
                        float spawnTime = 0.1f;
                        counter += Time.deltaTime;



                        if (spawnTime < counter)
                        { 
                            LevelFiveTarget(); 
                            counter = 0.0f;
                        }


                    }
                }
                else
                {
                    if (MenuManager.LevelNo == 222)
                    {

                        PlayerPrefs.SetInt("UnlockL11", 1);
                        PlayerPrefs.SetInt("xValue", 6);


                       
                    }

                    StartCoroutine("OnLevelComplete");

                }
                BullEyeScoreText.text = "" + BullEyeScore;

            }

            // Counts down only while GamePlay is active. A pause that sets timeScale to 0 also
            // stops it, because deltaTime is then zero. Example: a totalTime of 75.4 gives minutes
            // 1 and seconds floor(15.4) = 15, shown as 1:15.
            if (GamePlay.gameObject.activeInHierarchy)
            {
                totalTime -= Time.deltaTime;
                float minutes = Mathf.Floor(totalTime / 60);
                float seconds = Mathf.FloorToInt(totalTime - minutes * 60);
                totaltimeText.text = string.Format("{0:0}:{1:00}", minutes, seconds);

            }


            // Shared end checks, tested in order. With 3 seconds or less left and the goal unmet,
            // the game is over. With time left and the goal unmet, any gun in Guns at 0 bullets
            // ends the game, even one not in hand. The third branch is reached only once
            // BullEyeScore is at least totalScore; there, on levels 111 to 444, running out of
            // ammo completes the level. Otherwise a met goal completes a numbered level.
            if (totalTime <= 3 && BullEyeScore < totalScore)
            {

                StartCoroutine("OnGameOver");
            }
            else if (totalTime > 3 && BullEyeScore < totalScore)
            {
                foreach (WeaponBehavior item in Guns)
                {

                    if (item.bulletsLeft <= 0)
                    {
                        StartCoroutine("OnGameOver");
                    }
                }

            }
            else if (totalTime > 3 && (MenuManager.LevelNo == 111 || MenuManager.LevelNo == 222 || MenuManager.LevelNo == 333 || MenuManager.LevelNo == 444))
            {
                foreach (WeaponBehavior item in Guns)
                {

                    if (item.bulletsLeft <= 0)
                    {
                        StartCoroutine("OnLevelComplete");
                    }

                   

                }

                // Repeats the unlock writes of the timed branches for a level that ended by ammo.
                // levelEnded is set as soon as the loop above starts OnLevelComplete, so these can
                // run in that same frame.
                if (levelEnded && MenuManager.LevelNo == 111)
                {
                    PlayerPrefs.SetInt("UnlockL6", 1);

                    if (LevelScrol.xValue < 3)
                    {
                        PlayerPrefs.SetInt("xValue", 3);
                        print("xvalue" + LevelScrol.xValue);
                    }

                }
                if (levelEnded && MenuManager.LevelNo == 222)
                {

                    PlayerPrefs.SetInt("UnlockL11", 1);

                    if (LevelScrol.xValue < 6)
                    {
                        PlayerPrefs.SetInt("xValue", 6);
                    }


                  
                }
                if (levelEnded && MenuManager.LevelNo == 333)
                {
                    PlayerPrefs.SetInt("UnlockL16", 1);

                }
               
            }
            else if (totalTime > 3 && BullEyeScore >= totalScore && MenuManager.LevelNo != 111 && MenuManager.LevelNo != 222 && MenuManager.LevelNo != 333 && MenuManager.LevelNo != 444)
            {



                // Called every frame while the goal stays met. After the first call, levelEnded
                // makes the coroutine stop at once, and the PlayerPrefs writes below repeat the
                // same values each frame.
                StartCoroutine("OnLevelComplete");
              
                // Each numbered level stores the unlock key for the level after it; levels 5, 10,
                // 15 and 20 store UnlockBL1 to UnlockBL4 instead. Some levels also raise xValue,
                // and only when LevelScrol.xValue is below the new value.
                if (MenuManager.LevelNo == 1)
                {
                    PlayerPrefs.SetInt("UnlockL2", 1);

                }
                else if (MenuManager.LevelNo == 2)
                {
                    PlayerPrefs.SetInt("UnlockL3", 1);

                    if (LevelScrol.xValue < 1)
                    {
                        PlayerPrefs.SetInt("xValue",1);
                    }


                }
                else if (MenuManager.LevelNo == 3)
                {
                    PlayerPrefs.SetInt("UnlockL4", 1);

                }
                else if (MenuManager.LevelNo == 4)
                {
                    PlayerPrefs.SetInt("UnlockL5", 1);
                    if (LevelScrol.xValue < 2)
                    {
                        PlayerPrefs.SetInt("xValue", 2);
                    }

                }
                else if (MenuManager.LevelNo == 5)
                {
                    PlayerPrefs.SetInt("UnlockBL1", 1);

                }
                else if (MenuManager.LevelNo == 111)
                {
                    PlayerPrefs.SetInt("UnlockL6", 1);

                }
                else if (MenuManager.LevelNo == 6)
                {
                    PlayerPrefs.SetInt("UnlockL7", 1);

                }
                else if (MenuManager.LevelNo == 7)
                {
                    PlayerPrefs.SetInt("UnlockL8", 1);

                    if (LevelScrol.xValue < 4)
                    {
                        PlayerPrefs.SetInt("xValue", 4);
                    }

                }
                else if (MenuManager.LevelNo == 8)
                {
                    PlayerPrefs.SetInt("UnlockL9", 1);

                }
                else if (MenuManager.LevelNo == 9)
                {
                    PlayerPrefs.SetInt("UnlockL10", 1);

                    if (LevelScrol.xValue < 5)
                    {
                        PlayerPrefs.SetInt("xValue", 5);
                    }

                }
                else if (MenuManager.LevelNo == 10)
                {
                    PlayerPrefs.SetInt("UnlockBL2", 1);

                }
                else if (MenuManager.LevelNo == 222)
                {
                    PlayerPrefs.SetInt("UnlockL11", 1);
                    if (LevelScrol.xValue < 6)
                    {
                        PlayerPrefs.SetInt("xValue", 6);
                    }

                }
                else if (MenuManager.LevelNo == 11)
                {
                    PlayerPrefs.SetInt("UnlockL12", 1);

                }
                else if (MenuManager.LevelNo == 12)
                {
                    PlayerPrefs.SetInt("UnlockL13", 1);

                    if (LevelScrol.xValue < 7)
                    {
                        PlayerPrefs.SetInt("xValue", 7);
                    }

                }
                else if (MenuManager.LevelNo == 13)
                {
                    PlayerPrefs.SetInt("UnlockL14", 1);

                }
                else if (MenuManager.LevelNo == 14)
                {
                    PlayerPrefs.SetInt("UnlockL15", 1);

                    if (LevelScrol.xValue < 8)
                    {
                        PlayerPrefs.SetInt("xValue", 8);
                    }

                }
                else if (MenuManager.LevelNo == 15)
                {
                    PlayerPrefs.SetInt("UnlockBL3", 1);

                }
                else if (MenuManager.LevelNo == 333)
                {
                    PlayerPrefs.SetInt("UnlockL16", 1);

                }
                else if (MenuManager.LevelNo == 16)
                {
                    PlayerPrefs.SetInt("UnlockL17", 1);

                }
                else if (MenuManager.LevelNo == 17)
                {
                    PlayerPrefs.SetInt("UnlockL18", 1);

                }
                else if (MenuManager.LevelNo == 18)
                {
                    PlayerPrefs.SetInt("UnlockL19", 1);

                }
                else if (MenuManager.LevelNo == 19)
                {

                    PlayerPrefs.SetInt("UnlockL20", 1);

                }
                else if (MenuManager.LevelNo == 20)
                {
                    PlayerPrefs.SetInt("UnlockBL4", 1);
                }

            }
            

        }
         

	

    /// <summary>
    /// Restarts time and shows the controls; it does not hide any pause panel itself.
    /// </summary>
    public void PlayButton()
    {
        Time.timeScale = 1;

         InputContling.gameObject.SetActive(true);
        PauseButton.SetActive(true);

      
    }
    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so this picks bottlePack[0], [1] or
    /// [2]; the fourth loaded pack is never chosen here. The pack is placed at spawn point 0 and
    /// adds 7 to targetSpawned.
    /// </summary>
    void BottlePackSpawn()
    {

        int bottlePackHolder = UnityEngine.Random.Range(0, 3);

        Instantiate(bottlePack[bottlePackHolder],  BottleSpawnpoints[0].transform.position, BottleSpawnpoints[0].transform.rotation);
        targetSpawned += 7;


    }
    /// <summary>
    /// Works like BottlePackSpawn, then moves spawn point 0 back 5 units on z, so the next pack
    /// from this method lands behind this one.
    /// </summary>
    void BottlePackReSpawn()
    {

        int bottlePackHolder = UnityEngine.Random.Range(0, 3);

        Instantiate(bottlePack[bottlePackHolder], BottleSpawnpoints[0].transform.position, BottleSpawnpoints[0].transform.rotation);
        BottleSpawnpoints[0].transform.position=  BottleSpawnpoints[0].transform.position  + new Vector3(0, 0,-5);
        targetSpawned += 7; 

    }
    /// <summary>
    /// Places TargetPack[0] 3 units along z from spawn point 1 and leaves targetSpawned unchanged.
    /// </summary>
    void TargetPackSpawn()
    {

        
        Vector3 position = BottleSpawnpoints[1].transform.position + new Vector3(0, 0, 3);
        Quaternion rotation = BottleSpawnpoints[1].transform.rotation;

        Instantiate(TargetPack[0], position, rotation);

    }
    /// <summary>
    /// Picks spawn point 2, 3 or 4 and AloneTarget[0] or [1], then offsets x by a random value from
    /// -3 to 3 and z by 3. Adds 1 to targetSpawned.
    /// </summary>
    void LevelFourTarget()
    {
        int rangeNo2 = UnityEngine.Random.Range(2, 5);
        
        int targetPackHolder = UnityEngine.Random.Range(0, 2);
        Vector3 position = BottleSpawnpoints[rangeNo2].transform.position + new Vector3( UnityEngine.Random.Range(-3f,3f), 0,3);
      Quaternion rotation = BottleSpawnpoints[rangeNo2].transform.rotation;

        Instantiate(AloneTarget[targetPackHolder], position, rotation);
        targetSpawned ++;

    }
    /// <summary>
    /// Random.Range(0, 1) returns only 0, so TargetPack[0] is used each time. The spawn point is 2,
    /// 3 or 4, moved 3 units along z, and targetSpawned grows by 5.
    /// </summary>
    void LevelFiveTarget()
    {

        int rangeNo3 = UnityEngine.Random.Range(2, 5);

        int targetPackHolder = UnityEngine.Random.Range(0, 1);
       
        Vector3 position = BottleSpawnpoints[rangeNo3].transform.position + new Vector3(0, 0, 3);
        Quaternion rotation = BottleSpawnpoints[rangeNo3].transform.rotation;

        Instantiate(TargetPack[targetPackHolder], position, rotation);

         position = BottleSpawnpoints[rangeNo3].transform.position +new Vector3(0,0,-5);

        targetSpawned += 5;

    }
    /// <summary>
    /// Random.Range(8, 9) returns only 8, so the moving target goes 3 units along z from spawn
    /// point 8. Adds 10 to targetSpawned.
    /// </summary>
    void Level12target()
    {
        int rangeNo4 = UnityEngine.Random.Range(8, 9);


        int targetPackHolder = UnityEngine.Random.Range(0, 1);

        Vector3 position = BottleSpawnpoints[rangeNo4].transform.position + new Vector3(0, 0, 3);
        Quaternion rotation = BottleSpawnpoints[rangeNo4].transform.rotation;

        Instantiate(Movingtarget, position, rotation);


        targetSpawned += 10;

    }

    /// <summary>
    /// Places FemaletargetLine at spawn point 1, then moves that point 5 units back on z. Spawn
    /// point 1 is shared, so any later SaveFemaleTarget, BullEyeSpawn or BottleStarSpawn in the
    /// scene starts from the moved spot.
    /// </summary>
    void KidnapperSpawn()
    {

        

        Vector3 position = BottleSpawnpoints[1].transform.position;
        Quaternion rotation = BottleSpawnpoints[1].transform.rotation;

        Instantiate(FemaletargetLine, position, rotation);
        
        BottleSpawnpoints[1].transform.position =BottleSpawnpoints[1].transform.position +  new Vector3(0, 0, -5);
        targetSpawned += 5;
    }
    /// <summary>
    /// Places Femaletarget 3 units along z from spawn point 1 without moving the point, so repeated
    /// waves overlap in place. Adds 5.
    /// </summary>
    void SaveFemaleTarget()
    {



        Vector3 position = BottleSpawnpoints[1].transform.position + new Vector3(0, 0, 3);
        Quaternion rotation = BottleSpawnpoints[1].transform.rotation;

        Instantiate(Femaletarget, position, rotation);
        
        targetSpawned += 5;


    }
    /// <summary>
    /// Places FemaleAnimTarget 3 units along z from spawn point 0 and adds 5 to targetSpawned.
    /// </summary>
    void SaveFemaleAnimTarget()
    {



        Vector3 position = BottleSpawnpoints[0].transform.position + new Vector3(0, 0, 3);
        Quaternion rotation = BottleSpawnpoints[0].transform.rotation;

        Instantiate(FemaleAnimTarget, position, rotation);

        targetSpawned += 5;


    }
    /// <summary>
    /// Adds nothing to targetSpawned, unlike most spawners.
    /// </summary>
    void BullEyeSpawn()
    {



        Instantiate(BullEye, BottleSpawnpoints[1].transform.position, BottleSpawnpoints[1].transform.rotation);



    }
    /// <summary>
    /// Uses the Inspector-assigned StickBottlePack at spawn point 5 and adds nothing to
    /// targetSpawned.
    /// </summary>
    void StickBottlePackSpawn()
    {

      
        Instantiate(StickBottlePack, BottleSpawnpoints[5].transform.position, BottleSpawnpoints[5].transform.rotation);
        

        
    }

    /// <summary>
    /// Three packs: one at point 4, and two at points 3 and 5, pushed 7 units along x in opposite
    /// directions, 2 units down and 3 back.
    /// </summary>
    void StickBottlePackSpawnMultiple()
    {


        Instantiate(StickBottlePack, BottleSpawnpoints[4].transform.position, BottleSpawnpoints[4].transform.rotation);
        Instantiate(StickBottlePack, BottleSpawnpoints[3].transform.position + new Vector3(7,-2,-3), BottleSpawnpoints[3].transform.rotation);
        Instantiate(StickBottlePack, BottleSpawnpoints[5].transform.position +new Vector3(-7,-2,-3) , BottleSpawnpoints[5].transform.rotation);


    }
    /// <summary>
    /// Reads index 11, so BottleSpawnpoints needs twelve entries. Three Stick3Bottle sets, each 1
    /// unit below its point, add 9 to targetSpawned, 3 per set.
    /// </summary>
    void StickBottle3Spawn()
    {


        Instantiate(Stick3Bottle, BottleSpawnpoints[2].transform.position + new Vector3(0,-1,0), BottleSpawnpoints[2].transform.rotation);
        Instantiate(Stick3Bottle, BottleSpawnpoints[10].transform.position + new Vector3(0, -1, 0), BottleSpawnpoints[10].transform.rotation);
        Instantiate(Stick3Bottle, BottleSpawnpoints[11].transform.position + new Vector3(0, -1, 0), BottleSpawnpoints[11].transform.rotation);

        targetSpawned += 9;
    }

    /// <summary>
    /// Places the star bottle at spawn point 1 offset by (5, -1, 0), then moves the point by (-5,
    /// 0, -5). Starting from the origin, the first bottle lands at (5, -1, 0) and the point moves
    /// to (-5, 0, -5), so the next bottle lands at (0, -1, -5).
    /// </summary>
    void BottleStarSpawn()
    {
        Instantiate(StarBottle, BottleSpawnpoints[1].transform.position + new Vector3(5, -1, 0), BottleSpawnpoints[1].transform.rotation);

        BottleSpawnpoints[1].transform.position = BottleSpawnpoints[1].transform.position+ new Vector3(-5,0,-5);
        targetSpawned += 8;
    }
    /// <summary>
    /// Four Stick3Bottle sets around points 0, 1, 3 and 4; targetSpawned is left unchanged.
    /// </summary>
    void Level20BottleSpawn()
    {
        Instantiate(Stick3Bottle, BottleSpawnpoints[0].transform.position + new Vector3(-1,-1, 0), BottleSpawnpoints[0].transform.rotation);
        Instantiate(Stick3Bottle, BottleSpawnpoints[1].transform.position + new Vector3(1, -1, 0), BottleSpawnpoints[1].transform.rotation);
        Instantiate(Stick3Bottle, BottleSpawnpoints[3].transform.position + new Vector3(-6, -1, 0), BottleSpawnpoints[3].transform.rotation);
        Instantiate(Stick3Bottle, BottleSpawnpoints[4].transform.position +new Vector3(6,-1,0), BottleSpawnpoints[4].transform.rotation);

    }
   
    /// <summary>
    /// Places bull's-eye pack 8 at spawn point 8 and adds 9 to targetSpawned.
    /// </summary>
    void BullEyeSpawn8Level()
    {



        Instantiate(BulleyePack8, BottleSpawnpoints[8].transform.position, BottleSpawnpoints[8].transform.rotation);
        targetSpawned += 9;



    }
    /// <summary>
    /// Places bull's-eye pack 9 at spawn point 9 without touching targetSpawned.
    /// </summary>
    void BullEyeSpawn9Level()
    {



        Instantiate(BulleyePack9, BottleSpawnpoints[9].transform.position, BottleSpawnpoints[9].transform.rotation);



    }

   


    /// <summary>
    /// Even level numbers call AdsManager.Instance.HeyzapUnityAdmob and odd ones call
    /// UnityHeyzapAdmob; OnRestart, OnNext and Inventory use the same parity split. timeScale is
    /// reset because it is global and carries into the loaded scene.
    /// </summary>
    public void MainMenu()
    {
        
       if (MenuManager.LevelNo % 2 == 0){

        AdsManager.Instance.HeyzapUnityAdmob();
              }

       else  {

           AdsManager.Instance.UnityHeyzapAdmob();
             }

        Time.timeScale = 1;

        LoadingBar.gameObject.SetActive(true);
       InputContling.gameObject.SetActive(false);
        PauseButton.SetActive(false);
        SceneManager.LoadSceneAsync("Menu");
    }
    /// <summary>
    /// Setting timeScale to 0 makes Time.deltaTime zero. That stops the clock and respawn timers in
    /// Update and holds the scaled WaitForSeconds in the end coroutines until play resumes.
    /// </summary>
    public void OnPause()
    {
        AdsManager.Instance.HeyzapUnityAdmob();

        Time.timeScale = 0;
    }
    public void OnResume()
    {
        Adtogle = true;

        Time.timeScale = 1;
    }
    /// <summary>
    /// Reloads the current scene by build index, so Awake and Start run again and set up the same
    /// LevelNo from scratch.
    /// </summary>
    public void OnRestart()
    {
        Adtogle = true;

        if (MenuManager.LevelNo % 2 == 0)
        {

            AdsManager.Instance.HeyzapUnityAdmob();
        }

        else
        {

            AdsManager.Instance.UnityHeyzapAdmob();
        }

        Time.timeScale = 1;
        

        LoadingBar.gameObject.SetActive(true);
        InputContling.gameObject.SetActive(false);
        PauseButton.SetActive(false);
       
        
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Leaves MenuManager.LevelNo unchanged. It raises the static NextLevel flag and returns to the
    /// Menu scene.
    /// </summary>
    public void OnNext()
    {
        if (MenuManager.LevelNo % 2 == 0)
        {

            AdsManager.Instance.HeyzapUnityAdmob();
        }

        else
        {

            AdsManager.Instance.UnityHeyzapAdmob();
        }
        LoadingBar.gameObject.SetActive(true);
        InputContling.gameObject.SetActive(false);
        PauseButton.SetActive(false);

        NextLevel = true;
        Time.timeScale = 1;
        
        SceneManager.LoadSceneAsync("Menu");
        
    }

    /// <summary>
    /// Logs the Inventory screen only when an analytics instance exists, then opens the Guns scene
    /// with time running.
    /// </summary>
    public void Inventory()
    {

        if (MenuManager.LevelNo % 2 == 0)
        {

            AdsManager.Instance.HeyzapUnityAdmob();
        }

        else
        {

            AdsManager.Instance.UnityHeyzapAdmob();
        }
        if (GoogleAnalytics.instance)
        {

            GoogleAnalytics.instance.LogScreen("Inventory");
        }
        LoadingBar.gameObject.SetActive(true);
        InputContling.gameObject.SetActive(false);
        PauseButton.SetActive(false);
        Time.timeScale = 1;
       
        SceneManager.LoadSceneAsync("Guns");
    }

    /// <summary>
    /// Opens a store page through Application.OpenURL, which hands the address to the system.
    /// </summary>
    public void OnRateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.torretix.real.shooting.expert");



    }
    /// <summary>
    /// Opens another store page through Application.OpenURL.
    /// </summary>
    public void DeerHuntInJungle()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.deerhunting.jungle.game");



    }
    /// <summary>
    /// Opens another store page through Application.OpenURL.
    /// </summary>
    public void RealJungleHunting()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.torretix.real.jungle.hunting.sniper.shooting");

    }

    /// <summary>
    /// Once this is called, later level completions on even levels skip RatesUs and pause the game
    /// instead.
    /// </summary>
    public void DeactiveRate()
    {
        RateIsActive = false;

    }


    /// <summary>
    /// The guard and the flag come before the first yield, so a second start in the same frame
    /// stops at once. After 2 seconds of scaled time, it swaps to the game-over panel and fills its
    /// texts through ScoreRoutine. Last, it freezes the game with timeScale 0.
    /// </summary>
    IEnumerator OnGameOver()
    {
        if (levelEnded) yield break;
        levelEnded = true;

        yield return new WaitForSeconds(2f);
        if (GoogleAnalytics.instance)
        {

            GoogleAnalytics.instance.LogScreen("GameOver");
        }
        GamePlay.gameObject.SetActive(false);
        GamePaused.gameObject.SetActive(false);
        GameOver.gameObject.SetActive(true);
        LevelComplet.gameObject.SetActive(false);

        InputContling.gameObject.SetActive(false);
        PauseButton.SetActive(false);

        StartCoroutine("ScoreRoutine");
        


        Time.timeScale = 0;


        }

        /// <summary>
        /// Levels up to 20 and 111 to 333 get the level-complete panel, and ScoreRoutine fills its
        /// texts. Levels 444 and above get FinalLevel only. Even levels from 2 to 20 then either
        /// show RatesUs with time running or, after DeactiveRate, hide it and set timeScale to 0.
        /// This coroutine leaves timeScale unchanged for other levels.
        /// </summary>
        IEnumerator OnLevelComplete()
        {
        if (levelEnded) yield break;
        levelEnded = true;
        
        yield return new WaitForSeconds(2f);


        if (GoogleAnalytics.instance)
        {

            GoogleAnalytics.instance.LogScreen("Completed");
        }

        if (MenuManager.LevelNo <= 20 ||MenuManager.LevelNo == 111 || MenuManager.LevelNo ==222 || MenuManager.LevelNo==333)
        {
                print("11copmleted");
            player.gameObject.SetActive(false);
          GamePlay.gameObject.SetActive(false);
            GamePaused.gameObject.SetActive(false);
            GameOver.gameObject.SetActive(false);
            LevelComplet.gameObject.SetActive(true);
           InputContling.gameObject.SetActive(false);
            PauseButton.SetActive(false);
            
            StartCoroutine("ScoreRoutine");
        }
        else if (MenuManager.LevelNo >= 444)
        {

           

            FinalLevel.gameObject.SetActive(true);
        }


        if (MenuManager.LevelNo == 2 || MenuManager.LevelNo == 4 || MenuManager.LevelNo == 6 || MenuManager.LevelNo == 8 || MenuManager.LevelNo == 10 || MenuManager.LevelNo == 12 || MenuManager.LevelNo == 14 || MenuManager.LevelNo == 16 || MenuManager.LevelNo == 18 || MenuManager.LevelNo == 20)
        {



            if (RateIsActive)
            {
                
                RatesUs.gameObject.SetActive(true);
               player.gameObject.SetActive(false);

                Time.timeScale = 1;
            }
            else
            {
                RatesUs.gameObject.SetActive(false);

                player.gameObject.SetActive(false);
                Time.timeScale = 0;
            }


        }






    }

    /// <summary>
    /// Waits one yield, then fills whichever of the game-over or level-complete panels is active.
    /// The PlayerPrefs key Langauge picks the wording: 0 English, 1 Portuguese, 2 Spanish, 3
    /// Indonesian. Any other value, including a missing key read as 0's alternative, is not matched
    /// and the texts stay as they were. The three labels take BullEyeScore, ScoreManager.score and
    /// ScoreManager.dollar, in that order.
    /// </summary>
    IEnumerator ScoreRoutine()
    {
        yield return new WaitForSeconds(0f);

        if (GameOver.gameObject.activeInHierarchy)
        {


            if (PlayerPrefs.GetInt("Langauge") == 0)
            {
                GameoverShowScor.text = "Your Score: " + BullEyeScore.ToString();
                GameoverShowEarning.text = "Total Earning: $" + ScoreManager.score.ToString();
                GameoverShowTotalScore.text = "Score: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 1)
            {
                GameoverShowScor.text = "Sua pontuação: " + BullEyeScore.ToString();
                GameoverShowEarning.text = "Ganhando Total: $" + ScoreManager.score.ToString();
                GameoverShowTotalScore.text = "Ponto: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 2)
            {
                GameoverShowScor.text = "Tu puntuación: " + BullEyeScore.ToString();
                GameoverShowEarning.text = "Ganancia Total: $" + ScoreManager.score.ToString();
                GameoverShowTotalScore.text = "Puntuación: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 3)
            {
                GameoverShowScor.text = "Nilai Anda: " + BullEyeScore.ToString();
                GameoverShowEarning.text = "Total produktif: $" + ScoreManager.score.ToString();
                GameoverShowTotalScore.text = "Skor: " + ScoreManager.dollar.ToString();

            }
        }

        else if (LevelComplet.activeInHierarchy)
        {


            if (PlayerPrefs.GetInt("Langauge") == 0)
            {
                ComplShowScor.text = "Your Score: " + BullEyeScore.ToString();
                ComplShowEarning.text = "Total Earning: $" + ScoreManager.score.ToString();
                ComplShowTotalScore.text = "Score: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 1)
            {
                ComplShowScor.text = "Sua pontuação: " + BullEyeScore.ToString();
                ComplShowEarning.text = "Ganhando Total: $" + ScoreManager.score.ToString();
                ComplShowTotalScore.text = "Ponto: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 2)
            {
                ComplShowScor.text = "Tu puntuación: " + BullEyeScore.ToString();
                ComplShowEarning.text = "Ganancia Total: $" + ScoreManager.score.ToString();
                ComplShowTotalScore.text = "Puntuación: " + ScoreManager.dollar.ToString();

            }
            if (PlayerPrefs.GetInt("Langauge") == 3)
            {
                ComplShowScor.text = "Nilai Anda: " + BullEyeScore.ToString();
                ComplShowEarning.text = "Total produktif: $" + ScoreManager.score.ToString();
                ComplShowTotalScore.text = "Skor: " + ScoreManager.dollar.ToString();

            }
        }
        
          

       

    }
}
