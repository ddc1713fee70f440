/*
 * Sets up the player's crosshair, the raycast layer mask and cached references to the scene's
 * puzzle and logic scripts. It also moves a collected item into the inventory view as a spinning
 * HUD disk, and runs the fixed per-frame order of interaction checks. Start must run first: Update
 * and ProcessCollection read the cached scripts, _screenCentre, layerMask and
 * _hudOffsetStartingXPos that it fills. Each frame, Update builds Ray from the camera and then
 * calls the collision, collection, description, dragging and handler routines, each gated by the
 * game state or by public flags. Other code can set those flags, such as IsPuzzleHandlerVisible,
 * _checkForHorizontalHandler and _checkForCircularHandler, to switch routines on or off.
 */
using System;
using UnityEngine;




public partial class RayCastingAndPicking : MonoBehaviour
{

    /// <summary>
    /// Source of the per-frame Ray in Update, cast either through the screen centre or through the
    /// mouse position.
    /// </summary>
    public Camera Camera;
    public Transform InventoryCameraTransform;
    /// <summary>
    /// Update enables and disables this crosshair each frame, and Start sets its colour to fully
    /// transparent white.
    /// </summary>
    public GUITexture GuiCrosshair;
    public Texture2D CrossTexture;
    public Texture2D InfoTexture;
    public Texture2D HandTexture;
    /// <summary>
    /// While true, Update skips both ProcessRayCollisions and
    /// ProcessObjectCollectionAndInterations. It starts false.
    /// </summary>
    public bool IsPuzzleHandlerVisible;
    public string EnglishText;
    public string IrishText;
    public string _puzzleHandleName;
    private Color _guiColor;
    /// <summary>
    /// Alpha for _guiColor. Start sets it to 0, so the crosshair colour begins invisible even when
    /// the texture is enabled.
    /// </summary>
    private float _transparency;
    /// <summary>
    /// X position of the first HUD disk. CalculateHUDObjectsStartPosition overwrites it by aspect
    /// ratio, and -5.5 stays if no ratio band matches.
    /// </summary>
    private float _hudOffsetStartingXPos = -5.5f;
    /// <summary>
    /// Spacing between HUD disks. The disk x is start + delta * item count, so with 3 items and the
    /// default start, x = -5.5 + 4.5 = -1.0.
    /// </summary>
    private float _hudOffsetDelta = 1.5f;
    /// <summary>
    /// These three positions are all set to (0.5, 0.5) in Start.
    /// </summary>
    private Vector2 _guiNewPos;
    private Vector2 _guiOldPos;
    private Vector2 _guiCurrentPos;
    public bool ShowCursorGUI;
    /// <summary>
    /// Copy of InventoryCameraTransform taken in Start. ProcessCollection parents collected items
    /// to it and places them relative to its position.
    /// </summary>
    private Transform _inventoryCameraTransform;

    /// <summary>
    /// When true, Update calls CheckForHorizontalHandler every frame. Start resets it to false.
    /// </summary>
    public bool _checkForHorizontalHandler;
    /// <summary>
    /// When true, Update calls CheckForCircularHandler and raises the circular HUD icon flag every
    /// frame. It also changes the crosshair test in Update.
    /// </summary>
    public bool _checkForCircularHandler;
    public bool SafeGuiOn;
    public GameObject HudDiskPrefab;
    public GameObject ObjHUDDescriptionPrefab;
    public GameObject HorizontalPuzzleHandlePrefab;
    private HorizontalHandler _horizontalPuzzleHandleLocalScript;
    public GameObject CircularPuzzleHandleLockPrefab;
    public GameObject CircularPuzzleHandleCogPrefab;
    private CirclularHandler _circlularHandlerLocalScript;
    public AudioSource PuzzleHandlerAudioSource;
    
    /// <summary>
    /// Gates ProcessObjectHUDDescriptions in Update. Start sets it to true.
    /// </summary>
    public bool CanWeExamineAnObject;

    public GameObject _foundObject;
    /// <summary>
    /// Start clears this to null.
    /// </summary>
    public GameObject _foundObjectOld;
    public GameObject PuzzleHandleInventoryObject;

//For fadeKeyboard overlay
    FadeKeyboardOverlay fko;

//Used to get screen centre position values for raycasts
    private Vector3 _screenCentre;
    /// <summary>
    /// Rebuilt at the top of every Update before any processing routine runs.
    /// </summary>
    public Ray Ray;
    public RaycastHit Hit;
    public float ItemCheckRateSecs = 1f;
    public float DistanceCheck = 1.9f;
    public float MoveToSpeed = 1f;
    public float CentreSpeed = 1f;
    /// <summary>
    /// Built in Start as a mask that excludes only layers 9 and 2.
    /// </summary>
    private int layerMask;

    private InGameStates _inGameStatesScript;
    public PlayerAnimations PlayerAnimationsScript;
    private Journal _journalScript;
    public LeaveThisIsland_NEW _leaveTheIslandText_NEW;
    public FadeTexture_Bool FadeTextureBoolScript;
    private WorldItems _worldItemsScript;
    public CharacterMotor CharacterMotorScript;
    public MouseLook MouseLook1;
    public MouseLook MouseLook2;
    private InGameKeys _inGameKeysScript;
    private InGameMouse _inGameMouseScript;
    private InGameJoypad _inGameJoypadScript;
    private Inventory _inventoryScript;
    private Puzzles _puzzles;
    private Bridge_A_Puzzle _bridgeAPuzzle;
    private Wood_Shed_Puzzle _woodShedPuzzle;
    private Generator_Puzzle _generatorPuzzle;
    private Generator_Puzzle2 _generatorPuzzle2;
    private Generator_Puzzle3 _generatorPuzzle3;
    private Generator_Puzzle4 _generatorPuzzle4;
    private Spinner_Puzzle _spinnerPuzzle;
    private Gramaphone_A_Puzzle _gramaphoneAPuzzleScript;
    private OverlookSculpture _overlookSculpturePuzzleScript;
    private SundialPuzzle _sundialPuzzleScript;
    private WalkingStickPuzzle _walkingStickPuzzleScript;
    private WoodenLift _woodenLiftScript;
    private Bridge2_Puzzle _bridge2PuzzleScript;
    private ElectricalBox1Puzzle _electricalBox1PuzzleScript;
    private PuzzleGatePuzzle _puzzleGatePuzzleScript;
    private WoodenGatePuzzle _woodGatePuzzleScript;
    private CaveDoor_Puzzle _caveDoorPuzzleScript;
    private CaveDoorMechanism _caveDoorMechanismScript;
    private HeatFan_Puzzle _heatFanPuzzleScript;
    private WellPuzzle _wellPuzzleScript;
    private CogPuzzle _cogPuzzleScript;
    private BrennansFollyPuzzle _brennansFollyPuzzleScript;
    private WellShallowGraveGate _wellShallowGraveGateScript;
    private TunnelBuildingPuzzle _tunnelBuildingPuzzleScript;
    private MetalBoxMechanism _metalBoxMechanismScript;
    private FinalBrennansFolly_Cutscene _finalBrennansFollyCutsceneScript;
  private FadeGuiTexture_Bool _fadeInventoryLabel;

    private InGameMusic _inGameMusicScript;
    public Shader _selfIllumBumpSpecShader;
    private Shader _bumpedSpecShader;
    private Shader _diffuseShader;

    // moves the object controlled by this script around
    SpringJoint springJoint;	
    // if true, the rigidbody of the held object will try to be at the center of mass. 
    public bool attachToCenterOfMass = false;


    public Collider Collider = new Collider ();
    public GameObject PuzzleFeedbackTextPrefab;
    public bool RigidBodyDraggingEnabled = true;
    public float spring = 50.0f;
    public float damper = 5.0f;
    // Add drag to the object so that it doesn't oscillate.
    // Given high drag the spring value does not matter too much.
    // Spring is more for an elastic/springy feel.
    public float drag = 10.0f;
    public float angularDrag = 5.0f;
    // Distance to hold the object
    // Determines the new position at which to add force during the Update() each frame,
    // by adding a point at distance along the Ray generated from the camera position and 
    // where the camera is pointing. Change this distance value to pull or push the object a certain distance.
    // Force is exerted to maintain the object at that distance.
    public float distance = 0.2f;
    public GameObject ThreeDObjectInfoTextPrefab;

//
// Start
void Start() 
{

    // Resets GUI and flag state, then caches components by scene object name. Finally it computes
    // the screen centre, the layer mask and the HUD start x. If any named object is absent,
    // GameObject.Find returns null and the chained GetComponent throws, so the rest of Start does
    // not run.
    _transparency=0f;
    _foundObjectOld = null; 

    // The three shaders are looked up by name once. ProcessCollection later assigns the
    // self-illuminated one to collected items.
    _selfIllumBumpSpecShader = Shader.Find ("Self-Illumin/Specular");
    _bumpedSpecShader = Shader.Find ("Bumped Specular");
    _diffuseShader = Shader.Find ("Diffuse");


    _guiOldPos.x=0.5f;
    _guiOldPos.y=0.5f;
    _guiCurrentPos.x=0.5f;
    _guiCurrentPos.y=0.5f;

    // White with alpha 0, so the crosshair starts invisible.
    _guiColor = new Color (1, 1, 1,_transparency); 
    GuiCrosshair.color = _guiColor;
    ShowCursorGUI = true;	
    IsPuzzleHandlerVisible = false;	
    _checkForHorizontalHandler = false;	
    _checkForCircularHandler = false;	
    // Cleared so that no puzzle handle is treated as selected at start.
    _puzzleHandleName = string.Empty; 
    _inventoryCameraTransform = InventoryCameraTransform;
    CanWeExamineAnObject = true;
    // Game-wide and player scripts come from two shared holder objects, "__Game Logic" and
    // "__Player Logic".
    _inGameStatesScript = GameObject.Find("__Game Logic").GetComponent<InGameStates>();
    _journalScript = GameObject.Find("__Player Logic").GetComponent<Journal>();
    _worldItemsScript = GameObject.Find("__Game Logic").GetComponent<WorldItems>();
    _inGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
    _inGameMouseScript = GameObject.Find("__Player Logic").GetComponent<InGameMouse>();
    _inGameJoypadScript = GameObject.Find("__Player Logic").GetComponent<InGameJoypad>();
    _inventoryScript = GameObject.Find("__Player Logic").GetComponent<Inventory>();
    
    // Each puzzle script is fetched from its own named object. The same object can host several
    // scripts, as OverlookPuzzle, CaveDoorPuzzle, WellPuzzle and BrennansFollyPuzzle do here.
    _bridgeAPuzzle = GameObject.Find("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>();
    _woodShedPuzzle = GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>();
    _generatorPuzzle = GameObject.Find("GeneratorPuzzle").GetComponent<Generator_Puzzle> ();  
    _generatorPuzzle2 = GameObject.Find("GeneratorPuzzle2").GetComponent<Generator_Puzzle2> ();  
    _generatorPuzzle3 = GameObject.Find("GeneratorPuzzle3").GetComponent<Generator_Puzzle3> ();  
    _generatorPuzzle4 = GameObject.Find("GeneratorPuzzle4").GetComponent<Generator_Puzzle4> ();  
    _spinnerPuzzle = GameObject.Find("SpinnerPuzzle").GetComponent<Spinner_Puzzle> ();  
    _gramaphoneAPuzzleScript = GameObject.Find("GramaphonePuzzle").GetComponent<Gramaphone_A_Puzzle> ();  
    _overlookSculpturePuzzleScript = GameObject.Find("OverlookPuzzle").GetComponent<OverlookSculpture> ();  
    _sundialPuzzleScript = GameObject.Find("OverlookPuzzle").GetComponent<SundialPuzzle> ();  
    _walkingStickPuzzleScript = GameObject.Find("WalkingStickPuzzle").GetComponent < WalkingStickPuzzle > ();
    _woodenLiftScript = GameObject.Find("Wooden_Lift_Carriage").GetComponent < WoodenLift > (); 
    _bridge2PuzzleScript = GameObject.Find("Bridge2Puzzle").GetComponent<Bridge2_Puzzle> ();  
    _electricalBox1PuzzleScript = GameObject.Find("ElectricBox1Puzzle").GetComponent<ElectricalBox1Puzzle> ();  
    _puzzleGatePuzzleScript = GameObject.Find("PuzzleGates").GetComponent<PuzzleGatePuzzle> ();  
    _woodGatePuzzleScript = GameObject.Find("WoodenGate1").GetComponent<WoodenGatePuzzle> ();  
    _caveDoorPuzzleScript = GameObject.Find("CaveDoorPuzzle").GetComponent<CaveDoor_Puzzle> (); 
    _caveDoorMechanismScript = GameObject.Find("CaveDoorPuzzle").GetComponent<CaveDoorMechanism>();
	_heatFanPuzzleScript = GameObject.Find("HeatFanPuzzle").GetComponent<HeatFan_Puzzle> ();
    _wellPuzzleScript = GameObject.Find("WellPuzzle").GetComponent<WellPuzzle> ();  
	_cogPuzzleScript = GameObject.Find("CogPuzzle").GetComponent<CogPuzzle> ();
    _brennansFollyPuzzleScript = GameObject.Find("BrennansFollyPuzzle").GetComponent<BrennansFollyPuzzle> (); 
    _wellShallowGraveGateScript = GameObject.Find("WellPuzzle").GetComponent<WellShallowGraveGate>();
    _tunnelBuildingPuzzleScript = UnityEngine.GameObject.Find("TunnelBuildingPuzzle").GetComponent<TunnelBuildingPuzzle> (); 
    _metalBoxMechanismScript = GameObject.Find("BrennansFollyPuzzle").GetComponent<MetalBoxMechanism>();
    _finalBrennansFollyCutsceneScript = GameObject.Find("FinalFlythrough_CutScene").GetComponent<FinalBrennansFolly_Cutscene>();
    _inGameMusicScript = GameObject.Find("__Audio Events").GetComponent<InGameMusic>(); 
    
    fko = GameObject.Find("KeyboardOverlay").GetComponent<FadeKeyboardOverlay>(); 


    // Computed once here in pixels. On a 1920x1080 screen it is (960, 540, 0). Update reuses it
    // for ScreenPointToRay when the right button is not held.
    _screenCentre.x= Screen.width / 2f; 
    _screenCentre.y= Screen.height / 2f; 
    _screenCentre.z= 0;


    // Bits 9 and 2 give 512 | 4 = 516. Inverting that yields a mask that hits every layer except
    // those two, and Unity's layer 2 is Ignore Raycast.
    layerMask = 1 << 9;  //Default layer
    layerMask = layerMask | (1 << 2);  // IgnoreRaycast Layer
    layerMask = ~layerMask; 

    // Must follow the Screen reads above because it also depends on the current resolution.
    CalculateHUDObjectsStartPosition();
}
    

//*****************************CalculateHUDObjectsStartPosition  ************************************
//
void CalculateHUDObjectsStartPosition()
{
    // Picks the HUD start x from the screen's width-to-height ratio. The five bands do not
    // overlap, so at most one assignment applies.
    int widthS;
    int heightS;
    float currentScreenRatio;

    widthS = Screen.width;
    heightS = Screen.height;

    // Both sides are cast to float, because integer division would give 1 for most landscape
    // screens. For example, 1920/1080 = 1.777 gives -5.5, 1280/800 = 1.6 gives -5.25 and 1024/768
    // = 1.333 gives -4.75.
    currentScreenRatio = (float)widthS / (float)heightS;

    // Ratios between bands, such as 1.7 or anything wider than 1.8, match nothing and keep the
    // current value.
    if(currentScreenRatio> 1.75f && currentScreenRatio < 1.8f)
    {
        _hudOffsetStartingXPos = -5.5f;
    }
    if(currentScreenRatio> 1.58f && currentScreenRatio < 1.65f)
    {
        _hudOffsetStartingXPos = -5.25f;
    }
    if(currentScreenRatio> 1.45f && currentScreenRatio < 1.53f)
    {
        _hudOffsetStartingXPos = -5f;
    }
    if(currentScreenRatio> 1.3f && currentScreenRatio < 1.4f)
    {
        _hudOffsetStartingXPos = -4.75f;
    }
    if(currentScreenRatio> 1.2f && currentScreenRatio < 1.28f)
    {
        _hudOffsetStartingXPos = -4.5f;
    }

}


//******************************ProcessCollection*************************************
//
public void ProcessCollection ( GameObject foundObject, Item itemscript)
{


    
    // Collects a world item. It marks the item, adds it to the inventory, hides it in the world,
    // re-parents and repositions it as a HUD disk, puts it on layer 12, and swaps its shader. The
    // Sextant and the six candles need special handling in every step, because their visible
    // meshes are separate objects.
    itemscript.Collected = true;

    _inventoryScript.AddItem(itemscript);
    // Untagging must happen before the highlightable array is rebuilt, or the collected item would
    // stay in ItemsHighlightable.
    foundObject.tag = "Untagged";
    _worldItemsScript.ItemsHighlightable = GameObject.FindGameObjectsWithTag("highlightable");

    // Start compensated for Sextant
            if (foundObject.name.Equals("Sextant"))
            { 
                GameObject.Find("Sextant Body").renderer.enabled = false;
                GameObject.Find("Sextant Pointer").renderer.enabled = false;

            }
            else if(foundObject.name.Equals("Candle1"))
            { 
                // Candles only hide their "CandleShaft" child, and only if it exists. A candle
                // without that child stays visible in this step.
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
                
            }
            else if(foundObject.name.Equals("Candle2"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
            }
            else if(foundObject.name.Equals("Candle3"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
            }
            else if(foundObject.name.Equals("Candle4"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
            }
            else if(foundObject.name.Equals("Candle5"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
            }
            else if(foundObject.name.Equals("Candle6"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = false;
                }
            }
            else
            {
                // All other items hide their own root renderer.
                foundObject.renderer.enabled = false; 
            }

            // The disk sits 5 units in front of and 2.25 below the inventory camera. Its x is set
            // absolutely, not relative to the camera.
            Vector3 invCamPos = _inventoryCameraTransform.position;
            Vector3 hudDiskPos = invCamPos;

            hudDiskPos.z += 5f;
            hudDiskPos.y -= 2.25f;
            // Read after AddItem above, so the count reflects the inventory including this item.
            // For example, a count of 2 with start -5.5 puts the disk at x = -2.5.
            int totalItems = _inventoryScript.GetTotalItemsNumber();
            hudDiskPos.x = _hudOffsetStartingXPos + (_hudOffsetDelta * totalItems);
            
  
            // The parent is set first, and then the world position is assigned, so the disk keeps
            // the computed world coordinates under its new parent.
            foundObject.transform.parent = _inventoryCameraTransform;
            foundObject.transform.position = hudDiskPos;

            // Enables the item's rotateobject component, which must be present on every
            // collectable object.
            foundObject.GetComponent<rotateobject>().enabled = true;

      
       // Start compensated for Sextant
        if (foundObject.name.Equals("Sextant"))
        { 
            // The same layer 12 assignment follows the same Sextant, candle and default split as
            // the hiding step.
            GameObject.Find("Sextant Body").layer =  12;
            GameObject.Find("Sextant Pointer").layer =  12;

        }
        else if(foundObject.name.Equals("Candle1"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
            
        }
        else if(foundObject.name.Equals("Candle2"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
        }
        else if(foundObject.name.Equals("Candle3"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
        }
        else if(foundObject.name.Equals("Candle4"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
        }
        else if(foundObject.name.Equals("Candle5"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
        }
        else if(foundObject.name.Equals("Candle6"))
        { 
            if(foundObject.transform.FindChild("CandleShaft"))
            {
                foundObject.transform.FindChild("CandleShaft").gameObject.layer =  12;
            }
        }
        else
        {
            foundObject.layer =  12;
        }


       
    //Make item visible again if "I" key held down is let go...
         
            if (_inventoryScript.ShowInventoryBool)
            {   
                 // Start compensated for Sextant
            if (foundObject.name.Equals("Sextant"))
            { 
                GameObject.Find("Sextant Body").renderer.enabled = true;
                GameObject.Find("Sextant Pointer").renderer.enabled = true;

            }
            else if(foundObject.name.Equals("Candle1"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
                
            }
            else if(foundObject.name.Equals("Candle2"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
            }
            else if(foundObject.name.Equals("Candle3"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
            }
            else if(foundObject.name.Equals("Candle4"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
            }
            else if(foundObject.name.Equals("Candle5"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
            }
            else if(foundObject.name.Equals("Candle6"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.enabled = true;
                }
            }
            else
            {
                foundObject.renderer.enabled = true;
            }
          
            }

              // Start compensated for Sextant
            if (foundObject.name.Equals("Sextant"))
            { 
                GameObject.Find("Sextant Body").renderer.material.shader = _selfIllumBumpSpecShader;
                GameObject.Find("Sextant Pointer").renderer.material.shader = _selfIllumBumpSpecShader;

            }
            else if(foundObject.name.Equals("Candle1"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader = _selfIllumBumpSpecShader;
                }
                
            }
            else if(foundObject.name.Equals("Candle2"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader = _selfIllumBumpSpecShader;
                }
            }
            else if(foundObject.name.Equals("Candle3"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader =_selfIllumBumpSpecShader;
                }
            }
            else if(foundObject.name.Equals("Candle4"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader =_selfIllumBumpSpecShader;
                }
            }
            else if(foundObject.name.Equals("Candle5"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader =_selfIllumBumpSpecShader;
                }
            }
            else if(foundObject.name.Equals("Candle6"))
            { 
                if(foundObject.transform.FindChild("CandleShaft"))
                {
                    foundObject.transform.FindChild("CandleShaft").renderer.material.shader = _selfIllumBumpSpecShader;
                }
            }
            else
            {
                foundObject.renderer.material.shader = _selfIllumBumpSpecShader;
            }

}

/// <summary>
/// Per-frame driver. It builds Ray, updates the crosshair, and then runs ray collisions,
/// collection, HUD descriptions, rigidbody dragging and puzzle-handler checks in that fixed order.
/// The first two are skipped while a puzzle handler is visible or the in-game menu is open.
/// </summary>
void Update() 
    {
            // Figure out what was hit...
        if(_inGameMouseScript.RButtonPressed == false)
        {
            // With the right button up, the ray goes through the screen centre cached in Start.
            Ray = Camera.ScreenPointToRay(_screenCentre);
        }
        else
        {
            // While the right button is held, the ray goes through the mouse, not the screen centre
            Ray = Camera.ScreenPointToRay(Input.mousePosition);
        }
        // When the circular handler is active and the menu is showing, the crosshair's enabled
        // state is left as it was rather than turned off.
        if(ShowCursorGUI)
        {
             if(!_checkForCircularHandler || (_checkForCircularHandler && _leaveTheIslandText_NEW.MenuShowing == false))
                GuiCrosshair.enabled = true;
        }
        else
        {
            GuiCrosshair.enabled = false;
        }
    

           // The same condition also gates the next call, so collision processing always runs
           // before collection within a frame.
           if(IsPuzzleHandlerVisible == false && _inGameStatesScript.CurrentGameState != InGameStates.GameState.INGAMEMENU)
           {
                ProcessRayCollisions ();
           }

        if(IsPuzzleHandlerVisible == false && _inGameStatesScript.CurrentGameState != InGameStates.GameState.INGAMEMENU)
        {
               ProcessObjectCollectionAndInterations();
        }

        // Descriptions depend on CanWeExamineAnObject and the menu state only, so they still run
        // while a puzzle handler is visible.
        if(_inGameStatesScript.CurrentGameState != InGameStates.GameState.INGAMEMENU && CanWeExamineAnObject)
        {
            ProcessObjectHUDDescriptions();
        }

        // Dragging is not gated by the game state, so it also runs while the in-game menu is open.
        if(RigidBodyDraggingEnabled == true)
        {
            ProcessDraggingRigidBodies();
        }

        
        //Call to HORIZONTAL PHYSICS HANDLER SCRIPT for Bridge A Handler Puzzle if true
        if (_checkForHorizontalHandler == true)
        {
            // Runs every frame while _checkForHorizontalHandler stays true.
            CheckForHorizontalHandler();
        }

        if (_checkForCircularHandler == true)
        {
            //Turn on the Circular Puzzle HUD Icon if not already turned on
            FadeTextureBoolScript.CircularPuzzleHandlerOn = true;
            // The HUD icon flag is set before the check on every frame that the circular handler
            // is active.
            CheckForCircularHandler();
        }



    }//END of UPDATE





    
    
} //END of Class
