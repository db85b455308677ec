/*
 * Runs a 60-level maze game inside one Unity scene. Each mouse click is raycast into the scene,
 * and the ButtonId id of the object it hits picks a level, menu, option or in-game action. Every
 * level start, restart or advance calls one PlusNN builder to place the layout and extra coins,
 * then LevelSetting to spawn the floor, sky and player, count the coins and set the camera. The
 * static lv, mn and scorelv values and the NowLoading, onGUI and ContinueButton flags carry state
 * between clicks, Update, the short coroutines and OnGUI. Win tears the level down through Reset
 * and shows the score; Next, Restart and Main then rebuild the level or return to level select.
 */
using UnityEngine;
using System.Collections;

public class GameManager : MonoBehaviour {



	/// <summary>
	/// Found by name in Start; its ScoreManager component supplies the ShowTime flag, which marks
	/// the score screen as open, and the ClearCount counter.
	/// </summary>
	GameObject _ScoreManager; /// Score Manager

	/// <summary>
	/// Looked up by name at the end of LevelSetting, after the layout prefab exists; FoundCoin sets
	/// its Door component's FindAllCoin flag.
	/// </summary>
	GameObject Door;

	/// <summary>
	/// True while a level is being played. It is set by LevelSetting and cleared by Reset, and it
	/// gates the HUD labels and decides whether Escape pauses or leaves the scene.
	/// </summary>
	public bool onGUI;



	/// <summary>
	/// Set when a level starts with a prefab tutorial overlay (levels 1 and 2 on Map1 outside
	/// HellMode); FoundCoin swaps the overlay and Reset destroys it.
	/// </summary>
	public bool Tutorial;
	/// <summary>
	/// Set for level 3 on Map1 outside HellMode; it runs the timed TutoSound/TutoSensor sequence in
	/// Update and blocks Escape until that sequence clears it.
	/// </summary>
	public bool Tutorials;

	public bool SoundOn = true;	
	/// <summary>
	/// Guard for AdFull so StaticManager.AdCount rises once per clear; the four button coroutines
	/// reset it to 0 after their one-second wait.
	/// </summary>
	public int aonce;
	/// <summary>
	/// Number of coins the current level needs; LevelSetting recomputes it from tagged scene
	/// objects.
	/// </summary>
	public int totalCoin;
	/// <summary>
	/// Coins collected in the current level, reset to 0 by LevelSetting and raised by FoundCoin up
	/// to 3.
	/// </summary>
	public int foundCoin;
	/// <summary>
	/// Level-select page of the current level: 1 for levels 1–20, 2 for 21–40, 3 for 41–60;
	/// OkMainButton uses it to slide the Levels panel to that page.
	/// </summary>
	public static int mn;
	/// <summary>
	/// Time.time value at the last whole-second tick of the play timer.
	/// </summary>
	private float timePrev;

	public GUISkin skin;

	/// <summary>
	/// Map1–Map4 and HellMode are not assigned in this class; they choose the camera height in
	/// LevelSetting, the coin positions in the PlusNN builders, and whether tutorials run.
	/// </summary>
	public bool Map1;
	public bool Map2;
	public bool Map3;
	public bool Map4;
	public bool HellMode;

	/// <summary>
	/// True between a load or restart request and the matching OK press. It freezes the timer,
	/// hides the HUD, blocks Escape and keeps NowLoadingPack visible.
	/// </summary>
	public bool NowLoading;

	/// <summary>
	/// While true, Update starts WContinue every frame so the OkContinue button appears after a
	/// second; the OkContinue press clears it.
	/// </summary>
	bool ContinueButton;

	/// <summary>
	/// Cleared by Reset and LevelSetting and set by Win; this class does not read it.
	/// </summary>
	public static bool AdTemp; /// Ad

	/// <summary>
	/// When false the on-screen ControlKey pad is shown during play; the ControlKeySwitch button
	/// flips it.
	/// </summary>
	public static bool SensorOn;

	/// <summary>
	/// Current level number, 1–60, set by every level button, by NextButton and by OkRestartButton
	/// before LevelSetting reads it to choose the floor size and player spawn.
	/// </summary>
	public static int lv = 0;

	/// <summary>
	/// Level last cleared, copied from lv in Win; NextButton loads scorelv + 1.
	/// </summary>
	public static int scorelv;

	/// <summary>
	/// Seconds taken on the cleared level, copied from time in Win and zeroed at every start.
	/// </summary>
	public static int GetScore;

	/// <summary>
	/// Whole seconds played on the current level, raised by Update and shown by OnGUI.
	/// </summary>
	public static int time;

	public Shader shader1;

	/// <summary>
	/// ButtonId of the last clicked object; its id string drives the dispatch in Update.
	/// </summary>
	public ButtonId ButtonPressed;

	public GameObject MainCamera;     /// View

	public GameObject PauseButtons;
	public GameObject OptionButtons;
	public GameObject BackScreen;
	public GameObject BackGroundTxt;
	public GameObject ButtonClear;
	public GameObject ButtonPause;
	public GameObject OkContinue;
	public GameObject OkMainButton;
	public GameObject OkNextButton;
	public GameObject OkRestartButton;

	public GameObject SoundSwitch;
	public GameObject ControlKeySwitch;
	public GameObject ControlKey;

	public Texture2D SoundOntxt;
	public Texture2D SoundOfftxt;
	public Texture2D SensorOntxt;
	public Texture2D SensorOfftxt;

	public GameObject Tutorial1;    /// Tutorial
	public GameObject Tutorial2;
	public GameObject Tutorial3;
	public GameObject Tutorial4;
	public GameObject TutoSound;
	public GameObject TutoSensor;

	public GameObject Levels;
	public GameObject BackLevels;

	public GameObject StartLoadingTxt;

	public GameObject HurryUp;

	public GameObject ScoreShow;

	public GameObject NowLoadingPack;
	public GameObject LoadingParticle;

	/// <summary>
	/// Result of the click raycast, kept as a field only so it can be passed with out.
	/// </summary>
	private RaycastHit hit;

	/// <summary>
	/// SoundManager on this same GameObject, fetched in Start; every SoundN helper and the volume
	/// helpers call through it.
	/// </summary>
	private SoundManager SoundScript;  /// Sound


	public GameObject Player;

	public GameObject Coin;
	public GameObject Coin2;
	public GameObject Coin3;
	public GameObject FakeCoin;

	public GameObject PlaneX;

	public GameObject SkyS;
	public GameObject SkyM;
	public GameObject SkyML;

	public GameObject PlaneS;
	public GameObject PlaneM;
	public GameObject PlaneML;

	public GameObject S01;
	public GameObject S02;
	public GameObject S03;
	public GameObject S04;
	public GameObject S05;
	public GameObject S06;
	public GameObject S07;
	public GameObject S08;
	public GameObject S09;
	public GameObject S10;
	public GameObject M01;
	public GameObject M02;
	public GameObject M03;
	public GameObject M04;
	public GameObject M05;
	public GameObject M06;
	public GameObject M07;
	public GameObject M08;
	public GameObject M09;
	public GameObject ML1;
	public GameObject ML2;
	
	/// <summary>
	/// True from scene start until StartLoadingSet finishes or a level is set up; while true,
	/// Update keeps StartLoadingTxt showing.
	/// </summary>
	bool StartLoading = true;

	void Start () {
		// The timer starts from zero at the moment the scene loads.
		time = 0;
		// Anchors the one-second tick in Update to the scene start.
		timePrev = Time.time;

		GetScore = 0;

		Time.timeScale = 1;
		onGUI       = false;

		// SoundManager must be on the same GameObject, because the PlaySound call below and all
		// sound helpers dereference SoundScript.
		SoundScript = gameObject.GetComponent<SoundManager>();

		// Found by exact object name, so renaming the scene object breaks the score screen and the
		// ShowTime checks.
		_ScoreManager = GameObject.Find("_ScoreManager");

		shader1 = Shader.Find("Mobile/Particles/Alpha Blended");

		// Starts sound index 1 on the SoundManager at volume 0.1 before any UI is shown.
		SoundScript.PlaySound(1,true,0.1f);

		// Only the start-up text stays visible; the play, pause, option and score UI stay hidden
		// until a level button is pressed.
		StartLoadingTxt.gameObject.SetActiveRecursively(true);
		ButtonClear.gameObject.SetActiveRecursively(false);
		BackGroundTxt.gameObject.SetActiveRecursively(false);
		ButtonPause.gameObject.SetActiveRecursively(false);
		BackScreen.gameObject.SetActiveRecursively(false);
		OptionButtons.gameObject.SetActiveRecursively(false);
		ScoreShow.gameObject.SetActiveRecursively(false);

		OkMainButton.gameObject.SetActiveRecursively(false);
		OkRestartButton.gameObject.SetActiveRecursively(false);

		HurryUp.gameObject.SetActiveRecursively(false);

		// Starts with this object's own ButtonId so ButtonPressed is not null before the first
		// click.
		ButtonPressed = gameObject.GetComponent<ButtonId>();
	}
	
	void Update ()
	{
		// Time.time is scaled game time, so at timeScale 0 (paused) it stops and the timer stops
		// too; NowLoading freezes it as well. At most one second is added per frame, so a frame
		// gap of 2.5 s still adds only 1.
		if(Time.time - timePrev > 1.0f && !NowLoading)
		{
			timePrev = Time.time;
			time++;
		}

		// A left click becomes a ray from the main camera through the cursor; the nearest collider
		// hit with a ButtonId component is treated as a pressed button.
		if(Input.GetMouseButtonDown(0)){
			
			Ray ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);  

			if(Physics.Raycast(ray, out hit)){
				// The id checks below are separate if statements, not else-if, so every check runs
				// on each click; only one matches because each button has one id.
				if(hit.collider.gameObject.GetComponent<ButtonId>())
				{
				ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>();

				// Every level button runs the same steps: set lv and the page mn, raise NowLoading
				// and ContinueButton so the OkContinue button appears a second later, build the
				// layout with PlusNN, then run LevelSetting. LevelSetting counts coins and finds
				// the Door, so PlusNN must come first.
				if(ButtonPressed.id == "Level01"){ /////////////////////////////////////////////// Level1 ~ 60 
					lv = 1;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus01();
					LevelSetting();
					Sound8();
					// Level 1 on Map1 outside HellMode spawns the first tutorial overlay, which
					// FoundCoin later replaces with Tutorial2.
					if(Map1 && HellMode == false){
						Tutorial = true;
						Instantiate (Tutorial1);
					}
				}
				if(ButtonPressed.id == "Level02"){
					lv = 2;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus02();
					LevelSetting();
					Sound8();
					if(Map1 && HellMode == false){
						Tutorial = true;
						Instantiate (Tutorial3);
					}
				}
				if(ButtonPressed.id == "Level03"){
					lv = 3;
					mn = 1;
					Loading();////////////////////////
					Cont();
					Plus03();
					LevelSetting();
					Sound8();
					// Level 3 runs the timed tutorial in Update instead of a prefab overlay.
					if(Map1 && HellMode == false){
						Tutorials = true;
					}
				}
				if(ButtonPressed.id == "Level04"){
					lv = 4;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus04();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level05"){
					lv = 5;
					mn = 1;
					Loading();////////////////////////
					Cont();
					Plus05();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level06"){
					lv = 6;
					mn = 1;
					Loading();////////////////////////
					Cont();
					Plus06();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level07"){
					lv = 7;
					mn = 1;
					Loading();////////////////////////
					Cont();
					Plus07();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level08"){
					lv = 8;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus08();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level09"){
					lv = 9;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus09();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level10"){
					lv = 10;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus10();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level11"){
					lv = 11;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus11();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level12"){
					lv = 12;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus12();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level13"){
					lv = 13;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus13();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level14"){
					lv = 14;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus14();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level15"){
					lv = 15;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus15();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level16"){
					lv = 16;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus16();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level17"){
					lv = 17;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus17();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level18"){
					lv = 18;
					mn = 1;
					Loading();//////////////////////////
					Cont();
					Plus18();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level19"){
					lv = 19;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus19();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level20"){
					lv = 20;
					mn = 1;
					Loading();///////////////////////////
					Cont();
					Plus20();
					LevelSetting();
					Sound8();
				}
				// Levels 21–40 belong to page 2 of level select, so mn becomes 2 here.
				if(ButtonPressed.id == "Level21"){
					lv = 21;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus21();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level22"){
					lv = 22;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus22();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level23"){
					lv = 23;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus23();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level24"){
					lv = 24;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus24();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level25"){
					lv = 25;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus25();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level26"){
					lv = 26;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus26();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level27"){
					lv = 27;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus27();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level28"){
					lv = 28;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus28();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level29"){
					lv = 29;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus29();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level30"){
					lv = 30;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus30();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level31"){
					lv = 31;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus31();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level32"){
					lv = 32;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus32();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level33"){
					lv = 33;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus33();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level34"){
					lv = 34;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus34();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level35"){
					lv = 35;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus35();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level36"){
					lv = 36;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus36();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level37"){
					lv = 37;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus37();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level38"){
					lv = 38;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus38();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level39"){
					lv = 39;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus39();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level40"){
					lv = 40;
					mn = 2;
					Loading();///////////////////////////
					Cont();
					Plus40();
					LevelSetting();
					Sound8();
				}
				// Levels 41–60 belong to page 3, so mn becomes 3.
				if(ButtonPressed.id == "Level41"){
					lv = 41;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus41();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level42"){
					lv = 42;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus42();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level43"){
					lv = 43;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus43();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level44"){
					lv = 44;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus44();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level45"){
					lv = 45;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus45();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level46"){
					lv = 46;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus46();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level47"){
					lv = 47;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus47();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level48"){
					lv = 48;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus48();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level49"){
					lv = 49;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus49();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level50"){
					lv = 50;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus50();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level51"){
					lv = 51;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus51();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level52"){
					lv = 52;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus52();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level53"){
					lv = 53;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus53();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level54"){
					lv = 54;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus54();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level55"){
					lv = 55;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus55();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level56"){
					lv = 56;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus56();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level57"){
					lv = 57;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus57();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level58"){
					lv = 58;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus58();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level59"){
					lv = 59;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus59();
					LevelSetting();
					Sound8();
				}
				if(ButtonPressed.id == "Level60"){
					lv = 60;
					mn = 3;
					Loading();///////////////////////////
					Cont();
					Plus60();
					LevelSetting();
					Sound8();
				}    /// Level1 ~ 60 End


				// The Next and Prev buttons only play animation clips on the Levels panel to move
				// between pages; Prev 1 leaves for the map-select scene.
				if(ButtonPressed.id == "Levels Next 1"){ /// Level Select Button
					Levels.animation.Play("Levels Next 1");
					Sound8();
				}
				if(ButtonPressed.id == "Levels Next 2"){
					Levels.animation.Play("Levels Next 2");
					Sound8();
				}
				if(ButtonPressed.id == "Levels Next 3"){
					Levels.animation.Play("Levels Next 3");
					Sound8();
				}
				if(ButtonPressed.id == "Levels Prev 1"){
					onGUI = false;
					Application.LoadLevel("MadMaze1 Select Map");
					Sound9();					
				}
				if(ButtonPressed.id == "Levels Prev 2"){
					Levels.animation.Play("Levels Prev 2");
					Sound8();
				}
				if(ButtonPressed.id == "Levels Prev 3"){
					Levels.animation.Play("Levels Prev 3");
					Sound8();
				}    /// Level Select Button End

				if(ButtonPressed.id == "CacaoTalk"){     /// Option Buttons
					Sound8();
					Application.OpenURL("");
				}
				if(ButtonPressed.id == "FaceBook"){
					Sound8();
					Application.OpenURL("");
				}
				if(ButtonPressed.id == "Line"){
					Sound8();
					Application.OpenURL("");
				}
				if(ButtonPressed.id == "Twitter"){
					Sound8();
					Application.OpenURL("");
				}
				// Comment and MoreGames play the click sound, then ask the platform to open a
				// store page through Application.OpenURL.
				if(ButtonPressed.id == "Comment"){
					Sound8();
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.MazeClassic");
				}
				if(ButtonPressed.id == "MoreGames"){
					Sound8();
					Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleGames");
				}

				// Sound is muted globally through AudioListener.volume (0 or 1), so every source
				// in the scene is affected, and the switch texture is swapped to match.
				if(ButtonPressed.id == "SoundSwitch"){
					if(SoundOn == true){
						SoundOn = false;
						AudioListener.volume = 0;
						SoundSwitch.renderer.material.mainTexture = SoundOfftxt;
					}
					else if(SoundOn == false){
						SoundOn = true;
						AudioListener.volume = 1;
						SoundSwitch.renderer.material.mainTexture = SoundOntxt;
						}	
				}
				// Turning the sensor off shows the on-screen pad only if the game is running
				// (timeScale 1); while paused it stays hidden until ResumePlayButton shows it.
				// Turning the sensor on always hides the pad.
				if(ButtonPressed.id == "ControlKeySwitch"){
					if(SensorOn == true){
						SensorOn = false;
						ControlKeySwitch.renderer.material.mainTexture = SensorOfftxt;
						if(Time.timeScale == 1)
							ControlKey.gameObject.SetActiveRecursively(true);
						if(Time.timeScale == 0)
							ControlKey.gameObject.SetActiveRecursively(false);
					}
					else if(SensorOn == false){
						SensorOn = true;
						ControlKeySwitch.renderer.material.mainTexture = SensorOntxt;
						ControlKey.gameObject.SetActiveRecursively(false);
					}	
				}
				// Adds 100 to StaticManager.mb on each press; the sound plays only while the total
				// is below 1700, for example from 1500 to 1600 but not from 1600 to 1700.
				if(ButtonPressed.id == "Gizmo"){
					StaticManager.mb += 100;
					if(StaticManager.mb < 1700){
						Sound9();						
					}
				}    /// Option Buttons End
				
				// Pausing sets timeScale to 0, which stops Time.time, the play timer and physics,
				// dims channel 0 and swaps the pause button for the pause overlay.
				if(ButtonPressed.id == "PauseButtons"){ /// Game Buttons
					Time.timeScale = 0;
					Sound8();
					VolumeDown();
					BackGroundTxt.gameObject.SetActiveRecursively(true);
					ButtonPause.gameObject.SetActiveRecursively(true);
					BackScreen.gameObject.SetActiveRecursively(true);
					ControlKey.gameObject.SetActiveRecursively(false);
					PauseButtons.gameObject.SetActiveRecursively(false);
				}
				// Ends the post-load wait: clears NowLoading and ContinueButton and zeroes time so
				// the level timer counts from this press. StopAllCoroutines cancels any WContinue
				// still waiting, so OkContinue is not shown again.
				if(ButtonPressed.id == "OkContinue"){
					Sound8();
					VolumeUp();
					NowLoading = false;
					ContinueButton = false;
					time = 0;
					StopAllCoroutines();
				}
				// timeScale goes back to 1 first, because WaitForSeconds in WMainButton uses
				// scaled time and would never finish while paused. The level is torn down and
				// level select is shown behind the loading pack until OkMainButton appears.
				if(ButtonPressed.id == "MainMenuButton"){
					Time.timeScale = 1;
					Sound8();
					Reset();
					NowLoading = true;
					StartCoroutine("WMainButton");
					Levels.gameObject.SetActiveRecursively(true);
					BackLevels.gameObject.SetActiveRecursively(true);
					ButtonClear.gameObject.SetActiveRecursively(false);
				}
				// Closes the loading pack and score screen, runs Reset again, then moves the
				// Levels panel to the page of the last level: 0 for page 1, −30 for page 2, −60
				// for page 3 on z. The camera returns to the level-select view.
				if(ButtonPressed.id == "OkMainButton"){
				Sound9();
				NowLoading = false;
				StopAllCoroutines();
				ScoreShow.gameObject.SetActiveRecursively(false);
				_ScoreManager.GetComponent<ScoreManager>().ShowTime = false;



				if(mn == 1){
					Reset();
					Levels.transform.position = new Vector3(0, 0, 0);
				}
				if(mn == 2){
					Reset();
					Levels.transform.position = new Vector3(0, 0, -30);
				}
				if(mn == 3){
					Reset();
					Levels.transform.position = new Vector3(0, 0, -60);
				}

				Levels.gameObject.SetActiveRecursively(true);
				BackLevels.gameObject.SetActiveRecursively(true);
				OkMainButton.gameObject.SetActiveRecursively(false);
				// The level-select view tilts 84°, steeper than the 80° LevelSetting uses during
				// play.
				MainCamera.transform.position = new Vector3(-0.5f, 8.6f, 9.5f);
				MainCamera.transform.rotation = Quaternion.Euler(84,270,0);
				}
				// Runs from the score screen after Win has already called Reset, so the next
				// level's layout can be built right away while the loading pack covers it.
				if(ButtonPressed.id == "NextButton"){
					Sound8();
					VolumeDown();
					NowLoading = true;					
					ScoreShow.gameObject.SetActiveRecursively(false);
					_ScoreManager.GetComponent<ScoreManager>().ShowTime = false;
					StartCoroutine("WNextButton");


				// The chain tests scorelv, which does not change inside a branch, so exactly one
				// branch runs even though each branch changes lv. For example, scorelv 20 loads
				// level 21 and sets mn to 2.
				if(scorelv == 1){
					lv = 2;
					mn = 1;
					Plus02();
					LevelSetting();
					if(Map1 && HellMode == false){
						Tutorial = true;
						Instantiate (Tutorial3);
					}
				}
				if(scorelv == 2){
					lv = 3;
					mn = 1;
					Plus03();
					LevelSetting();
					if(Map1 && HellMode == false){
						Tutorials = true;
					}
				}
				if(scorelv == 3){
					lv = 4;
					mn = 1;
					Plus04();
					LevelSetting();
				}
				if(scorelv == 4){
					lv = 5;
					mn = 1;
					Plus05();
					LevelSetting();
				}
				if(scorelv == 5){
					lv = 6;
					mn = 1;
					Plus06();
					LevelSetting();
				}
				if(scorelv == 6){
					lv = 7;
					mn = 1;
					Plus07();
					LevelSetting();
				}
				if(scorelv == 7){
					lv = 8;
					mn = 1;
					Plus08();
					LevelSetting();
				}
				if(scorelv == 8){
					lv = 9;
					mn = 1;
					Plus09();
					LevelSetting();
				}
				if(scorelv == 9){
					lv = 10;
					mn = 1;
					Plus10();
					LevelSetting();
				}
				if(scorelv == 10){
					lv = 11;
					mn = 1;
					Plus11();
					LevelSetting();
				}
				if(scorelv == 11){
					lv = 12;
					mn = 1;
					Plus12();
					LevelSetting();
				}
				if(scorelv == 12){
					lv = 13;
					mn = 1;
					Plus13();
					LevelSetting();
				}
				if(scorelv == 13){
					lv = 14;
					mn = 1;
					Plus14();
					LevelSetting();
				}
				if(scorelv == 14){
					lv = 15;
					mn = 1;
					Plus15();
					LevelSetting();
				}
				if(scorelv == 15){
					lv = 16;
					mn = 1;
					Plus16();
					LevelSetting();
				}
				if(scorelv == 16){
					lv = 17;
					mn = 1;
					Plus17();
					LevelSetting();
				}
				if(scorelv == 17){
					lv = 18;
					mn = 1;
					Plus18();
					LevelSetting();
				}
				if(scorelv == 18){
					lv = 19;
					mn = 1;
					Plus19();
					LevelSetting();
				}
				if(scorelv == 19){
					lv = 20;
					mn = 1;
					Plus20();
					LevelSetting();
				}
				if(scorelv == 20){
					lv = 21;
					mn = 2;
					Plus21();
					LevelSetting();
				}
				if(scorelv == 21){
					lv = 22;
					mn = 2;
					Plus22();
					LevelSetting();
				}
				if(scorelv == 22){
					lv = 23;
					mn = 2;
					Plus23();
					LevelSetting();
				}
				if(scorelv == 23){
					lv = 24;
					mn = 2;
					Plus24();
					LevelSetting();
				}
				if(scorelv == 24){
					lv = 25;
					mn = 2;
					Plus25();
					LevelSetting();
				}
				if(scorelv == 25){
					lv = 26;
					mn = 2;
					Plus26();
					LevelSetting();
				}
				if(scorelv == 26){
					lv = 27;
					mn = 2;
					Plus27();
					LevelSetting();
				}
				if(scorelv == 27){
					lv = 28;
					mn = 2;
					Plus28();
					LevelSetting();
				}
				if(scorelv == 28){
					lv = 29;
					mn = 2;
					Plus29();
					LevelSetting();
				}
				if(scorelv == 29){
					lv = 30;
					mn = 2;
					Plus30();
					LevelSetting();
				}
				if(scorelv == 30){
					lv = 31;
					mn = 2;
					Plus31();
					LevelSetting();
				}
				if(scorelv == 31){
					lv = 32;
					mn = 2;
					Plus32();
					LevelSetting();
				}
				if(scorelv == 32){
					lv = 33;
					mn = 2;
					Plus33();
					LevelSetting();
				}
				if(scorelv == 33){
					lv = 34;
					mn = 2;
					Plus34();
					LevelSetting();
				}
				if(scorelv == 34){
					lv = 35;
					mn = 2;
					Plus35();
					LevelSetting();
				}
				if(scorelv == 35){
					lv = 36;
					mn = 2;
					Plus36();
					LevelSetting();
				}
				if(scorelv == 36){
					lv = 37;
					mn = 2;
					Plus37();
					LevelSetting();
				}
				if(scorelv == 37){
					lv = 38;
					mn = 2;
					Plus38();
					LevelSetting();
				}
				if(scorelv == 38){
					lv = 39;
					mn = 2;
					Plus39();
					LevelSetting();
				}
				if(scorelv == 39){
					lv = 40;
					mn = 2;
					Plus40();
					LevelSetting();
				}
				if(scorelv == 40){
					lv = 41;
					mn = 3;
					Plus41();
					LevelSetting();
				}
				if(scorelv == 41){
					lv = 42;
					mn = 3;
					Plus42();
					LevelSetting();
				}
				if(scorelv == 42){
					lv = 43;
					mn = 3;
					Plus43();
					LevelSetting();
				}
				if(scorelv == 43){
					lv = 44;
					mn = 3;
					Plus44();
					LevelSetting();
				}
				if(scorelv == 44){
					lv = 45;
					mn = 3;
					Plus45();
					LevelSetting();
				}
				if(scorelv == 45){
					lv = 46;
					mn = 3;
					Plus46();
					LevelSetting();
				}
				if(scorelv == 46){
					lv = 47;
					mn = 3;
					Plus47();
					LevelSetting();
				}
				if(scorelv == 47){
					lv = 48;
					mn = 3;
					Plus48();
					LevelSetting();
				}
				if(scorelv == 48){
					lv = 49;
					mn = 3;
					Plus49();
					LevelSetting();
				}
				if(scorelv == 49){
					lv = 50;
					mn = 3;
					Plus50();
					LevelSetting();
				}
				if(scorelv == 50){
					lv = 51;
					mn = 3;
					Plus51();
					LevelSetting();
				}
				if(scorelv == 51){
					lv = 52;
					mn = 3;
					Plus52();
					LevelSetting();
				}
				if(scorelv == 52){
					lv = 53;
					mn = 3;
					Plus53();
					LevelSetting();
				}
				if(scorelv == 53){
					lv = 54;
					mn = 3;
					Plus54();
					LevelSetting();
				}
				if(scorelv == 54){
					lv = 55;
					mn = 3;
					Plus55();
					LevelSetting();
				}
				if(scorelv == 55){
					lv = 56;
					mn = 3;
					Plus56();
					LevelSetting();
				}
				if(scorelv == 56){
					lv = 57;
					mn = 3;
					Plus57();
					LevelSetting();
				}
				if(scorelv == 57){
					lv = 58;
					mn = 3;
					Plus58();
					LevelSetting();
				}
				if(scorelv == 58){
					lv = 59;
					mn = 3;
					Plus59();
					LevelSetting();
				}
				if(scorelv == 59){
					lv = 60;
					mn = 3;
					Plus60();
					LevelSetting();
				}
				// After level 60 there is no next level: the board is reset and level select opens
				// on page 3 with OkMainButton shown directly.
				if(scorelv == 60){
					Reset();
					Levels.transform.position = new Vector3(0, 0, -60);

					Levels.gameObject.SetActiveRecursively(true);
					BackLevels.gameObject.SetActiveRecursively(true);
					ButtonClear.gameObject.SetActiveRecursively(false);
					OkMainButton.gameObject.SetActiveRecursively(true);
					MainCamera.transform.position = new Vector3(-0.5f, 8.6f, 9.5f);
					MainCamera.transform.rotation = Quaternion.Euler(84,270,0);
					}
				
			}
			// Ends the load wait after NextButton; StopAllCoroutines also cancels a WNextButton
			// that has not fired yet.
			if(ButtonPressed.id == "OkNextButton"){
				Sound8();
				VolumeUp();
				NowLoading = false;
				StopAllCoroutines();
				OkNextButton.gameObject.SetActiveRecursively(false);
			}
				// timeScale is reset so WRestartButton's scaled wait can finish; Reset clears the
				// board, and if the restart came from the score screen that screen is closed too.
				if(ButtonPressed.id == "RestartButton"){
					Time.timeScale = 1;
					Sound8();
					VolumeDown();
					Reset();
				NowLoading = true;					
				StartCoroutine("WRestartButton");
				if(_ScoreManager.GetComponent<ScoreManager>().ShowTime == true){
					ButtonClear.gameObject.SetActiveRecursively(false);
					ScoreShow.gameObject.SetActiveRecursively(false);
					_ScoreManager.GetComponent<ScoreManager>().ShowTime = false;
				}
			}
				// Rebuilds the level stored in lv. Each branch reassigns lv the same value, so no
				// later test in the chain can match and only one level is built.
				if(ButtonPressed.id == "OkRestartButton"){
				Sound8();
				VolumeUp();
				NowLoading = false;
				StopAllCoroutines();


				// A restarted level 1 or 2 spawns its tutorial overlay again, because Reset
				// destroyed the old one and cleared Tutorial.
				if(lv == 1){
					lv = 1;
					mn = 1;
					Plus01();
					LevelSetting();
					if(Map1 && HellMode == false){
						Tutorial = true;
						Instantiate (Tutorial1);
					}
				}
				if(lv == 2){
					lv = 2;
					mn = 1;
					Plus02();
					LevelSetting();
					if(Map1 && HellMode == false){
						Tutorial = true;
						Instantiate (Tutorial3);
					}
				}
				if(lv == 3){
					lv = 3;
					mn = 1;
					Plus03();
					LevelSetting();
					if(Map1 && HellMode == false){
						Tutorials = true;
					}
				}
				if(lv == 4){
					lv = 4;
					mn = 1;
					Plus04();
					LevelSetting();
				}
				if(lv == 5){
					lv = 5;
					mn = 1;
					Plus05();
					LevelSetting();
				}
				if(lv == 6){
					lv = 6;
					mn = 1;
					Plus06();
					LevelSetting();
				}
				if(lv == 7){
					lv = 7;
					mn = 1;
					Plus07();
					LevelSetting();
				}
				if(lv == 8){
					lv = 8;
					mn = 1;
					Plus08();
					LevelSetting();
				}
				if(lv == 9){
					lv = 9;
					mn = 1;
					Plus09();
					LevelSetting();
				}
				if(lv == 10){
					lv = 10;
					mn = 1;
					Plus10();
					LevelSetting();
				}
				if(lv == 11){
					lv = 11;
					mn = 1;
					Plus11();
					LevelSetting();
				}
				if(lv == 12){
					lv = 12;
					mn = 1;
					Plus12();
					LevelSetting();
				}
				if(lv == 13){
					lv = 13;
					mn = 1;
					Plus13();
					LevelSetting();
				}
				if(lv == 14){
					lv = 14;
					mn = 1;
					Plus14();
					LevelSetting();
				}
				if(lv == 15){
					lv = 15;
					mn = 1;
					Plus15();
					LevelSetting();
				}
				if(lv == 16){
					lv = 16;
					mn = 1;
					Plus16();
					LevelSetting();
				}
				if(lv == 17){
					lv = 17;
					mn = 1;
					Plus17();
					LevelSetting();
				}
				if(lv == 18){
					lv = 18;
					mn = 1;
					Plus18();
					LevelSetting();
				}
				if(lv == 19){
					lv = 19;
					mn = 1;
					Plus19();
					LevelSetting();
				}
				if(lv == 20){
					lv = 20;
					mn = 1;
					Plus20();
					LevelSetting();
				}
				if(lv == 21){
					lv = 21;
					mn = 2;
					Plus21();
					LevelSetting();
				}
				if(lv == 22){
					lv = 22;
					mn = 2;
					Plus22();
					LevelSetting();
				}
				if(lv == 23){
					lv = 23;
					mn = 2;
					Plus23();
					LevelSetting();
				}
				if(lv == 24){
					lv = 24;
					mn = 2;
					Plus24();
					LevelSetting();
				}
				if(lv == 25){
					lv = 25;
					mn = 2;
					Plus25();
					LevelSetting();
				}
				if(lv == 26){
					lv = 26;
					mn = 2;
					Plus26();
					LevelSetting();
				}
				if(lv == 27){
					lv = 27;
					mn = 2;
					Plus27();
					LevelSetting();
				}
				if(lv == 28){
					lv = 28;
					mn = 2;
					Plus28();
					LevelSetting();
				}
				if(lv == 29){
					lv = 29;
					mn = 2;
					Plus29();
					LevelSetting();
				}
				if(lv == 30){
					lv = 30;
					mn = 2;
					Plus30();
					LevelSetting();
				}
				if(lv == 31){
					lv = 31;
					mn = 2;
					Plus31();
					LevelSetting();
				}
				if(lv == 32){
					lv = 32;
					mn = 2;
					Plus32();
					LevelSetting();
				}
				if(lv == 33){
					lv = 33;
					mn = 2;
					Plus33();
					LevelSetting();
				}
				if(lv == 34){
					lv = 34;
					mn = 2;
					Plus34();
					LevelSetting();
				}
				if(lv == 35){
					lv = 35;
					mn = 2;
					Plus35();
					LevelSetting();
				}
				if(lv == 36){
					lv = 36;
					mn = 2;
					Plus36();
					LevelSetting();
				}
				if(lv == 37){
					lv = 37;
					mn = 2;
					Plus37();
					LevelSetting();
				}
				if(lv == 38){
					lv = 38;
					mn = 2;
					Plus38();
					LevelSetting();
				}
				if(lv == 39){
					lv = 39;
					mn = 2;
					Plus39();
					LevelSetting();
				}
				if(lv == 40){
					lv = 40;
					mn = 2;
					Plus40();
					LevelSetting();
				}
				if(lv == 41){
					lv = 41;
					mn = 3;
					Plus41();
					LevelSetting();
				}
				if(lv == 42){
					lv = 42;
					mn = 3;
					Plus42();
					LevelSetting();
				}
				if(lv == 43){
					lv = 43;
					mn = 3;
					Plus43();
					LevelSetting();
				}
				if(lv == 44){
					lv = 44;
					mn = 3;
					Plus44();
					LevelSetting();
				}
				if(lv == 45){
					lv = 45;
					mn = 3;
					Plus45();
					LevelSetting();
				}
				if(lv == 46){
					lv = 46;
					mn = 3;
					Plus46();
					LevelSetting();
				}
				if(lv == 47){
					lv = 47;
					mn = 3;
					Plus47();
					LevelSetting();
				}
				if(lv == 48){
					lv = 48;
					mn = 3;
					Plus48();
					LevelSetting();
				}
				if(lv == 49){
					lv = 49;
					mn = 3;
					Plus49();
					LevelSetting();
				}
				if(lv == 50){
					lv = 50;
					mn = 3;
					Plus50();
					LevelSetting();
				}
				if(lv == 51){
					lv = 51;
					mn = 3;
					Plus51();
					LevelSetting();
				}
				if(lv == 52){
					lv = 52;
					mn = 3;
					Plus52();
					LevelSetting();
				}
				if(lv == 53){
					lv = 53;
					mn = 3;
					Plus53();
					LevelSetting();
				}
				if(lv == 54){
					lv = 54;
					mn = 3;
					Plus54();
					LevelSetting();
				}
				if(lv == 55){
					lv = 55;
					mn = 3;
					Plus55();
					LevelSetting();
				}
				if(lv == 56){
					lv = 56;
					mn = 3;
					Plus56();
					LevelSetting();
				}
				if(lv == 57){
					lv = 57;
					mn = 3;
					Plus57();
					LevelSetting();
				}
				if(lv == 58){
					lv = 58;
					mn = 3;
					Plus58();
					LevelSetting();
				}
				if(lv == 59){
					lv = 59;
					mn = 3;
					Plus59();
					LevelSetting();
				}
				if(lv == 60){
					lv = 60;
					mn = 3;
					Plus60();
					LevelSetting();
				}


				
			}
				// Undoes the pause: restores timeScale and volume, hides the overlay and brings
				// back the pause button, plus the on-screen pad when the sensor is off.
				if(ButtonPressed.id == "ResumePlayButton"){
					Time.timeScale = 1;
					Sound8();
					VolumeUp();
					BackGroundTxt.gameObject.SetActiveRecursively(false);
					ButtonPause.gameObject.SetActiveRecursively(false);
					BackScreen.gameObject.SetActiveRecursively(false);
					PauseButtons.gameObject.SetActiveRecursively(true);
					if(SensorOn == false)
						ControlKey.gameObject.SetActiveRecursively(true);
				}             /// Game Buttons End
				}
				}
		////////////////////////////////////////////
			}
		////////////////////////////////////////////////////////// ESC
			if(Input.GetKeyDown(KeyCode.Escape)){
		// Escape does nothing during the timed tutorial or a load. During play it pauses exactly
		// like the pause button, but only while running (timeScale 1). Off the play screen, with
		// no score shown, it leaves for the map-select scene.
		if(Tutorials == false){
		
		if(NowLoading == false){
			
			if(onGUI == true && Time.timeScale == 1){
				Time.timeScale = 0;
				Sound8();
				VolumeDown();
				BackGroundTxt.gameObject.SetActiveRecursively(true);
				ButtonPause.gameObject.SetActiveRecursively(true);
				BackScreen.gameObject.SetActiveRecursively(true);
				ControlKey.gameObject.SetActiveRecursively(false);
				PauseButtons.gameObject.SetActiveRecursively(false);
			}
			if(onGUI == false && _ScoreManager.GetComponent<ScoreManager>().ShowTime == false){
				Application.LoadLevel("MadMaze1 Select Map");
				Sound9();
				
						}
				
			  }
			}
		}
		
////////////////////////////////////////

		if(Tutorials == true){
			// time is an int, so the thresholds act as whole seconds: 0.1 means 1 and 3.5 means 4.
			// Seconds 1–3 show TutoSound with the pause button hidden, seconds 4–6 show
			// TutoSensor, and at 7 the pause button returns and the sequence ends. time stays 0
			// until OkContinue, so the sequence starts after that press.
			if(time == 0){
				TutoSound.gameObject.SetActiveRecursively(false);
				TutoSensor.gameObject.SetActiveRecursively(false);
			}
			if(time >= 0.1){
				PauseButtons.gameObject.SetActiveRecursively(false);
				TutoSound.gameObject.SetActiveRecursively(true);
			}
			if(time >= 3.5){
				TutoSound.gameObject.SetActiveRecursively(false);
				TutoSensor.gameObject.SetActiveRecursively(true);
			}
			if(time >= 7){
				TutoSensor.gameObject.SetActiveRecursively(false);
				PauseButtons.gameObject.SetActiveRecursively(true);
				Tutorials = false;
			}
		}

		// While the flag is true a new StartLoadingSet coroutine is started each frame; the first
		// to finish clears it, and LevelSetting clears it too.
		if(StartLoading == true){ ///////// Loading!!!!
			StartCoroutine("StartLoadingSet");
		}
		else if(StartLoading == false){
			StartLoadingTxt.gameObject.SetActiveRecursively(false);
		}

		// The loading pack's visibility is re-applied every frame from NowLoading, so setting the
		// flag anywhere is enough to show or hide it.
		if(NowLoading == true){
			NowLoadingPack.gameObject.SetActiveRecursively(true);
		}
		else if(NowLoading == false){
			NowLoadingPack.gameObject.SetActiveRecursively(false);
		}

		// WContinue is started every frame while ContinueButton is true; OkContinue clears the
		// flag and stops the waiting coroutines.
		if(ContinueButton == true){

			StartCoroutine("WContinue");
		}
		else if(ContinueButton == false){

			OkContinue.gameObject.SetActiveRecursively(false);
		}
	}


/// ButtonShowPlease
	IEnumerator WContinue() {
// Waits one second of scaled time, then re-arms the ad guard and shows the OK button that ends the
// load.
yield return new WaitForSeconds(1f);
		aonce = 0;
		OkContinue.gameObject.SetActiveRecursively(true);
		}
	/// <summary>
	/// Same pattern for the main-menu path: after a second, OkMainButton appears so the player can
	/// leave the loading pack.
	/// </summary>
	IEnumerator WMainButton() {
yield return new WaitForSeconds(1f);
		aonce = 0;
		OkMainButton.gameObject.SetActiveRecursively(true);
		}
	////
	IEnumerator WNextButton() {
// Shows OkNextButton one second after NextButton; OkNextButton then clears NowLoading.
yield return new WaitForSeconds(1f);
		aonce = 0;
		OkNextButton.gameObject.SetActiveRecursively(true);
		}
	////
	IEnumerator WRestartButton() {
// Shows OkRestartButton one second after RestartButton; pressing it rebuilds the level in lv.
yield return new WaitForSeconds(1f);
		aonce = 0;
		OkRestartButton.gameObject.SetActiveRecursively(true);
		}
/////
	IEnumerator StartLoadingSet() {
		// Keeps the start-up text for 1.5 s of scaled time before clearing the flag.
		yield return new WaitForSeconds(1.5f);
		StartLoading = false;
	}

	void Loading(){
		NowLoading = true;
	}
	void Cont(){
		ContinueButton = true;
	}
	


	//======================================	
	public void FoundCoin(){

		// The count steps 0→1→2→3 and stays at 3, matching the largest coin total a level places.
		if(foundCoin == 0){
			foundCoin = 1;
		}
		else if(foundCoin == 1){
			foundCoin = 2;
		}
		else if(foundCoin == 2){
			foundCoin = 3;
		}
		// When the collected count reaches totalCoin the door is told every coin is found; with
		// totalCoin 2 this happens on the second call.
		if(foundCoin >= totalCoin)
			Door.GetComponent<Door>().FindAllCoin = true;
		// On levels 1 and 2 the first coin swaps the tutorial overlay: Tutorial1 becomes
		// Tutorial2, Tutorial3 becomes Tutorial4.
		if(Tutorial == true){
			if(lv == 1){
				Destroy(GameObject.FindWithTag("Tutorial1"));
				Instantiate(Tutorial2);
			}
			if(lv == 2){
				Destroy(GameObject.FindWithTag("Tutorial3"));
				Instantiate(Tutorial4);
			}
		}
	}
	/// <summary>
	/// HurryupTrue and HurryupFalse toggle the HurryUp object; Reset also hides it.
	/// </summary>
	public void HurryupTrue(){
		HurryUp.gameObject.SetActiveRecursively(true);
	}
	public void HurryupFalse(){
		HurryUp.gameObject.SetActiveRecursively(false);
	}
	/// <summary>
	/// Tears down a level: leaves play mode and hides the HUD and play UI. It does not touch time,
	/// lv or NowLoading, so callers set those themselves.
	/// </summary>
	void Reset(){
		onGUI = false;
		HurryupFalse();
		AdTemp = false;
		// FindWithTag returns at most one object, so each line destroys one object with that tag.
		// Destroy takes effect at the end of the frame, so the objects still exist for the rest of
		// this frame.
		Destroy(GameObject.FindWithTag("Wall"));
		Destroy(GameObject.FindWithTag("Coin"));
		Destroy(GameObject.FindWithTag("Coin2"));
		Destroy(GameObject.FindWithTag("Coin3"));
		Destroy(GameObject.FindWithTag("Player"));
		Destroy(GameObject.FindWithTag("Map"));
		Destroy(GameObject.FindWithTag("FakeCoin"));
		Destroy(GameObject.FindWithTag("PlaneX"));

		Destroy(GameObject.FindWithTag("Sky"));

		BackGroundTxt.gameObject.SetActiveRecursively(false);
		ControlKey.gameObject.SetActiveRecursively(false);
		ButtonPause.gameObject.SetActiveRecursively(false);
		BackScreen.gameObject.SetActiveRecursively(false);
		OptionButtons.gameObject.SetActiveRecursively(false);

		// Tutorial overlays are destroyed only when a tutorial level was active, and the flag is
		// cleared so FoundCoin stops swapping overlays.
		if(Tutorial == true){
			Tutorial = false;
			Destroy(GameObject.FindWithTag("Tutorial1"));
			Destroy(GameObject.FindWithTag("Tutorial2"));
			Destroy(GameObject.FindWithTag("Tutorial3"));
			Destroy(GameObject.FindWithTag("Tutorial4"));
		}
	}

	/// <summary>
	/// Called from outside this class when a level is cleared. It freezes the time as the score,
	/// tears the board down, opens the score screen through ScoreManager, starts the ad and
	/// clear-button coroutine, and records the level in scorelv.
	/// </summary>
	public void Win(){
		GetScore = time;
		Sound5();
		VolumeDown();
		Reset();
		AdTemp = true;
		_ScoreManager.GetComponent<ScoreManager>().ShowTime = true;
		StartCoroutine("Clear");
		// ClearCount on the ScoreManager goes up once per Win call.
		_ScoreManager.GetComponent<ScoreManager>().ClearCount++;

		PauseButtons.gameObject.SetActiveRecursively(false);
		ControlKey.gameObject.SetActiveRecursively(false);

		ScoreShow.gameObject.SetActiveRecursively(true);




		// scorelv takes the value of lv only for 1–60; any other lv leaves the previous scorelv in
		// place.
		if(lv == 1){
			scorelv = 1;}
		if(lv == 2){
			scorelv = 2;}
		if(lv == 3){
			scorelv = 3;}
		if(lv == 4){
			scorelv = 4;}
		if(lv == 5){
			scorelv = 5;}
		if(lv == 6){
			scorelv = 6;}
		if(lv == 7){
			scorelv = 7;}
		if(lv == 8){
			scorelv = 8;}
		if(lv == 9){
			scorelv = 9;}
		if(lv == 10){
			scorelv = 10;}
		if(lv == 11){
			scorelv = 11;}
		if(lv == 12){
			scorelv = 12;}
		if(lv == 13){
			scorelv = 13;}
		if(lv == 14){
			scorelv = 14;}
		if(lv == 15){
			scorelv = 15;}
		if(lv == 16){
			scorelv = 16;}
		if(lv == 17){
			scorelv = 17;}
		if(lv == 18){
			scorelv = 18;}
		if(lv == 19){
			scorelv = 19;}
		if(lv == 20){
			scorelv = 20;}
		if(lv == 21){
			scorelv = 21;}
		if(lv == 22){
			scorelv = 22;}
		if(lv == 23){
			scorelv = 23;}
		if(lv == 24){
			scorelv = 24;}
		if(lv == 25){
			scorelv = 25;}
		if(lv == 26){
			scorelv = 26;}
		if(lv == 27){
			scorelv = 27;}
		if(lv == 28){
			scorelv = 28;}
		if(lv == 29){
			scorelv = 29;}
		if(lv == 30){
			scorelv = 30;}
		if(lv == 31){
			scorelv = 31;}
		if(lv == 32){
			scorelv = 32;}
		if(lv == 33){
			scorelv = 33;}
		if(lv == 34){
			scorelv = 34;}
		if(lv == 35){
			scorelv = 35;}
		if(lv == 36){
			scorelv = 36;}
		if(lv == 37){
			scorelv = 37;}
		if(lv == 38){
			scorelv = 38;}
		if(lv == 39){
			scorelv = 39;}
		if(lv == 40){
			scorelv = 40;}
		if(lv == 41){
			scorelv = 41;}
		if(lv == 42){
			scorelv = 42;}
		if(lv == 43){
			scorelv = 43;}
		if(lv == 44){
			scorelv = 44;}
		if(lv == 45){
			scorelv = 45;}
		if(lv == 46){
			scorelv = 46;}
		if(lv == 47){
			scorelv = 47;}
		if(lv == 48){
			scorelv = 48;}
		if(lv == 49){
			scorelv = 49;}
		if(lv == 50){
			scorelv = 50;}
		if(lv == 51){
			scorelv = 51;}
		if(lv == 52){
			scorelv = 52;}
		if(lv == 53){
			scorelv = 53;}
		if(lv == 54){
			scorelv = 54;}
		if(lv == 55){
			scorelv = 55;}
		if(lv == 56){
			scorelv = 56;}
		if(lv == 57){
			scorelv = 57;}
		if(lv == 58){
			scorelv = 58;}
		if(lv == 59){
			scorelv = 59;}
		if(lv == 60){
			scorelv = 60;}
	}

	/// <summary>
	/// Runs the ad step first, then after a 0.01 s scaled wait shows ButtonClear on the score
	/// screen.
	/// </summary>
	IEnumerator Clear(){
		AdFull();
		yield return new WaitForSeconds(0.01f);
		ButtonClear.gameObject.SetActiveRecursively(true);
		}
//// ad
	 void AdFull(){
		// aonce makes AdCount rise only once until a button coroutine resets the guard.
		if(aonce == 0){
			StaticManager.AdCount += 1;
			aonce = 1;
		}
		// Over a cycle of clears starting from AdCount 0: the 1st clear (count 1) requests an
		// interstitial, the 2nd (count 2) displays it, the 3rd does nothing, and the 4th reaches 4
		// and resets to 0, so the cycle repeats.
		if(StaticManager.AdCount <= 1){
			AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
			AdMobAndroid.isInterstitalReady();
		}
		if(StaticManager.AdCount == 2){
			AdMobAndroid.displayInterstital();
		}
		if(StaticManager.AdCount >= 4){
			StaticManager.AdCount = 0;
		}

	}
///
	public void LevelSetting(){  /// Setting!! Game Start!!


		// Unpauses in case the level was started from a paused state, then zeroes the timer, score
		// and coin count for the new level.
		Time.timeScale            = 1;
		Sound8();
		
		// OkContinue zeroes time again, so the visible timer starts when the player dismisses the
		// load.
		time = 0;
		onGUI = true;

		GetScore = 0;
		foundCoin = 0;
		AdTemp = false;

		PauseButtons.gameObject.SetActiveRecursively(true);
		OptionButtons.gameObject.SetActiveRecursively(true);

		Levels.gameObject.SetActiveRecursively(false);
		BackLevels.gameObject.SetActiveRecursively(false);

		ButtonClear.gameObject.SetActiveRecursively(false);
		OkMainButton.gameObject.SetActiveRecursively(false);
		OkRestartButton.gameObject.SetActiveRecursively(false);
		OkNextButton.gameObject.SetActiveRecursively(false);

		// The on-screen pad appears only when the sensor is off.
		if(SensorOn == false)
			ControlKey.gameObject.SetActiveRecursively(true);


		// Outside HellMode the camera height depends on the map: Map1 8, Map2 7.6, Map3 7.2, Map4
		// 6.8. With more than one map flag set, the last true one wins.
		if(HellMode == false){
			if(Map1 == true)
				MainCamera.transform.position = new Vector3(-0.5f, 8f, 9.5f);
			if(Map2 == true)
				MainCamera.transform.position = new Vector3(-0.5f, 7.6f, 9.5f);
			if(Map3 == true)
				MainCamera.transform.position = new Vector3(-0.5f, 7.2f, 9.5f);
			if(Map4 == true)
				MainCamera.transform.position = new Vector3(-0.5f, 6.8f, 9.5f);
			MainCamera.transform.rotation = Quaternion.Euler(80,270,0);
		}

		// HellMode overrides the height with a lower camera at 4.8, with the same 80° tilt.
		if(HellMode == true){
			MainCamera.transform.position = new Vector3(-0.5f, 4.8f, 9.5f);
			MainCamera.transform.rotation = Quaternion.Euler(80,270,0);
		}

		// Levels 1–20 use the small floor and sky. Levels 21–29, 31–39, 41–49 and 51–59 use the
		// medium set, and 30, 40, 50 and 60 the larger set, each with its own player spawn z. An
		// lv outside 1–60 spawns nothing.
		if(lv >= 1 && lv <= 10){
			InstantiateS();
			totalCoin = 1;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,9.45f), Quaternion.identity);
		}

		if(lv >= 11 && lv <= 20){
			InstantiateS();
			totalCoin = 2;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,9.5f), Quaternion.identity);
		}
		// The ranges end below 30, 40, 50 and 60 so those levels fall through to the larger-floor
		// branches below.
		if(lv >= 21 && lv < 30){
			InstantiateM();
			totalCoin = 1;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,11.5f), Quaternion.identity);
		}
		if(lv >= 31 && lv < 40){
			InstantiateM();
			totalCoin = 2;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,11.5f), Quaternion.identity);
		}
		if(lv >= 41 && lv < 50){
			InstantiateM();
			totalCoin = 2;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,11.5f), Quaternion.identity);
		}
		if(lv >= 51 && lv < 60){
			InstantiateM();
			totalCoin = 3;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,11.5f), Quaternion.identity);
		}
		// Levels 30 and 40 build ML1, and 50 and 60 build ML2, so they need the larger floor and a
		// spawn farther along z (15.5).
		if(lv == 30){
			InstantiateML();
			totalCoin = 1;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,15.5f), Quaternion.identity);
		}
		if(lv == 40){
			InstantiateML();
			totalCoin = 2;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,15.5f), Quaternion.identity);
		}
		if(lv == 50){
			InstantiateML();
			totalCoin = 2;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,15.5f), Quaternion.identity);
		}
		if(lv == 60){
			InstantiateML();
			totalCoin = 3;
		/////
		Instantiate (Player, new Vector3(-0.5f,0.2f,15.5f), Quaternion.identity);
		}

		// The per-range totalCoin values set above are replaced here by a count of objects tagged
		// "Coin", "Coin2" or "Coin3" in the scene. The layout prefab and the extra coins must
		// therefore be instantiated before this line for the count to include them. The count is
		// taken in the same frame as the Instantiate calls, so objects from the previous level
		// that were passed to Destroy in Reset can still be counted.
		totalCoin = GameObject.FindGameObjectsWithTag("Coin").Length + GameObject.FindGameObjectsWithTag("Coin2").Length
			+ GameObject.FindGameObjectsWithTag("Coin3").Length;
		// Found by name, so the layout prefab built by PlusNN must contain an object called Door
		// before this runs.
		Door = GameObject.Find("Door");


///	///	///	///	///	///	///	/// ///	///	///	///	///	///	///	///	/// ///	///	///	///	///



		if(StartLoading == true){ /// Loading
			// A level start also ends the start-up text, whether or not StartLoadingSet has
			// finished.
			StartLoading = false;
		}
	}
///////
	void OnGUI() {
		// The HUD is drawn only during play and never behind the loading pack.
		if (onGUI) {
			if (NowLoading == false) {

				// Each label is drawn twice, first in black 3 px right and down, then in cyan, so
				// the black copy reads as a drop shadow.
				GUI.skin = skin;
				GUI.contentColor = Color.black;
				// Coin, time and level labels sit at fixed pixel x positions 140, 540 and 940 with
				// no screen scaling.
				GUI.Label(new  Rect(143, 4, 400, 60), "Coin :  "+foundCoin+" / "+totalCoin);
				GUI.contentColor = Color.cyan;
				GUI.Label(new  Rect(140, 1, 400, 60), "Coin :  "+foundCoin+" / "+totalCoin);

				GUI.contentColor = Color.black;
				GUI.Label(new  Rect(543, 4, 400, 60), "Time :  "+time);
				GUI.contentColor = Color.cyan;
				GUI.Label(new  Rect(540, 1, 400, 60), "Time :  "+time);

				GUI.contentColor = Color.black;
				GUI.Label(new  Rect(943, 4, 400, 60), "Lv :  "+lv);
				GUI.contentColor = Color.cyan;
				GUI.Label(new  Rect(940, 1, 400, 60), "Lv :  "+lv);


			}
		}
	}


	/// Sound

	public void VolumeUp(){
			// Channel 0 of the SoundManager is set to 0.3 during play and lowered to 0.15 by
			// VolumeDown while paused, loading or on the score screen.
			SoundScript._channels[0].volume = 0.3f;
		}

	public void VolumeDown(){
			SoundScript._channels[0].volume = 0.15f;
		}

	//

		public void Sound4(){
			// Each SoundN helper plays one fixed index of the SoundManager at a fixed volume;
			// Sound8 is the click used by most buttons and Sound9 the one for leaving to another
			// screen.
			SoundScript.PlaySound(4,false,0.25f);
		}
		
		public void Sound5(){
			SoundScript.PlaySound(5,false,0.15f);
		}
		
		public void Sound6(){
			SoundScript.PlaySound(6,false,0.25f);
		}
		
		public void Sound7(){
			SoundScript.PlaySound(7,false,0.15f);
		}
		
		public void Sound8(){
			SoundScript.PlaySound(8,false,0.25f);
		}
		
		public void Sound9(){
			SoundScript.PlaySound(9,false,0.25f);
		}

		public void Sound11(){
			SoundScript.PlaySound(11,false,0.15f);
		}

		public void Sound12(){
			SoundScript.PlaySound(12,false,0.15f);
		}

		public void Sound13(){
			SoundScript.PlaySound(13,false,0.15f);
		}


/// Plus

	void InstantiateS(){
		// Each Instantiate helper builds a matching floor and sky pair; Reset removes them by the
		// Map, PlaneX and Sky tags only if the prefabs carry those tags.
		Instantiate (PlaneS);
		Instantiate (SkyS);
	}
	void InstantiateM(){
		Instantiate (PlaneM);
		Instantiate (SkyM);
	}
	void InstantiateML(){
		Instantiate (PlaneML);
		Instantiate (SkyML);
	}
/// <summary>
/// Levels 1–10 place the ten small layouts at their prefab positions with no extra coins, so their
/// coins come from the prefabs themselves.
/// </summary>
void Plus01(){
	Instantiate (S01);
}
void Plus02(){
	Instantiate (S02);
}
void Plus03(){
	Instantiate (S03);
}
void Plus04(){
	Instantiate (S04);
}
void Plus05(){
	Instantiate (S05);
}
void Plus06(){
	Instantiate (S06);
}
void Plus07(){
	Instantiate (S07);
}
void Plus08(){
	Instantiate (S08);
}
void Plus09(){
	Instantiate (S09);
}
void Plus10(){
	Instantiate (S10);
}

/// 11 ~ 20

void Plus11(){
	// Levels 11–20 reuse S01–S10 turned 180° about Y and moved to (−16, 0, 10), so a prefab point
	// (x, y, z) lands at (−16 − x, y, 10 − z); for example (−1.5, 0, 0.5) ends at (−14.5, 0, 9.5).
	// One Coin2 is added at a position that depends on the map flag.
	Instantiate (S01, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
	Instantiate (Coin2, new Vector3(-9.5f,0f,4.5f), Quaternion.identity);		
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-4.5f,0f,0.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-4.5f,0f,0.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,8.5f), Quaternion.identity);
	}
void Plus12(){
	Instantiate (S02, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-10.5f,0f,7.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-4.5f,0f,1.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-10.5f,0f,7.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,9.5f), Quaternion.identity);
	}
void Plus13(){
	Instantiate (S03, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,4.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-10.5f,0f,2.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,4.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-7.5f,0f,2.5f), Quaternion.identity);
	}
void Plus14(){
	Instantiate (S04, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,1.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,1.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,1.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,1.5f), Quaternion.identity);
	}
void Plus15(){
	Instantiate (S05, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-7.5f,0f,9.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-9.5f,0f,1.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-7.5f,0f,9.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-7.5f,0f,9.5f), Quaternion.identity);
	}
void Plus16(){
	Instantiate (S06, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,1.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,1.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,1.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-2.5f,0f,9.5f), Quaternion.identity);
	}
void Plus17(){
	Instantiate (S07, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,4.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,3.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,4.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-5.5f,0f,9.5f), Quaternion.identity);
	}
void Plus18(){
	Instantiate (S08, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-13.5f,0f,5.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-13.5f,0f,5.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-13.5f,0f,5.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-13.5f,0f,5.5f), Quaternion.identity);
	}
void Plus19(){
	Instantiate (S09, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-2.5f,0f,2.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
	}
void Plus20(){
	Instantiate (S10, new Vector3(-16, 0, 10),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-15.5f,0f,9.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-15.5f,0f,9.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-15.5f,0f,9.5f), Quaternion.identity);
	}

////21 ~ 30

void Plus21(){
	// Levels 21–29 place the medium layouts M01–M09 unchanged; level 30 uses ML1 the same way.
	Instantiate (M01);
}
void Plus22(){
	Instantiate (M02);
}

void Plus23(){
	Instantiate (M03);
}
void Plus24(){
	Instantiate (M04);
}
void Plus25(){
	Instantiate (M05);
}
void Plus26(){
	Instantiate (M06);
}
void Plus27(){
	Instantiate (M07);
}
void Plus28(){
	Instantiate (M08);
}
void Plus29(){
	Instantiate (M09);
}
void Plus30(){
	Instantiate (ML1);
}

/// 31 ~ 40
void Plus31(){
	// Levels 31–39 reuse M01–M09 turned 180° and moved to (−20, 0, 12), so (x, y, z) lands at (−20
	// − x, y, 12 − z); for example (−1.5, 0, 0.5) becomes (−18.5, 0, 11.5). Each adds one Coin2.
	Instantiate (M01, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));

	// On Map1 this level also places a FakeCoin and a PlaneX; the coin count in LevelSetting reads
	// only the Coin, Coin2 and Coin3 tags.
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-13.5f,0f,3.5f), Quaternion.identity);
		Instantiate (FakeCoin, new Vector3(-1.5f,0f,3.5f), Quaternion.identity);
		

		Instantiate (PlaneX, new Vector3(-14f, 0f, 3.5f),Quaternion.Euler(0,90,0));

			}
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-7.5f,0f,1.5f), Quaternion.identity);	
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-13.5f,0f,3.5f), Quaternion.identity);	
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,3.5f), Quaternion.identity);	

	}
void Plus32(){
	Instantiate (M02, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-14.5f,0f,2.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-14.5f,0f,2.5f), Quaternion.identity);				
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-14.5f,0f,2.5f), Quaternion.identity);				
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-9.5f,0f,8.5f), Quaternion.identity);				
	}
void Plus33(){
	Instantiate (M03, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);	
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);	
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,9.5f), Quaternion.identity);	
	}
void Plus34(){
	Instantiate (M04, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);	
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,9.5f), Quaternion.identity);
	}
void Plus35(){
	Instantiate (M05, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,6.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,0.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-10.5f,0f,5.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,6.5f), Quaternion.identity);
	}
void Plus36(){
	Instantiate (M06, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,10.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-5.5f,0f,0.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,10.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-18.5f,0f,5.5f), Quaternion.identity);
	}
void Plus37(){
	Instantiate (M07, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-18.5f,0f,2.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,2.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-9.5f,0f,4.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,0.5f), Quaternion.identity);
	}
void Plus38(){
	Instantiate (M08, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,3.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,3.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-8.5f,0f,3.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,2.5f), Quaternion.identity);
	}
void Plus39(){
	Instantiate (M09, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,1.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,1.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,1.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-3.5f,0f,1.5f), Quaternion.identity);
	}
void Plus40(){
	// Level 40 turns ML1 about Y and places it at (−24, 0, 16), so (x, y, z) lands at (−24 − x, y,
	// 16 − z).
	Instantiate (ML1, new Vector3(-24, 0, 16),Quaternion.Euler(0,180,0));
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,1.5f), Quaternion.identity);
	if(Map2 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,11.5f), Quaternion.identity);
	if(Map3 == true)
		Instantiate (Coin2, new Vector3(-1.5f,0f,4.5f), Quaternion.identity);
	if(Map4 == true)
		Instantiate (Coin2, new Vector3(-18.5f,0f,9.5f), Quaternion.identity);
	}

////

/// 41 ~ 50

void Plus41(){
	// Levels 41–49 return to the unrotated medium layouts, each with one extra Coin2 chosen per
	// map; level 50 does the same with ML2.
	Instantiate (M01);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-18.5f,0f,8.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-18.5f,0f,8.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-18.5f,0f,8.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-18.5f,0f,8.5f), Quaternion.identity);
	}
void Plus42(){
	Instantiate (M02);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-16.5f,0f,5.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-8.5f,0f,7.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-3.5f,0f,0.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-16.5f,0f,5.5f), Quaternion.identity);	}
void Plus43(){
	Instantiate (M03);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-11.5f,0f,5.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-13.5f,0f,8.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-11.5f,0f,5.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-16.5f,0f,4.5f), Quaternion.identity);
	}
void Plus44(){
	Instantiate (M04);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-9.5f,0f,4.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-13.5f,0f,1.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-17.5f,0f,2.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-9.5f,0f,4.5f), Quaternion.identity);
	}
void Plus45(){
	Instantiate (M05);
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-7.5f,0f,9.5f), Quaternion.identity);
		// Map1 adds a FakeCoin and a PlaneX here, and Map4 a FakeCoin without a PlaneX.
		Instantiate (FakeCoin, new Vector3(-15.5f,0f,2.5f), Quaternion.identity);

		Instantiate (PlaneX, new Vector3(-15f, 0f, 1.5f),Quaternion.Euler(0,90,0));

	}
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-14.5f,0f,11.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-7.5f,0f,9.5f), Quaternion.identity);
		if(Map4 == true){
			Instantiate (Coin2, new Vector3(-13.5f,0f,8.5f), Quaternion.identity);
			Instantiate (FakeCoin, new Vector3(-9.5f,0f,3.5f), Quaternion.identity);
		
	}
	}
void Plus46(){
	Instantiate (M06);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,4.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-15.5f,0f,11.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-6.5f,0f,4.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-6.5f,0f,4.5f), Quaternion.identity);	}
void Plus47(){
	Instantiate (M07);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-6.5f,0f,2.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-11.5f,0f,9.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-6.5f,0f,2.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-6.5f,0f,2.5f), Quaternion.identity);	}
void Plus48(){
	Instantiate (M08);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-12.5f,0f,9.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-12.5f,0f,9.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-12.5f,0f,9.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-12.5f,0f,9.5f), Quaternion.identity);
	}
void Plus49(){
	Instantiate (M09);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-9.5f,0f,5.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-17.5f,0f,10.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-9.5f,0f,5.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-7.5f,0f,2.5f), Quaternion.identity);
	}
void Plus50(){
	Instantiate (ML2);
	if(Map1 == true)
		Instantiate (Coin2, new Vector3(-17.5f,0f,5.5f), Quaternion.identity);
		if(Map2 == true)
			Instantiate (Coin2, new Vector3(-4.5f,0f,2.5f), Quaternion.identity);
		if(Map3 == true)
			Instantiate (Coin2, new Vector3(-11.5f,0f,2.5f), Quaternion.identity);
		if(Map4 == true)
			Instantiate (Coin2, new Vector3(-17.5f,0f,5.5f), Quaternion.identity);
	}

/// 51 ~ 60
void Plus51(){
	// Levels 51–59 use the rotated placement at (−20, 0, 12) again and add both a Coin2 and a
	// Coin3 per map, the most extra coins of any level range.
	Instantiate (M01, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));

	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-9.5f,0f,6.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-1.5f,0f,1.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,10.5f), Quaternion.identity);
	}

	}
void Plus52(){
	Instantiate (M02, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));

	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-4.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-17.5f,0f,11.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-15.5f,0f,4.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,4.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-4.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-17.5f,0f,5.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-4.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-17.5f,0f,11.5f), Quaternion.identity);
	}

	}
void Plus53(){
	Instantiate (M03, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-7.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,9.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-2.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-11.5f,0f,11.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-7.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,9.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-7.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,9.5f), Quaternion.identity);
	}

}
void Plus54(){
	Instantiate (M04, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-4.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,8.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-9.5f,0f,5.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,8.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-3.5f,0f,3.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,11.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-4.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-13.5f,0f,8.5f), Quaternion.identity);
	}

	}

void Plus55(){
	Instantiate (M05, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-12.5f,0f,2.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-12.5f,0f,2.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-0.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,5.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-12.5f,0f,2.5f), Quaternion.identity);
	}


	}
void Plus56(){
	Instantiate (M06, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-10.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,6.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-3.5f,0f,6.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-6.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-2.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-10.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-15.5f,0f,6.5f), Quaternion.identity);
	}

	}

void Plus57(){
	Instantiate (M07, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-7.5f,0f,5.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-16.5f,0f,7.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,9.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-16.5f,0f,7.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-7.5f,0f,5.5f), Quaternion.identity);
	}

	}
void Plus58(){
	Instantiate (M08, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-16.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-18.5f,0f,1.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-4.5f,0f,9.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-16.5f,0f,10.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-3.5f,0f,2.5f), Quaternion.identity);
	}

	}
void Plus59(){
	Instantiate (M09, new Vector3(-20, 0, 12),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,4.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,4.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,4.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-1.5f,0f,0.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-10.5f,0f,4.5f), Quaternion.identity);
	}

	}
void Plus60(){
	// The last level turns ML2 about Y at (−24, 0, 16) and adds a Coin2 and a Coin3 chosen by the
	// map flag.
	Instantiate (ML2, new Vector3(-24, 0, 16),Quaternion.Euler(0,180,0));
	if(Map1 == true){
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-18.5f,0f,1.5f), Quaternion.identity);
	}

	if(Map2 == true){
		Instantiate (Coin2, new Vector3(-8.5f,0f,6.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-23.5f,0f,10.5f), Quaternion.identity);
	}

	if(Map3 == true){
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-18.5f,0f,1.5f), Quaternion.identity);
	}

	if(Map4 == true){
		Instantiate (Coin2, new Vector3(-6.5f,0f,9.5f), Quaternion.identity);
		Instantiate (Coin3, new Vector3(-18.5f,0f,1.5f), Quaternion.identity);
	}

	}
}
