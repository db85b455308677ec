/*
 * Runs the in-game bomb and zoom items. While GameManager reports onGUI it shows their buttons and
 * shading, and it keeps the item stock in bc and zc, saved through PlayerPrefs. After an item is
 * used, a shading object covers its button until a once-per-second counter reaches its cooldown.
 * Each frame Update syncs the UI with onGUI, then advances and clears cooldowns, then handles a
 * click on a ButtonId collider. Using a bomb also sets StaticManager.SO to 1.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour
{

    // Character
    GameObject _GameManager;
    GameObject _StaticManager;

    // UI
    public bool Once = true;
    public GameObject ItemButtons;
    public GameObject BombShading;
    public GameObject ZoomShading;


    // Item
    public int bc;
    public int zc;
    public ButtonId ButtonPressed;
    RaycastHit hit;

    /// <summary>
    /// Time.time of the last cooldown tick; the next tick needs strictly more than one second since
    /// it.
    /// </summary>
    public float timeprev;
    /// <summary>
    /// Cooldown counters, both advanced once per tick; ChargeZ clears the zoom shading at 20 and
    /// ChargeB clears the bomb shading at 40.
    /// </summary>
    public int ChargeZ;
    public int ChargeB;


    void Start()
    {
        bc = 20;
        zc = 20;
        _GameManager = GameObject.Find("_GameManager");
        _StaticManager = GameObject.Find("_StaticManager");

        // These reads keep the 20 set above as the default, so a first run with no saved key
        // starts with 20 of each item.
        bc = PlayerPrefs.GetInt("bc", bc);
        zc = PlayerPrefs.GetInt("zc", zc);

    }



    void Update()
    {
        // UI 
        if (_GameManager.GetComponent<GameManager>().onGUI)
        {
            if (!_GameManager.GetComponent<GameManager>().NowLoading)
            {
                if (Once)
                {
                    // Starting at -1 instead of 0 adds one tick, so after entering the GUI the
                    // bomb shading lifts after 41 ticks and the zoom shading after 21.
                    ChargeB = -1;
                    ChargeZ = -1;

                    ItemButtons.gameObject.SetActiveRecursively(true);
                    BombShading.gameObject.SetActiveRecursively(true);
                    ZoomShading.gameObject.SetActiveRecursively(true);
                    // Clearing Once limits this setup to the first frame of each GUI period;
                    // leaving the GUI sets it again so the next entry repeats the setup.
                    Once = false;
                }

                if (Time.time - timeprev > 1)
                {
                    timeprev = Time.time;
                    ChargeZ++;
                    ChargeB++;
                }
            }
        }
        else if (!_GameManager.GetComponent<GameManager>().onGUI)
        {
            ChargeB = 0; ChargeZ = 0;
            ItemButtons.gameObject.SetActiveRecursively(false);
            BombShading.gameObject.SetActiveRecursively(false);
            ZoomShading.gameObject.SetActiveRecursively(false);
            Once = true;
        }




        // Item

        if (ChargeB == 40)
        {
            // Exact equality works because the counters only ever rise by one per tick or are
            // reset to 0 or -1.
            ChargeB = 0;
            BombShading.gameObject.SetActiveRecursively(false);
        }

        if (ChargeZ == 20)
        {
            ChargeZ = 0;
            ZoomShading.gameObject.SetActiveRecursively(false);
        }




        if (Input.GetMouseButtonDown(0))
        {
            Ray r = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hit))
            {
                if (hit.collider.gameObject.GetComponent<ButtonId>())
                {

                    ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>();
                    if (ButtonPressed.id == "Bomb")
                    {
                        if (bc >= 1)
                        {
                            // A press with no stock left does nothing; otherwise the count drops,
                            // that item's cooldown restarts from 0 and both counts are saved
                            // together.
                            bc -= 1;
                            ChargeB = 0;
                            _StaticManager.GetComponent<StaticManager>().SO = 1;
                            BombShading.gameObject.SetActiveRecursively(true);
                            SetInt();
                        }
                    }
                    if (ButtonPressed.id == "Zoom")
                    {
                        if (zc >= 1)
                        {
                            zc -= 1;
                            ChargeZ = 0;
                            ZoomShading.gameObject.SetActiveRecursively(true);
                            SetInt();
                        }
                    }
                }
            }
        }
    }

    void totGUI()
    {
    }

    void SetInt()
    {
        PlayerPrefs.SetInt("bc", bc);
        PlayerPrefs.SetInt("zc", zc);
    }
}
