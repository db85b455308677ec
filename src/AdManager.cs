/*
 * Each frame, this shows or hides a bottom banner ad based on GameManager's onGUI and NowLoading
 * flags and the static GameManager.AdTemp. It also turns taps on ButtonId colliders into closing
 * AdCountPack or opening a link. Once ScoreManager's ClearCount reaches 2, it picks one of seven
 * loading-screen promos for each loading phase. Start must run before Update, because it finds the
 * three manager objects by name, sets the shader and link strings, and creates the banner hidden.
 * The AdLoadingPlus methods set the texture shown on AdLoaidngTexture and AdLoadingLink together,
 * so the promo on screen matches the link that an AdLoadingLink tap opens.
 */
using UnityEngine;

public class AdManager : MonoBehaviour
{
 	private GameObject _GameManager;
	private GameObject _ScoreManager;
	private GameObject _StaticManager;
	
	public GameObject AdCountPack;

	private string AdCountLink;
	/// <summary>
	/// Stays null until an AdLoadingPlus method runs, so a tap on AdLoadingLink before any promo is
	/// picked opens nothing.
	/// </summary>
	private string AdLoadingLink;
	public GameObject AdLoaidngTexture;
	
	/// <summary>
	/// Paired by number with AdLoading1 to AdLoading7: AdLoadingPlusN shows AdLoadingN and stores
	/// LoadingN as the link.
	/// </summary>
	private string Loading1;
	private string Loading2;
	private string Loading3;
	private string Loading4;
	private string Loading5;
	private string Loading6;
	private string Loading7;
	
	public Texture2D AdCountTxt;
	
	public Texture2D AdLoading1;
	public Texture2D AdLoading2;
	public Texture2D AdLoading3;
	public Texture2D AdLoading4;
	public Texture2D AdLoading5;
	public Texture2D AdLoading6;
	public Texture2D AdLoading7;
	
	public Shader shader1;

	
	
	public ButtonId ButtonPressed;
    private RaycastHit hit;
	
	/// <summary>
	/// Latch that allows only one promo pick per loading phase; Update clears it after a pick and
	/// sets it again once NowLoading is false.
	/// </summary>
	public bool RandomRange = true;
	
	
    // Use this for initialization
    void Start ()
	
	
    {
	  _GameManager = GameObject.Find("_GameManager");
	  _ScoreManager = GameObject.Find("_ScoreManager");
	  _StaticManager = GameObject.Find("_StaticManager");
	  
	  // Replaces any shader assigned in the Inspector; every AdLoadingPlus method puts this shader
	  // on the promo material.
	  shader1 = Shader.Find("Mobile/Particles/Alpha Blended");
	  
	  AdCountLink = "ll";
	  
	  
      Loading1 = "https://play.google.com/store/apps/details?id=com.gartato.CandyFalling";
	  Loading2 = "https://play.google.com/store/search?q=galrara%20defender&c=apps";
	  Loading3 = "https://play.google.com/store/search?q=galrara%20smiley%20flappy&c=apps";
	  Loading4 = "https://play.google.com/store/search?q=galrara%20maze&c=apps";
      Loading5 = "https://play.google.com/store/apps/details?id=com.gartato.PoopPoo";
      Loading6 = "https://play.google.com/store/apps/details?id=com.gartato.SmasherZombie";
      Loading7 = "https://play.google.com/store/apps/details?id=com.gartato.ZombiePlanet";


	  
      AdMobAndroid.init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

	  // The banner is hidden right after it is created, so nothing shows until Update decides
	  // otherwise.
	  AdMobAndroid.createBanner(AdMobAndroidAd.BANNER, AdMobAdPlacement.BottomCenter);
      AdMobAndroid.hideBanner(true);
    }
	
	
    // Update is called once per frame
    void Update()
	
    {
	  // While onGUI is true the banner is hidden during loading and shown otherwise; while onGUI
	  // is false, GameManager.AdTemp alone decides.
	  if(_GameManager.GetComponent<GameManager>().onGUI == true)
	  {
	    if(_GameManager.GetComponent<GameManager>().NowLoading == true)
	    {
		  AdMobAndroid.hideBanner(true);
	    }
	    else if(_GameManager.GetComponent<GameManager>().NowLoading == false)
	    {
		  AdMobAndroid.hideBanner(false);
	    }
      }

	  if(_GameManager.GetComponent<GameManager>().onGUI == false)
	  {
	    if(GameManager.AdTemp == true)
		{
		  AdMobAndroid.hideBanner(false);
	    }
	    else if(GameManager.AdTemp == false)
	    {
		  AdMobAndroid.hideBanner(true);
		}
      }
	  
	  
	  
	  
	  // A left click or touch is ray-cast into the scene; only a hit collider carrying a ButtonId
	  // counts, and its id string selects the action.
	  if(Input.GetMouseButtonDown(0))
	  {
	    var ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition); 
		
	    if (Physics.Raycast(ray, out hit))
		{
          if(hit.collider.gameObject.GetComponent<ButtonId>())
          {
		    ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>();


            if(ButtonPressed.id ==  "AdCountExit")
            {
			  // Deactivates the whole AdCountPack hierarchy, children included.
			  AdCountPack.gameObject.SetActiveRecursively(false);
		    }
		    if(ButtonPressed.id == "AdCountLink")
		    {
			  Application.OpenURL(AdCountLink);
		    }

		    if(ButtonPressed.id == "AdLoadingLink" && AdLoadingLink != null)
		    {
			  Application.OpenURL(AdLoadingLink);
		    }
          }
		}
      }
	  
	  
	  
	  
	  
	  // Promos start only after two or more clears. The integer Random.Range excludes its upper
	  // bound, so (1, 8) yields 1 through 7, one per AdLoadingPlus method; for example, a roll of
	  // 4 shows AdLoading4 and links to Loading4.
	  if(_ScoreManager.GetComponent<ScoreManager>().ClearCount >= 2)
	  {
	    if(_GameManager.GetComponent<GameManager>().NowLoading == true)
	    {
	      if(RandomRange == true)
	      {
		    var AdLoadingRange = Random.Range(1, 8);
		    
		    if(AdLoadingRange == 1)
			AdLoadingPlus1();
			
		    if(AdLoadingRange == 2)
			AdLoadingPlus2();
			
			if(AdLoadingRange == 3)
			AdLoadingPlus3();
			
		    if(AdLoadingRange == 4)
			AdLoadingPlus4();
			
			if(AdLoadingRange == 5)
			AdLoadingPlus5();
			
		    if(AdLoadingRange == 6)
			AdLoadingPlus6();
			
			if(AdLoadingRange == 7)
			AdLoadingPlus7();
			
		    RandomRange = false;
		  }
	    }
		else if(_GameManager.GetComponent<GameManager>().NowLoading == false)
		{
	      RandomRange = true;
		}
	  }
      
	  
	}
	
	
	
	
	
    /// <summary>
    /// Sets the texture and shader on AdLoaidngTexture's material and stores the matching link; the
    /// other six methods differ only in index.
    /// </summary>
    void AdLoadingPlus1()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading1;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading1;
	}
	
    void AdLoadingPlus2()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading2;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading2;
	}
	
    void AdLoadingPlus3()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading3;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading3;
	}
	
    void AdLoadingPlus4()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading4;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading4;
	}
	
    void AdLoadingPlus5()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading5;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading5;
	}
	
    void AdLoadingPlus6()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading6;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading6;
	}
	
    void AdLoadingPlus7()
    {
      AdLoaidngTexture.renderer.material.mainTexture  = AdLoading7;
	  AdLoaidngTexture.renderer.material.shader  = shader1;
      AdLoadingLink = Loading7;
	}
}
