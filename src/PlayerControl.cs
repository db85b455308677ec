/*
 * Moves the player object and updates its face texture and hurry-up cue from GameManager's static
 * lv and time. Each frame it copies GameManager.time into coincounter and finds the level band for
 * GameManager.lv. When time hits one of that band's exact thresholds, it raises or clears the
 * hurry-up state or swaps the PlayerEx texture. Movement comes either from device tilt, which
 * translates the transform when GameManager.SensorOn is set, or from held on-screen ButtonId
 * controls that push the rigidbody with camera-relative forces, weaker in HellMode. Coin triggers
 * count through GameManager only while coincounter is at least 1.
 */
using UnityEngine;


public class PlayerControl : MonoBehaviour
{
    GameObject _GameManager;
    public Vector3 movement;
    public ButtonId ButtonPressed;
    public GameObject PlayerEx;
    bool hurryup;
    /// <summary>
    /// Guard for the hurry-up sound; see HurryUpSetting.
    /// </summary>
    bool hurryset = true;
    public Texture2D PlayerEx1;
    public Texture2D PlayerEx2;
    public Texture2D PlayerEx3;

    /// <summary>
    /// Copy of GameManager.time, refreshed every Update; OnTriggerEnter zeroes it after a pickup,
    /// so no other coin counts until the next Update.
    /// </summary>
    public int coincounter;

    /// <summary>
    /// Scales the per-frame tilt step; a full tilt of length 1 moves about 7 units per second.
    /// </summary>
    float speed = 7f;

    RaycastHit hit;

    public static bool tatup;
    public static bool tatdown;
    public static bool tatleft;
    public static bool tatright;


    void Start()
    {
        _GameManager = GameObject.Find("_GameManager");
    }



    void Update()
    {
        coincounter = GameManager.time;

        // Thresholds by level: lv 1 to 29 raises hurry at 50, face 2 at 60 and face 3 at 70. Lv 31
        // to 39 and 41 to 49 use 70, 90 and 100; lv 51 to 59 use 80, 100 and 110. Lv 30 uses 100,
        // 120 and 130; lv 40, 50 and 60 use 130, 150 and 160. Hurry clears two units after it is
        // raised, face 1 is set at time 0, and levels outside 1 to 60 get none of this.
        if ((GameManager.lv >= 1) && (GameManager.lv < 30))
        {
            // These equality checks run every frame, so each fires on every frame in which time
            // holds that value, not just once; HurryUpSetting relies on its own flag to play its
            // sound once.
            if (GameManager.time == 50)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 52)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 60)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 70)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }


        if ((GameManager.lv >= 31) && (GameManager.lv < 40))
        {
            if (GameManager.time == 70)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 72)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 90)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 100)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }
        if ((GameManager.lv >= 41) && (GameManager.lv < 50))
        {
            if (GameManager.time == 70)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 72)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 90)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 100)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }
        if ((GameManager.lv >= 51) && (GameManager.lv < 60))
        {
            if (GameManager.time == 80)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 82)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 100)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 110)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }

        if (GameManager.lv == 30)
        {
            if (GameManager.time == 100)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 102)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 120)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 130)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }
        if (GameManager.lv == 40)
        {
            if (GameManager.time == 130)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 132)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 150)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 160)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }
        if (GameManager.lv == 50)
        {
            if (GameManager.time == 130)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 132)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 150)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 160)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }
        if (GameManager.lv == 60)
        {
            if (GameManager.time == 130)
            {
                HurryUpSetting();
            }
            if (GameManager.time == 132)
            {
                HurryUpReset();
            }

            if (GameManager.time == 0)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx1;
            }
            if (GameManager.time == 150)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx2;
            }
            if (GameManager.time == 160)
            {
                PlayerEx.renderer.material.mainTexture = PlayerEx3;
            }
        }

        // SensorOn chooses between tilt and the on-screen buttons; the two modes never run in the
        // same frame.
        if (GameManager.SensorOn)
        {

            // Tilt movement is frozen while a scene is loading and while time is below 1.
            if ((!_GameManager.GetComponent<GameManager>().NowLoading) && ((GameManager.time >= 1)))
            {
                // Device tilt maps onto the horizontal plane: accelerometer x drives local x and
                // accelerometer y drives local z, both negated.
                Vector3 dir = Vector3.zero;
                dir.x = -Input.acceleration.x;
                dir.z = -Input.acceleration.y;

                // Vectors longer than 1 are cut to unit length, so a hard shake moves no faster
                // than a full tilt; shorter ones keep their size for gentle control.
                if (dir.sqrMagnitude > 1)
                    dir.Normalize();
                // Example: acceleration x of 0.5 at 60 frames per second gives dir.x of about
                // -0.0083; times speed 7, Translate moves about -0.058 units along local x that
                // frame.
                dir *= Time.deltaTime;

                if (dir.x > 1)
                {
                    dir.x = 0.8F;
                }
                if (dir.y > 1)
                {
                    dir.y = 0.8F;
                }
                // Translate moves the transform directly in local space, bypassing the rigidbody
                // forces used by the button controls.
                transform.Translate(dir * speed);


                if (GameManager.time >= 1)
                {
                    // While tilt control is active the device is kept from sleeping; button mode
                    // returns to the system setting every frame.
                    Screen.sleepTimeout = SleepTimeout.NeverSleep;
                }
                else if (GameManager.time >= 0)
                {
                    Screen.sleepTimeout = SleepTimeout.SystemSetting;
                }
            }
        }
        else if (!GameManager.SensorOn)
        {
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
            // GetMouseButton is true on every frame the press is held, so force keeps being added
            // for as long as a control is pressed.
            if (Input.GetMouseButton(0))
            {
                Ray r = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(r, out hit))
                {
                    if (hit.collider.gameObject.GetComponent<ButtonId>())
                    {
                        ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>();
                        if (!_GameManager.GetComponent<GameManager>().HellMode)
                        {
                            if (ButtonPressed.id == "ControlUp")
                            {
                                // The camera's forward is flattened by zeroing y and
                                // renormalizing, so the push never depends on the camera's pitch.
                                // If the camera looked straight down, the flattened vector would
                                // be zero and no force would apply.
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.forward);
                                forward.y = 0f;
                                forward = forward.normalized;
                                // Normal-mode force sizes are 160 forward and back and 190 left
                                // and right; HellMode below uses 130 and 160.
                                Vector3 targetVelocity = forward * 160f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlDown")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.forward);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * -160f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlLeft")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.right);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * -190f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlRight")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.right);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * 190f;
                                rigidbody.AddForce(targetVelocity);
                            }
                        }
                        if (_GameManager.GetComponent<GameManager>().HellMode)
                        {
                            if (ButtonPressed.id == "ControlUp")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.forward);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * 130f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlDown")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.forward);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * -130f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlLeft")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.right);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * -160f;
                                rigidbody.AddForce(targetVelocity);
                            }
                            if (ButtonPressed.id == "ControlRight")
                            {
                                Vector3 forward = Camera.main.transform.TransformDirection(Vector3.right);
                                forward.y = 0f;
                                forward = forward.normalized;
                                Vector3 targetVelocity = forward * 160f;
                                rigidbody.AddForce(targetVelocity);
                            }
                        }

                    }
                }
            }
        }
    }

    /// <summary>
    /// Lets other code set face texture 1 outside the time thresholds above.
    /// </summary>
    public void Ex1()
    {
        PlayerEx.renderer.material.mainTexture = PlayerEx1;
    }
    /// <summary>
    /// Lets other code set face texture 3 directly.
    /// </summary>
    public void Ex3()
    {
        PlayerEx.renderer.material.mainTexture = PlayerEx3;
    }
    /// <summary>
    /// Raises GameManager's hurry-up state on every call unless a scene is loading. It plays Sound4
    /// only on the first call by this component, because hurryset starts true, is cleared here and
    /// is never set back to true in this class.
    /// </summary>
    void HurryUpSetting()
    {
        if (!_GameManager.GetComponent<GameManager>().NowLoading)
        {
            _GameManager.GetComponent<GameManager>().HurryupTrue();
            if (hurryset)
            {
                hurryup = true;
                hurryset = false;
            }
            else if (!hurryset)
            {
                hurryup = false;
            }
            if (hurryup)
            {
                _GameManager.GetComponent<GameManager>().Sound4();
            }
        }
    }
    /// <summary>
    /// Clears the hurry-up state; called two time units after each HurryUpSetting threshold.
    /// </summary>
    void HurryUpReset()
    {
        _GameManager.GetComponent<GameManager>().HurryupFalse();
    }



    /// <summary>
    /// A pickup needs coincounter of at least 1 and a tag of Coin, Coin2 or Coin3. The coin object
    /// is destroyed and further pickups are blocked until the next Update; GameManager then records
    /// the coin and plays Sound7.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if ((coincounter >= 1)&&(other.tag == "Coin" || other.tag == "Coin2" || other.tag == "Coin3"))
        {
            Destroy(other.gameObject);
            coincounter = 0;
            _GameManager.GetComponent<GameManager>().FoundCoin();
            _GameManager.GetComponent<GameManager>().Sound7();
        }
    }
    /// <summary>
    /// Keyboard or joystick alternative to the on-screen controls. The Vertical axis times 150
    /// pushes along the flattened camera forward and the Horizontal axis times 180 along the
    /// flattened camera right, both in one call.
    /// </summary>
    void ControlTest()
    {
        Vector3 forward = Camera.main.transform.TransformDirection(Vector3.forward);
        forward.y = 0f;
        forward = forward.normalized;

        Vector3 targetVelocity = forward * Input.GetAxis("Vertical");
        targetVelocity = targetVelocity * 150;
        rigidbody.AddForce(targetVelocity);


        Vector3 right = Camera.main.transform.TransformDirection(Vector3.right);
        right.y = 0f;
        right = right.normalized;

        Vector3 speedx = right * Input.GetAxis("Horizontal");

        speedx = speedx * 180;
        rigidbody.AddForce(speedx);
    }
}
