/*
 * Drives the main menu scene. Each frame it hides locked-map blocks according to StaticManager
 * flags, and turns left clicks on ButtonId colliders into panel toggles, screen transitions, scene
 * loads or app exit. Escape either goes back or asks to exit. GameStarted records whether the
 * map-selection screen is showing; the Play and MainPrev buttons set it and the Escape key reads
 * it. Forward actions play sound 8 and back or cancel actions play sound 9, both through the
 * SoundManager on the same object.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {

   
    GameObject _StaticManager;

    public GameObject MainMenu;
    public GameObject MenuCamera;

    public GameObject ChooseMap;
    public GameObject ExitChecker;
    public GameObject information;
    public GameObject LoadingTxt;

    public GameObject MapBlock2;
    public GameObject MapBlock3;
    public GameObject MapBlock4;

    public GameObject HellLock1;
    public GameObject HellLock2;
    public GameObject HellLock3;
    public GameObject HellLock4;

    public GameObject Background;

    public Texture2D Background1Txt;
    public Texture2D Background2Txt;

    public bool GameStarted;

    public bool Pause;
    public ButtonId ButtonPressed;

    RaycastHit hit;


    SoundManager SoundScript;

    /// <summary>
    /// Sets timeScale back to 1, since Unity keeps the time scale across scene loads. It then
    /// forces a 1280x800 full-screen mode, starts sound 1 looping at volume 0.3, hides the exit and
    /// information panels and creates a top-left banner ad.
    /// </summary>
    void Start()
    {
        Time.timeScale = 1.0F;
        Pause = false;

        Screen.SetResolution(1280, 800, true);

        _StaticManager = GameObject.Find("_StaticManager");
       

        // The SoundManager must be on this same object; the next line and both sound helpers use
        // it without a null check.
        SoundScript = this.gameObject.GetComponent<SoundManager>();

        SoundScript.PlaySound(001, true, 0.3F);
        ExitChecker.gameObject.SetActiveRecursively(false);
        information.gameObject.SetActiveRecursively(false);

        AdMobAndroid.createBanner(AdMobAndroidAd.BANNER, AdMobAdPlacement.TopLeft);

    }

    void Update()
    {
        // Called every frame, so the banner created in Start stays hidden throughout the menu.
        AdMobAndroid.hideBanner(true);

        // input

        if (_StaticManager.GetComponent<StaticManager>().SO == 1)
        {
            // SO equal to 1 removes all three map blocks at once; ItemManager sets SO to 1 when a
            // bomb is used.
            MapBlock2.gameObject.SetActiveRecursively(false);
            MapBlock3.gameObject.SetActiveRecursively(false);
            MapBlock4.gameObject.SetActiveRecursively(false);
        }
        if (_StaticManager.GetComponent<StaticManager>().Cleared1 == 1)
        {
            // Each ClearedN flag of 1 removes the block on map N+1 and hell lock N. These branches
            // only ever deactivate, so nothing here re-locks a map within the scene.
            MapBlock2.gameObject.SetActiveRecursively(false);
            HellLock1.gameObject.SetActiveRecursively(false);
        }
        if (_StaticManager.GetComponent<StaticManager>().Cleared2 == 1)
        {
            MapBlock3.gameObject.SetActiveRecursively(false);
            HellLock2.gameObject.SetActiveRecursively(false);
        }
        if (_StaticManager.GetComponent<StaticManager>().Cleared3 == 1)
        {
            MapBlock4.gameObject.SetActiveRecursively(false);
            HellLock3.gameObject.SetActiveRecursively(false);
        }
        if (_StaticManager.GetComponent<StaticManager>().Cleared4 == 1)
        {
            HellLock4.gameObject.SetActiveRecursively(false);
        }


        if (Input.GetMouseButtonDown(0))
        {
            // Only the frame of the click is handled, and only the nearest collider hit; it acts
            // only if that collider carries a ButtonId, whose id string selects the action below.
            Ray r = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hit))
            {
                if (hit.collider.gameObject.GetComponent<ButtonId>())
                {

                    ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>();

                    if (ButtonPressed.id == "Information")
                    {
                        Sound08();
                        information.gameObject.SetActiveRecursively(true);
                    }
                    if (ButtonPressed.id == "InfoCancle")
                    {
                        Sound09();
                        information.gameObject.SetActiveRecursively(false);
                    }


                    if (ButtonPressed.id == "MoreGames")
                    {
                        Sound08();
                        // Hands a fixed store address to the platform to open outside the game.
                        Application.OpenURL("https://play.google.com/store/apps/developer?id=SampleStudio");
                    }

                    if (ButtonPressed.id == "Exit")
                    {
                        Sound08();
                        ExitChecker.gameObject.SetActiveRecursively(true);
                    }
                    if (ButtonPressed.id == "ExitCancle")
                    {
                        Sound09();
                        ExitChecker.gameObject.SetActiveRecursively(false);
                    }
                    if (ButtonPressed.id == "ExitOk")
                    {
                        Sound09();
                        // Ends the app by killing its own process, so Unity's quit callbacks do
                        // not run.
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                   

                    if (ButtonPressed.id == "Play")
                    {
                        // Play and MainPrev mirror each other: the flag, the menu animation and
                        // the background texture switch together, so Escape later knows which
                        // screen is up.
                        GameStarted = true;
                        Sound08();
                        MainMenu.animation.Play("MaintoMap");
                        Background.renderer.material.mainTexture = Background2Txt;
                    }
                    if (ButtonPressed.id == "MainPrev")
                    {
                        GameStarted = false;
                        Sound09();
                        MainMenu.animation.Play("MainPrev");
                        Background.renderer.material.mainTexture = Background1Txt;
                    }


                    if (ButtonPressed.id == "MapSelect1")
                    {
                        Sound08();
                        // The loading text is activated before the load call. MapSelectN loads
                        // scene MadMaze1 MapN, and MapSelectHN loads MadMaze1 MapHN.
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 Map1");

                        
                        

                    }
                    if (ButtonPressed.id == "MapSelect2")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 Map2");


                        
                    }

                    if (ButtonPressed.id == "MapSelect3")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 Map3");
                    }
                    if (ButtonPressed.id == "MapSelect4")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 Map4");
                        
                    }
                    if (ButtonPressed.id == "MapSelectH1")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 MapH1");
                        

                    }
                    if (ButtonPressed.id == "MapSelectH2")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 MapH2");
                        

                    }

                    if (ButtonPressed.id == "MapSelectH3")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 MapH3");
                    }
                    if (ButtonPressed.id == "MapSelectH4")
                    {
                        Sound08();
                        LoadingTxt.gameObject.SetActiveRecursively(true);
                        Application.LoadLevel("MadMaze1 MapH4");
                        
                    }
                }
            }
        }

        // Escape is ignored while Pause is true. On the map screen it does the same as MainPrev;
        // on the main screen it opens the exit confirmation, with no sound.
        if((!Pause)&&(Input.GetKeyDown(KeyCode.Escape)))
        {
            
            if (GameStarted)
            {
                GameStarted = false;
                Sound09();
                MainMenu.animation.Play("MainPrev");
                Background.renderer.material.mainTexture = Background1Txt;
            }
            else if(!GameStarted)
            {
                ExitChecker.gameObject.SetActiveRecursively(true);
            }
        
        }

    }
    /// <summary>
    /// Plays clip 8 once at volume 0.25; used for forward actions.
    /// </summary>
    void Sound08()
    {
        SoundScript.PlaySound(008, false, 0.25F);
    }
    /// <summary>
    /// Plays clip 9 once at volume 0.25; used for back, cancel and exit.
    /// </summary>
    void Sound09()
    {
        SoundScript.PlaySound(009, false, 0.25F);
    }
}
