/*
 * Reads keyboard input each frame into public pressed-state flags and drives the inventory, but
 * only after a short start-up delay unlocks input. Update first advances that delay. The condition
 * for unlocking depends on whether this is a demo build, whether it runs in the editor with titles
 * on or off, and whether GlobalData's first checkpoint has started. Most of these paths also hand
 * control to the CharacterMotor. Once unlocked, it derives AreWeWalking from the
 * CharacterController's speed, which FootFallSoundProcessor reads for step sounds and distance. It
 * then sets each key flag on press and clears it on release, and uses the inventory keys to show
 * or hide the Inventory found in Start and step its SelectIndex.
 */
using UnityEngine;

public class InGameKeys : MonoBehaviour
{
    // state
    public bool CanEscapeBeActivated;
    public bool Space_Pressed;
    /// <summary>
    /// Each Key_ flag is true from the frame its key goes down until the frame it goes up; key
    /// codes come from GlobalData, except for the arrow keys.
    /// </summary>
    public bool Key_Compass_Pressed;
    public bool Key_ObjectInformation_Pressed;
    public bool Key_Inventory_Pressed;
    public bool Key_InventoryLeft_Pressed;
    public bool Key_InventoryRight_Pressed;
    public bool Key_Journal_Pressed;
    public bool Key_RightArrow_Pressed;
    public bool Key_LeftArrow_Pressed;
    public bool Key_StrafeRight_Pressed;
    public bool Key_StrafeLeft_Pressed;
    public bool Key_Forwards_Pressed;
    public bool Key_Backwards_Pressed;
    public bool AreWeWalking;
    /// <summary>
    /// Squared speed of the CharacterController, not the speed itself; AreWeWalking compares it
    /// with 0.07, which is about 0.26 units per second.
    /// </summary>
    public float Velocity;

    // objects    
    private InGameJoypad _inGameJoypadScript;
    public GameObject LampGO;
    public FadeGuiTexture_Bool _fadeInventoryLabel;

    // light
    public Light BulbLight;
    private LightFlicker _flashLightFlickerScript;

    /// <summary>
    /// True means the inventory is hidden: it starts true, and the first inventory key release
    /// flips it to false and shows the list.
    /// </summary>
    public  bool _inventoryShow = true;
    private Inventory _inventoryScript;
    
    /// <summary>
    /// Shared by the left and right inventory keys, so holding one stops the other from moving the
    /// highlight until the first is released.
    /// </summary>
    private bool _moveInventoryHighlight;
  
    public GameObject PlayerGO;
    private CharacterController _controller;
    public CharacterMotor CharacterMotorScript;
    /// <summary>
    /// Stays true until the start-up delay has elapsed; while it is true, Update keeps accumulating
    /// timer.
    /// </summary>
    private bool _checkBugAgain = true;
    /// <summary>
    /// Gate for all input reading in Update; it is set once the delay ends and never cleared here.
    /// </summary>
    private bool _loadingBugWorkaround;
    /// <summary>
    /// Seconds accumulated toward the 0.5 second start-up delay; it only advances on frames where
    /// the current branch's condition holds.
    /// </summary>
    private float timer;
    
    ////////////////////////////////////////////////////////////////
	// Awake ///////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////
    void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        // Update uses _inventoryScript and _controller every frame once input is unlocked, so both
        // are fetched once here.
        _inventoryScript = GameObject.Find("__Player Logic").GetComponent<Inventory>();

        // Player Controller
        _controller = PlayerGO.GetComponent<CharacterController>();
        
        // state
        CanEscapeBeActivated = true;
        Space_Pressed = false;
        Key_ObjectInformation_Pressed = false;
        Key_Inventory_Pressed = false;
        Key_InventoryLeft_Pressed = false;
        Key_InventoryRight_Pressed = false;
        Key_Compass_Pressed = false;
        Key_Journal_Pressed = false;
        Key_RightArrow_Pressed = false;
        Key_LeftArrow_Pressed = false;
        Key_StrafeRight_Pressed = false;
        Key_StrafeLeft_Pressed = false;
        Key_Forwards_Pressed = false;
        Key_Backwards_Pressed = false;
        AreWeWalking = false;
    }

    // Update is called once per frame
    void Update()
    {
        // In demo builds the delay always runs: after 0.5 seconds of frames, input unlocks and the
        // CharacterMotor gets control.
        if (GlobalData.Instance.ThisBuildIsADemo)
        {
            if (_checkBugAgain)
            {
                timer += Time.deltaTime;
                if (timer >= .5f)
                {
                    _checkBugAgain = false;
                    _loadingBugWorkaround = true;
                    CharacterMotorScript.canControl = true;
                }
            }
        }
        
        // Changes so that key presses aren't read until timer has passed and level is loaded - this is a patch for a weird bug
        else if ( _checkBugAgain )
        {
            // Looked up every frame until the delay finishes, because this branch keeps running
            // while _checkBugAgain is true.
            GameSettings GameSettingsScript = GameObject.Find("__Game Logic").GetComponent<GameSettings>();
            
            if (GameSettingsScript.RunningInEditor)
            {
                // In the editor the timer only advances while titles are off, so input stays
                // locked for as long as ShowTitles is on.
                if ( !GameSettingsScript.ShowTitles )
                {
                    timer += Time.deltaTime;
                    if (timer >= .5f)
                    {
                        _checkBugAgain = false;
                        _loadingBugWorkaround = true;
                        CharacterMotorScript.canControl = true;
                    }
                }
            }
            else
            {
                // Outside the editor the timer always runs; once the first checkpoint has started,
                // input unlocks without setting canControl, which is left as it is.
                if ( GlobalData.Instance.CheckPoint0_Started)
                {
                    timer += Time.deltaTime;
                    if (timer >= .5f)
                    {
                        _checkBugAgain = false;
                        _loadingBugWorkaround = true;
                    }
                }
                else
                {
                    timer += Time.deltaTime;
                    if (timer >= .5f)
                    {
                        _checkBugAgain = false;
                        _loadingBugWorkaround = true;
                        CharacterMotorScript.canControl = true;
                    }
                }
            }
        }

        if (_loadingBugWorkaround)
        {
            // Velocity
            Velocity = _controller.velocity.sqrMagnitude;
            // Example: a velocity of (0.2, 0, 0.2) gives 0.08, so walking; a velocity of (0.1, 0,
            // 0.2) gives 0.05, so not walking.
            AreWeWalking = Velocity >= 0.07f;

            // KEYS ////////////////////////////////////
            // KEY DOWN
            if (Input.GetKeyDown(GlobalData.Instance.Key_Forward))
            {                                                                                                                                                                   
                Key_Forwards_Pressed = true;
                // CanEscapeBeActivated follows only the most recent press or release among the
                // movement, examine, compass and arrow keys, so releasing one key while another is
                // held sets it true.
                CanEscapeBeActivated = false;
            }
            
            // KEY UP
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Forward))
            {
                Key_Forwards_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // BACK KEY DOWN
            if (Input.GetKeyDown(GlobalData.Instance.Key_Back))
            {
                Key_Backwards_Pressed = true;
                CanEscapeBeActivated = false;
            }
            
            // BACK KEY UP
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Back))
            {
                Key_Backwards_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // STRAFE RIGHT
            if (Input.GetKeyDown(GlobalData.Instance.Key_Strafe_Right))
            {
                Key_StrafeRight_Pressed = true;
                CanEscapeBeActivated = false;
            }
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Strafe_Right))
            {
                Key_StrafeRight_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // STRAFE LEFT
            if (Input.GetKeyDown(GlobalData.Instance.Key_Strafe_Left))
            {
                Key_StrafeLeft_Pressed = true;
                CanEscapeBeActivated = false;
            }
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Strafe_Left))
            {
                Key_StrafeLeft_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // EXAMINE KEY DOWN
            if (Input.GetKeyDown(GlobalData.Instance.Key_ObjectInformation))
            {
                Key_ObjectInformation_Pressed = true;
                CanEscapeBeActivated = false;
            }
            
            // EXAMINE KEY UP
            else if (Input.GetKeyUp(GlobalData.Instance.Key_ObjectInformation))
            {
                Key_ObjectInformation_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // COMPASS KEY DOWN
            if (Input.GetKeyDown(GlobalData.Instance.Key_Compass))
            {
                Key_Compass_Pressed = true;
                CanEscapeBeActivated = false;
            }
            
            // COMPASS KEY UP
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Compass))
            {
                Key_Compass_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // INVENTORY VERTICAL SHOW HIDE KEY-----
            if (Input.GetKeyUp(GlobalData.Instance.Key_Inventory))
            {
                // Acts on key release, once per press; the list is reset before counting, so with
                // no items nothing toggles.
                _inventoryScript.ResetInventoryList();
                if ( _inventoryScript.GetTotalItemsNumber() != 0 )      
                {
                    // The two checks below test opposite values of the flipped flag, so exactly
                    // one runs: either show the list and highlight the current item, or hide it.
                    _inventoryShow = !_inventoryShow;
                    if ( !_inventoryShow )
                    {
                        _inventoryScript.ShowInventoryBool = true;
                        _inventoryScript.ShowInventory();
                        _inventoryScript.HighlightItem(_inventoryScript.SelectIndex);
                    }
                    if ( _inventoryShow )
                    {
                        _inventoryScript.ShowInventoryBool = false;
                        _inventoryScript.HideInventory();
                    }
                }
            }

            // INVENTORY RIGHT KEY -----
            if (Input.GetKeyDown(GlobalData.Instance.Key_Inventory_Right))
            {
                Key_InventoryRight_Pressed = true;
                
                if (!_moveInventoryHighlight)
                {
                    _moveInventoryHighlight = true;
                    
                    _inventoryScript.SelectIndex += 1;
                    
                    // Clamps to the last item: with 4 items, index 3 becomes 4 and is set back to
                    // 3. With no items it becomes -1.
                    if (_inventoryScript.SelectIndex > _inventoryScript.GetTotalItemsNumber() - 1)
                    {
                        _inventoryScript.SelectIndex = _inventoryScript.GetTotalItemsNumber() - 1;
                    }
                    _inventoryScript.HighlightItem(_inventoryScript.SelectIndex);
                }
            }
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Inventory_Right))
            {
                // Releasing either inventory key resets the inventory's open timer and frees
                // _moveInventoryHighlight for the next press.
                _inventoryScript.InventoryOpenTimer = 0;
                Key_InventoryRight_Pressed = false;
                _moveInventoryHighlight = false;
            }
            
            // INVENTORY LEFT KEY -----
            if (Input.GetKeyDown(GlobalData.Instance.Key_Inventory_Left))
            {
                Key_InventoryLeft_Pressed = true;
                
                if (!_moveInventoryHighlight)
                {
                    _moveInventoryHighlight = true;
                    
                    _inventoryScript.SelectIndex -= 1;
                    
                    // Stops at the first item, so Left on index 0 stays at 0.
                    if (_inventoryScript.SelectIndex < 0)
                    {
                        _inventoryScript.SelectIndex = 0;
                    }
                    _inventoryScript.HighlightItem(_inventoryScript.SelectIndex);
                }
            }
            else if (Input.GetKeyUp(GlobalData.Instance.Key_Inventory_Left))
            {
                _inventoryScript.InventoryOpenTimer = 0;
                Key_InventoryLeft_Pressed = false;
                _moveInventoryHighlight = false;
            }
			
    // ARROW KEYS ////////////////////////////////////                  
              
            // LEFT ARROW KEY DOWN -----
            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                // Arrow keys use fixed key codes instead of GlobalData bindings.
                Key_LeftArrow_Pressed = true;
                CanEscapeBeActivated = false;
            }          
            
            // LEFT ARROW KEY UP -----
            else if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Key_LeftArrow_Pressed = false;
                CanEscapeBeActivated = true;
            }
            
            // RIGHT ARROW KEY DOWN -----
            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                Key_RightArrow_Pressed = true;
                CanEscapeBeActivated = false;
            }
            
            // RIGHT ARROW KEY UP -----
            else if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Key_RightArrow_Pressed = false;
                CanEscapeBeActivated = true;
            }
        }
    }
}
