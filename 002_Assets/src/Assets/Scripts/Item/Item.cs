/*
 * Gives each scene object that carries this component a sequential ID, a display name and its
 * descriptions when the object starts. Start takes the next number from a static counter that
 * every Item shares. It then compares the GameObject's name against a long else-if chain of exact
 * names. The branch that matches writes Name, an English description fetched from Localization and
 * an Irish description held as a literal; a few branches also fill the shorter English text.
 * Objects whose name matches no branch keep the text the Inspector gave them. The flags, the
 * puzzle tag and the two materials are never touched by Start.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity serializes the public fields of this component, so designers set the flags, puzzle tag and
/// materials on each object in the Inspector. For a recognised object name, Start overwrites Name
/// and the description fields at runtime, so any text typed into those fields in the Inspector for
/// such an object is replaced as soon as the object starts.
/// </summary>
public class Item : MonoBehaviour {

    /// <summary>
    /// Display name that Start writes for recognised objects. It is separate from gameObject.name,
    /// which is only read as the lookup key. Many objects share one Name: every sign gets "Sign"
    /// and four wardrobe parts get "Wardrobe". Name therefore does not single out an object, while
    /// ID, drawn from a rising counter, differs between items.
    /// </summary>
    public string Name;
    /// <summary>
    /// Filled from a Localization getter when Start runs, so it holds whatever that getter returned
    /// at that moment. Start runs only once per component, so later changes in what Localization
    /// returns never reach an item that has already started.
    /// </summary>
    public string LongDescEnglish;
    /// <summary>
    /// Only five branches write this field: the four ornate stone pieces and the wooden lifter
    /// thread. Every other object keeps the empty initializer, or whatever value was serialized
    /// into it, so code that reads this field has to expect an empty string.
    /// </summary>
    public string LongDescEnglishTruncated = string.Empty;
    /// <summary>
    /// Unlike the English text, the Irish text is not fetched from Localization. Each branch writes
    /// it as a string literal, so changing Irish wording means editing the literal in the matching
    /// branch of this file. Literals that repeat across branches are separate copies and must be
    /// edited one by one.
    /// </summary>
    public string LongDescIrish;
    /// <summary>
    /// No code in this class assigns this flag or the puzzle tag below; both come from the
    /// Inspector. Puzzle falls back to None, the enum's zero value, when a designer leaves it
    /// unset.
    /// </summary>
    public bool UsedInPuzzle;
    public PuzzleName Puzzle;
	/// <summary>
	/// Per-object state flags that Start leaves exactly as serialized. Each one is false unless it
	/// is ticked in the Inspector or changed from outside this class.
	/// </summary>
	public bool Collected;
    public bool Collectable;
    public bool Interactable;
    public bool IsVis;
	public bool InUse;

    /// <summary>
    /// Written once in Start from the shared counter and 0 before then. Unity delays Start until a
    /// component is first enabled, so an item that is disabled when the scene loads still reports
    /// ID 0 until it is enabled.
    /// </summary>
    public int ID;

    /// <summary>
    /// Two material references set per object in the Inspector. Start neither reads nor swaps them.
    /// </summary>
    public Material OriginalMaterial;
    public Material RimShadedMaterial;

	/*Typecode list of the main Puzzles in the game.*/
	public enum PuzzleName{
		/// <summary>
		/// None is 0 and is the value an unset Puzzle field holds. Unity stores enum fields by
		/// their integer value, so inserting or reordering members changes which puzzle an
		/// already-saved Item points to. For example, Generator is 3 today; adding a member before
		/// it would make every saved 3 read as the new member instead.
		/// </summary>
		None,
		PreludeBridge,
		WoodShed,
		Generator,
		/// <summary>
		/// Generator, Generator2 and Generator3 are three separate values, 3, 4 and 5. They are not
		/// flags, so one Item can carry only one of them at a time.
		/// </summary>
		Generator2,
		Generator3,
		Spinner,
		Overlook,
		Gramaphone,
		Sextant,
		WalkingStick,
		LiftHandle,
		Sundial,
		Bridge2,
		ElectricalHandle,
        PuzzleGates,
        CaveDoor,
        TriPuzzle,
        HeatFanSpinner,
        Safe,
        Well,
        Cog,
        /// <summary>
        /// The last member has the value 22. The trailing comma after it is legal C#. Appending new
        /// members after this line is the only way to extend the enum without shifting the numbers
        /// already saved in scenes and prefabs.
        /// </summary>
        Brannans,
	}
 



    // Use this for initialization
    public static int staticNumber = 0;

    /// <summary>
    /// Unity calls Start once per component, before that component's first Update and only after it
    /// is first enabled. The method first takes a number from the counter. It then walks the
    /// else-if chain from top to bottom and stops at the first exact name match, so at most one
    /// branch runs for any object.
    /// </summary>
    void Start()
    {
        // The compound assignment increments the static counter first and then stores the new
        // value, so IDs begin at 1. The first Item whose Start runs gets 1, the next gets 2, and
        // so on. The numbering follows the order in which Start runs across items. This class
        // never resets the counter, so IDs keep rising across scene loads within one run. The ID
        // is taken before any name matching, so unrecognised objects and crosses destroyed in the
        // demo still use up a number. Past int.MaxValue, the unchecked addition would wrap to a
        // negative value.
        ID = staticNumber += 1;
        #region item setup

        #region Prelude Items
        // The name is compared with string.Equals, which is an exact, ordinal, case-sensitive
        // match. That is why "bookCabinet" and "BookCabinet" below need separate branches. A copy
        // that Unity renames, such as "Candle1 (1)" from duplicating in the editor or
        // "Candle1(Clone)" from Instantiate, falls through every branch and keeps its Inspector
        // text. Renaming an object in a scene or prefab silently changes which branch, if any,
        // fills it.
        if (gameObject.name.Equals("Bridge2_Handle"))
        {
            // GetComponent<Item>() returns the first Item component on this GameObject. With a
            // single Item that is this very instance, so writing through setter is the same as
            // writing the fields directly. If a GameObject carried two Item components, both Start
            // calls would write into the first one and the second would keep its Inspector text.
            // Every branch below repeats this same lookup.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Handle";
            // This branch and the HandlePivot branch that follows call the same English getter and
            // write the same Irish literal. Only their Name values differ, so editing that
            // getter's text changes both objects at once.
            setter.LongDescEnglish = Localization.getInventory_Bridge2_Handle();
            setter.LongDescIrish = "hanla";

        }
        else if (gameObject.name.Equals("HandlePivot"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bridge2 Handle Pivot";
            setter.LongDescEnglish = Localization.getInventory_Bridge2_Handle();
            setter.LongDescIrish = "hanla";
        }
        else if (gameObject.name.Equals("Clock Face"))
        {
            // The space in "Clock Face" is part of the key. A GameObject named "ClockFace" or
            // "Clock face" would match no branch at all.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "old Clock";
            setter.LongDescEnglish = Localization.getOld_Clock();
            setter.LongDescIrish = "clog briste - 10:10";

        }
        else if (gameObject.name.Equals("Generator Jerry Can") || gameObject.name.Equals("Generator Jerry Can 2") || gameObject.name.Equals("Generator Jerry Can 3")
                || gameObject.name.Equals("Generator Jerry Can 4"))
        {
            // Four object names share this one branch through the || conditions, and all four
            // receive identical Name and text. They can then be told apart only by ID or by their
            // GameObject. There is no prefix or pattern matching, so a fifth can needs another
            // Equals clause here.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Generator Jerry Can";
            setter.LongDescEnglish = Localization.getInventory_Generator_Can();
            setter.LongDescIrish = "canna peitril ina bhfuil breosla";
        }
        else if (gameObject.name.Equals("Old Generator") || gameObject.name.Equals("Old Generator 2") || gameObject.name.Equals("Old Generator 3")
                || gameObject.name.Equals("Old Generator 4"))
        {
            // This branch follows the same four-name pattern as the jerry cans. Nothing here ties
            // these objects to the Generator, Generator2 or Generator3 puzzle values, which come
            // only from the Inspector.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Generator";
            setter.LongDescEnglish = Localization.getAn_Old_Generator();
            setter.LongDescIrish = "sean-ghineadóir";
        }
        else if (gameObject.name.Equals("gramaphoneBody"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "A Gramaphone";
            setter.LongDescEnglish = Localization.getA_Gramaphone();
            setter.LongDescIrish = "gramafón";
        }
        else if (gameObject.name.Equals("gramaphoneOn"))
        {
            // The switch reuses the television switch getter and the same Irish literal as the
            // later TVSwitch branch. Changing that getter's text therefore changes what both
            // switches show.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "A Small Switch";
            setter.LongDescEnglish = Localization.getTelevision_Switch();
            setter.LongDescIrish = "lasc bheag";
        }
        else if (gameObject.name.Equals("gramaphoneWinder"))
        {
            // The Irish literal here is repeated word for word in the later Crank_Small branch.
            // The two are independent string copies, so editing one leaves the other unchanged.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Gramaphone Winder";
            setter.LongDescEnglish = Localization.getA_Gramaphone_Winder();
            setter.LongDescIrish = "hanla le casadh";
        }
        else if (gameObject.name.Equals("ElectricalBox1"))
        {
            // The object named ElectricalBox1 receives the Name "Electrical Handle" and the handle
            // text. Its sibling ElectricalBox1Gate, in the next branch, gets the gate text
            // instead.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Electrical Handle";
            setter.LongDescEnglish = Localization.getElectrical_Handle();
            setter.LongDescIrish = "hanla leictreach";
        }
        else if (gameObject.name.Equals("ElectricalBox1Gate"))
        {
            // The electrical gate getter and its Irish literal are reused further down for
            // ShallowGraveGate, Gate and TunnelGate_Gate. Four differently named objects therefore
            // read alike apart from Name.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Electrical Gate";
            setter.LongDescEnglish = Localization.getElectrical_Gate();
            setter.LongDescIrish = "geata";
        }
        else if (gameObject.name.Equals("Bridge2_Cog1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bridge 2 Cog";
            setter.LongDescEnglish = Localization.getPuzzle_Bridge2_A_Strange_Gear();
            setter.LongDescIrish = "giar aisteach meicniúil";
        }
        else if (gameObject.name.Equals("Bridge2Post"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bridge 2 post";
            setter.LongDescEnglish = Localization.getPuzzle_Bridge2_Heavy_Post();
            setter.LongDescIrish = "cuaille nach féidir a ardú";
        }
        else if (gameObject.name.Equals("Bridge2HandlePivot"))
        {
            // This branch is separate from the earlier HandlePivot branch, and the two names never
            // collide because matching is exact. This one calls its own getter for an empty slot,
            // while HandlePivot reuses the bridge handle text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bridge 2 handle pivot";
            setter.LongDescEnglish = Localization.getPuzzle_Bridge2_Handle_Pivot();
            setter.LongDescIrish = "Sliotán folamh";
        }
        else if (gameObject.name.Equals("ValveHandleBase"))
        {
            // The handle base and the valve handle in the next branch have distinct getters and
            // distinct Irish literals, so each one describes itself rather than its partner.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Handle Holder";
            setter.LongDescEnglish = Localization.getPuzzle_BridgeA_HandleSlot();
            setter.LongDescIrish = "sliotán aisteach";
        }
        else if (gameObject.name.Equals("ValveHandle"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Valve Handle";
            setter.LongDescEnglish = Localization.getPuzzle_BridgeA_Valve_Wheel();
            setter.LongDescIrish = "roth comhla brú";
        }
        else if (gameObject.name.Equals("SundialPlinth"))
        {
            // The plinth, its reset handle and its shadow caster are matched in three separate
            // branches that sit far apart in the chain. Their order doesn't matter, because each
            // name is exact and distinct, so no branch can shadow another.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sundial Plinth";
            setter.LongDescEnglish = Localization.getPuzzle_Sundial_Plinth();
            setter.LongDescIrish = "clog gréine, gan teilgeoir scátha";
        }
        else if (gameObject.name.Equals("Spinner1"))
        {
            // Spinners 1 to 4 share one English getter and one Irish literal. Only the number in
            // Name differs, and it is the only per-spinner text these fields carry.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Spinner 1";
            setter.LongDescEnglish = Localization.getPuzzle_Spinner();
            setter.LongDescIrish = "rothlóir ildaite adhmaid";
        }
        else if (gameObject.name.Equals("Spinner2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Spinner 2";
            setter.LongDescEnglish = Localization.getPuzzle_Spinner();
            setter.LongDescIrish = "rothlóir ildaite adhmaid";
        }
        else if (gameObject.name.Equals("Spinner3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Spinner 3";
            setter.LongDescEnglish = Localization.getPuzzle_Spinner();
            setter.LongDescIrish = "rothlóir ildaite adhmaid";
        }
        else if (gameObject.name.Equals("Spinner4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Spinner 4";
            setter.LongDescEnglish = Localization.getPuzzle_Spinner();
            setter.LongDescIrish = "rothlóir ildaite adhmaid";
        }
        else if (gameObject.name.Equals("Slot1"))
        {
            // Slots 1 to 4 repeat the spinner pattern: shared description text and a numbered Name
            // for each slot.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Slot 1";
            setter.LongDescEnglish = Localization.getPuzzle_Slot();
            setter.LongDescIrish = "bosca aisteach ina bhfuil oscailt";
        }
        else if (gameObject.name.Equals("Slot2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Slot 2";
            setter.LongDescEnglish = Localization.getPuzzle_Slot();
            setter.LongDescIrish = "bosca aisteach ina bhfuil oscailt";
        }
        else if (gameObject.name.Equals("Slot3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Slot 3";
            setter.LongDescEnglish = Localization.getPuzzle_Slot();
            setter.LongDescIrish = "bosca aisteach ina bhfuil oscailt";
        }
        else if (gameObject.name.Equals("Slot4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Slot 4";
            setter.LongDescEnglish = Localization.getPuzzle_Slot();
            setter.LongDescIrish = "bosca aisteach ina bhfuil oscailt";
        }
        else if (gameObject.name.Equals("WalkingStickGround"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Walking Stick";
            setter.LongDescEnglish = Localization.getInventory_A_WalkingStick();
            setter.LongDescIrish = "bata siúil b'fhéidir";
        }
        else if (gameObject.name.Equals("Wood Shed Keys"))
        {
            // Here Name equals the GameObject's name. The lookup still depends on the exact object
            // name, so renaming the object would leave its Name unchanged but skip this branch
            // entirely.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wood Shed Keys";
            setter.LongDescEnglish = Localization.getInventory_A_Set_Of_Keys();
            setter.LongDescIrish = "eochracha";
        }
        else if (gameObject.name.Equals("Old Shed 01_Door"))
        {
            // The key includes a space, the digits and an underscore. All of these must match
            // exactly for the door to receive this text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wood Shed Door";
            setter.LongDescEnglish = Localization.getPuzzle_WoodShed_Door();
            setter.LongDescIrish = "tá eochair ag teastáil don doras seo";
        }
        else if (gameObject.name.Equals("VinylRecord Complete"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Vinyl Record";
            setter.LongDescEnglish = Localization.getInventory_Vinyl_Record_1();
            setter.LongDescIrish = "sean-cheirnín vinile nach bhfuil briste";
        }
        else if (gameObject.name.Equals("Sculpture01_Top"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Overlook Sculpture";
            setter.LongDescEnglish = Localization.getPuzzle_Overlook();
            setter.LongDescIrish = "dealbh aisteach le clog snoite cabhraithe";
        }
        else if (gameObject.name.Equals("Matress_Curved01"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Dirty Mattress";
            setter.LongDescEnglish = Localization.getAn_Old_Dirty_Mattress();
            setter.LongDescIrish = "sean-tocht salach";
        }
        #endregion

        #region Dock Items
        else if (gameObject.name.Equals("McLaughlinGrave1"))
        {
            // The #region directives above are ignored by the compiler, so this else-if continues
            // the same chain that began with the first handle branch; regions only fold code in
            // the editor. The five grave branches each call a different getter and carry a
            // different Irish literal. This sets them apart from most numbered groups in the
            // chain, which share one text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "MacLaughlin Grave 1";
            setter.LongDescEnglish = Localization.getMcLaughlinGrave1();
            setter.LongDescIrish = "Uaigh Chillian Mhic Lochlainn";
        }
        else if (gameObject.name.Equals("McLaughlinGrave2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "MacLaughlin Grave 2";
            setter.LongDescEnglish = Localization.getMcLaughlinGrave2();
            setter.LongDescIrish = "Uaigh Fhionn Mhic Lochlainn";
        }
        else if (gameObject.name.Equals("McLaughlinGrave3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "MacLaughlin Grave 3";
            setter.LongDescEnglish = Localization.getMcLaughlinGrave3();
            setter.LongDescIrish = "Uaigh Ghráinne Nic Lochlainne";
        }
        else if (gameObject.name.Equals("McLaughlinGrave4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "MacLaughlin Grave 4";
            setter.LongDescEnglish = Localization.getMcLaughlinGrave4();
            setter.LongDescIrish = "Uaigh Aodáin Mhic Lochlainn";
        }
        else if (gameObject.name.Equals("McLaughlinGrave5"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "MacLaughlin Grave 5";
            setter.LongDescEnglish = Localization.getMcLaughlinGrave5();
            setter.LongDescIrish = "Uaigh Aoibhinn Nic Lochlainn";
        }
        else if (gameObject.name.Equals("PuzzleGatePieces_1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Ornate Stone 1";
            setter.LongDescEnglish = Localization.getPuzzle_PuzzleGates_Piece();
            // This is one of only five writes to the truncated field. The same pair of getters is
            // called for all four stones, so the four pieces end up with identical full and
            // truncated English text and differ only in the number in Name.
            setter.LongDescEnglishTruncated = Localization.getPuzzle_PuzzleGates_Piece_Truncated();
            setter.LongDescIrish = "píosa beag de chloch atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("PuzzleGatePieces_2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Ornate Stone 2";
            setter.LongDescEnglish = Localization.getPuzzle_PuzzleGates_Piece();
            setter.LongDescEnglishTruncated = Localization.getPuzzle_PuzzleGates_Piece_Truncated();
            setter.LongDescIrish = "píosa beag de chloch atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("PuzzleGatePieces_3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Ornate Stone 3";
            setter.LongDescEnglish = Localization.getPuzzle_PuzzleGates_Piece();
            setter.LongDescEnglishTruncated = Localization.getPuzzle_PuzzleGates_Piece_Truncated();
            setter.LongDescIrish = "píosa beag de chloch atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("PuzzleGatePieces_4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Ornate Stone 4";
            setter.LongDescEnglish = Localization.getPuzzle_PuzzleGates_Piece();
            setter.LongDescEnglishTruncated = Localization.getPuzzle_PuzzleGates_Piece_Truncated();
            setter.LongDescIrish = "píosa beag de chloch atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("PuzzleGatePlinth_Top"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Ornate Wooden Frame";
            setter.LongDescEnglish = Localization.getPuzzle_PuzzleGates_Plinth();
            setter.LongDescIrish = "fráma adhmaid atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("Paper"))
        {
            // The Name and text here are the same as those of the four Safe3 paper branches
            // further down. A display that shows these fields cannot tell any of the five papers
            // apart.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Piece of Paper";
            setter.LongDescEnglish = Localization.getPiece_Paper();
            setter.LongDescIrish = "píosa páipéir";
        }
        else if (gameObject.name.Equals("Gate_Wooden_Gate"))
        {
            // Gate_Wooden_Gate, Generic_Wooden_Gate, Semaphore_Gate and Folly_Gate all use the
            // wooden gate getter and literal. The latch branches mirror this with the latch
            // getter, so every gate and every latch reads the same text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Gate";
            setter.LongDescEnglish = Localization.getWooden_Gate();
            setter.LongDescIrish = "geata adhmaid";
        }
        else if (gameObject.name.Equals("Gate_Wooden_Latch"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Gate Latch";
            setter.LongDescEnglish = Localization.getWooden_Gate_Latch();
            setter.LongDescIrish = "laiste meirgeach";
        }
        else if (gameObject.name.Equals("Generic_Wooden_Gate"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Gate";
            setter.LongDescEnglish = Localization.getWooden_Gate();
            setter.LongDescIrish = "geata adhmaid";
        }
        else if (gameObject.name.Equals("Generic_Wooden_Latch"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Gate Latch";
            setter.LongDescEnglish = Localization.getWooden_Gate_Latch();
            setter.LongDescIrish = "laiste meirgeach";
        }
        else if (gameObject.name.Equals("Sign-FishermansBeach"))
        {
            // Every sign branch sets Name to "Sign". The place each sign names lives only in its
            // two description fields, so any code that needs to know which sign was inspected has
            // to compare descriptions or use the GameObject.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_FishermansBeach();
            setter.LongDescIrish = "Trá an Iascaire";
        }
        else if (gameObject.name.Equals("Sign-MulligansSlope"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_MulligansSlope();
            setter.LongDescIrish = "Fána Uí Mhaolagáin";
        }
        else if (gameObject.name.Equals("Sign-MulligansSlopeRight"))
        {
            // The right-hand slope sign shares both getter and literal with the sign in the
            // previous branch. The two objects read identically.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_MulligansSlope();
            setter.LongDescIrish = "Fána Uí Mhaolagáin";
        }
        else if (gameObject.name.Equals("Sign-PitcairnPoint"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_PitcairnPoint();
            setter.LongDescIrish = "Rinn Pitcairn";
        }
        else if (gameObject.name.Equals("Sign-PitcairnBeach"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_PitcairnBeach();
            setter.LongDescIrish = "Trá Pitcairn";
        }
        else if (gameObject.name.Equals("Sign-OSullivansStrand"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_OSullivansStrand();
            setter.LongDescIrish = "Trá Uí Shúilleabháin";
        }
        else if (gameObject.name.Equals("Sign-Caves"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_Caves();
            setter.LongDescIrish = "Pluaiseanna";
        }
        else if (gameObject.name.Equals("Sign-BlindFoxsTongue"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_BlindFoxsTongue();
            setter.LongDescIrish = "Teanga an tSionnaigh Dhaill";
        }
        else if (gameObject.name.Equals("Sign-McKennasDock"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_McKennasDock();
            setter.LongDescIrish = "Duga Mhic Cionnaith";
        }
        else if (gameObject.name.Equals("Sign-FlandersCove"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_FlandersCove();
            setter.LongDescIrish = "Cove Flander";
        }
        else if (gameObject.name.Equals("Sign-BrennansFolly"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sign";
            setter.LongDescEnglish = Localization.getSign_BrennansFolly();
            setter.LongDescIrish = "Baois Uí Bhraonáin";
        }
        else if (gameObject.name.Equals("CaveDoor"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Heavy Wooden Door";
            setter.LongDescEnglish = Localization.getPuzzle_Heavy_Wooden_Door();
            setter.LongDescIrish = "doras trom adhmaid";
        }
        else if (gameObject.name.Equals("BrokenOar"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Broken Oar";
            setter.LongDescEnglish = Localization.getPuzzle_Broken_Oar();
            setter.LongDescIrish = "píosa de mhaide rámha briste";
        }
        else if (gameObject.name.Equals("WoodenLifterThread"))
        {
            // This is the fifth and last writer of the truncated field, with its own pair of
            // getters. It is the only object outside the stone pieces that is given a short
            // English text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Peculiar Thread";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Thread();
            setter.LongDescEnglishTruncated = Localization.getPuzzle_CaveDoor_Thread_Truncated();
            setter.LongDescIrish = "snáth aisteach adhmaid le poll tríd";
        }
        else if (gameObject.name.Equals("CaveDoorPole"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sturdy Metal Pole";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Pole();
            setter.LongDescIrish = "cuaille teann miotail ag síneadh faoin doras";
        }
        else if (gameObject.name.Equals("CaveDoorLifter"))
        {
            // CaveDoorLifter and WoodenLifterBase call the same lifter getter and use the same
            // Irish literal but get different Names. WoodenLifterTop, further down, has its own
            // getter.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Strange Lifting Device";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Lifter();
            setter.LongDescIrish = "gléas ardaithe meicniúil atá aisteach, b'fhéidir?";
        }
        else if (gameObject.name.Equals("WoodenLifterBase"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Lifting Device";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Lifter();
            setter.LongDescIrish = "gléas ardaithe meicniúil atá aisteach, b'fhéidir?";
        }
        else if (gameObject.name.Equals("WoodenLifterTop"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Lifting Mechanism";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Lifter_Top();
            setter.LongDescIrish = "oscailt aisteach snáithithe";
        }
        else if (gameObject.name.Equals("TriAngle_Top1"))
        {
            // The three tops, the three plinths and the three foot plates form three groups of
            // identical entries. Within each group not even Name differs, so only the GameObject
            // or ID separates the members.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Carved Compass";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_WoodenTop();
            setter.LongDescIrish = "compás adhmaid atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("TriAngle_Top2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Carved Compass";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_WoodenTop();
            setter.LongDescIrish = "compás adhmaid atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("TriAngle_Top3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Carved Compass";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_WoodenTop();
            setter.LongDescIrish = "compás adhmaid atá snoite go hornáideach";
        }
        else if (gameObject.name.Equals("TriAngle_Plinth1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Stone Plinth";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_StonePlinth();
            setter.LongDescIrish = "plionta cloiche";
        }
        else if (gameObject.name.Equals("TriAngle_Plinth2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Stone Plinth";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_StonePlinth();
            setter.LongDescIrish = "plionta cloiche";
        }
        else if (gameObject.name.Equals("TriAngle_Plinth3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Stone Plinth";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_StonePlinth();
            setter.LongDescIrish = "plionta cloiche";
        }
        else if (gameObject.name.Equals("FootPlate1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Metal Foot Plate";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_FootPlate();
            setter.LongDescIrish = "pláta aisteach miotail le lorg ardaithe cos";
        }
        else if (gameObject.name.Equals("FootPlate2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Metal Foot Plate";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_FootPlate();
            setter.LongDescIrish = "pláta aisteach miotail le lorg ardaithe cos";
        }
        else if (gameObject.name.Equals("FootPlate3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Metal Foot Plate";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_FootPlate();
            setter.LongDescIrish = "pláta aisteach miotail le lorg ardaithe cos";
        }
        else if (gameObject.name.Equals("Candle1"))
        {
            // Candles 1 to 6 share one getter and one literal and carry numbered Names. The candle
            // holders below are matched separately because HeatFanCandleHolder1 never equals
            // Candle1.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 1";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("Candle2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 2";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("Candle3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 3";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("Candle4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 4";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("Candle5"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 5";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("Candle6"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle 6";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Candle();
            setter.LongDescIrish = "coinneal";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder1"))
        {
            // Each holder calls its own numbered getter and has its own Irish literal, and each
            // literal contains the holder number as a digit. When editing a holder, keep the
            // getter number, the digit and the Name number in step; for example, holder 3 uses
            // getPuzzle_HeatFan_CandleSlot3, "Candle Holder 3" and the literal containing 3.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 1";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot1();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 1 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 2";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot2();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 2 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 3";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot3();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 3 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 4";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot4();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 4 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder5"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 5";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot5();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 5 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFanCandleHolder6"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Candle Holder 6";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_CandleSlot6();
            setter.LongDescIrish = "sliotán aisteach ciorclach atá caite ag an teas, le 6 scríofa lena thaobh";
        }
        else if (gameObject.name.Equals("HeatFan_Spinner"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Fan";
            setter.LongDescEnglish = Localization.getPuzzle_HeatFan_Fan();
            setter.LongDescIrish = "gaothrán miotail scríobtha";
        }
        else if (gameObject.name.Equals("Safe"))
        {
            // Safe and Safe_Door get identical Name and text, so inspecting the door reads the
            // same as inspecting the body. Because matching is exact, Safe_Combination and
            // Safe_Handle never fall into this branch even though their names begin with "Safe".
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Safe";
            setter.LongDescEnglish = Localization.getPuzzle_Safe();
            setter.LongDescIrish = "sean-taisceadán meirgeach";
        }
        else if (gameObject.name.Equals("Safe_Door"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Safe";
            setter.LongDescEnglish = Localization.getPuzzle_Safe();
            setter.LongDescIrish = "sean-taisceadán meirgeach";
        }
        else if (gameObject.name.Equals("Safe_Combination"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Safe Combination";
            setter.LongDescEnglish = Localization.getPuzzle_Safe_Combination();
            setter.LongDescIrish = "roth teaglama an taisceadáin";
        }
        else if (gameObject.name.Equals("Safe_Handle"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Safe Handle";
            setter.LongDescEnglish = Localization.getPuzzle_Safe_Handle();
            setter.LongDescIrish = "glashanla an taisceadáin";
        }
        else if (gameObject.name.Equals("Crank_Small"))
        {
            // The Irish literal repeats the gramaphone winder's text, while the English getter
            // here is the well handle getter. The two objects therefore share Irish text but not
            // English.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Small Crank";
            setter.LongDescEnglish = Localization.getPuzzle_Well_Handle();
            setter.LongDescIrish = "hanla le casadh";
        }
        else if (gameObject.name.Equals("WellHolderSpindle"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Small Spindle";
            setter.LongDescEnglish = Localization.getPuzzle_Well_HandleHolder();
            setter.LongDescIrish = "fearsaid mhiotail le hoscailte do hanla";
        }
        else if (gameObject.name.Equals("TV"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Television";
            setter.LongDescEnglish = Localization.getTelevision();
            setter.LongDescIrish = "teilifís";
        }
        else if (gameObject.name.Equals("TVSwitch"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "TV Switch";
            setter.LongDescEnglish = Localization.getTelevision_Switch();
            setter.LongDescIrish = "lasc bheag";
        }
        else if (gameObject.name.Equals("TVDial"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "TV Dial";
            setter.LongDescEnglish = Localization.getTelevision_Dial();
            setter.LongDescIrish = "cnaipe na gcainéal";
        }
        else if (gameObject.name.Equals("CogPuzzle_Cog1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Gear 1";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Cog();
            setter.LongDescIrish = "giar beag adhmaid";
        }
        else if (gameObject.name.Equals("CogPuzzle_Cog2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Gear 2";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Cog1();
            setter.LongDescIrish = "giar beag adhmaid";
        }
        else if (gameObject.name.Equals("CogPuzzle_Cog3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Gear 3";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Cog1();
            setter.LongDescIrish = "giar beag adhmaid";
        }
        else if (gameObject.name.Equals("CogPuzzle_Door"))
        {
            // The lid getter here is shared by CogPuzzle_StoreDoor, StoneStoreLid and four
            // TriAngle lid branches. Its text therefore appears on seven differently named
            // objects.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("CogPuzzle_Handle"))
        {
            // TriAngle_Handle further down reuses this handle getter and the same Irish literal
            // under a different Name.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Handle";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Handle();
            setter.LongDescIrish = "hanla beag adhmaid";
        }
        else if (gameObject.name.Equals("CogPuzzle_StoreDoor"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("SemaphoreLid"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Glass Fronted Lid";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_GlassLid();
            setter.LongDescIrish = "clár le héadan gloine";
        }
        else if (gameObject.name.Equals("StonePlaque"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Stone";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_AncientStone();
            setter.LongDescIrish = "cloch ársa";
        }
        else if (gameObject.name.Equals("BrennansSign"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Folly Plaque";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_BrennansSign();
            setter.LongDescIrish = "plaic thuairisciúil adhmaid";
        }
        else if (gameObject.name.Equals("Key1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Small Bronze Key";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_SmallBronzeKey();
            setter.LongDescIrish = "eochair bheag chré-umha";
        }
        else if (gameObject.name.Equals("Key2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Small Copper Key";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_SmallCopperKey();
            setter.LongDescIrish = "eochair bheag chopair";
        }
        else if (gameObject.name.Equals("Key3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Small Rusty Key";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_SmallBronzeKey();
            setter.LongDescIrish = "eochair bheag chré-umha";
        }
        else if (gameObject.name.Equals("SemaphoreCase"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Case";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_SemaphoreCase();
            setter.LongDescIrish = "cás beag adhmaid ina bhfuil ceithre dhiosca";
        }
        else if (gameObject.name.Equals("StoneStoreLid"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("StoneStore"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Stone Storgae Area";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_StoneStore();
            setter.LongDescIrish = "áit bheag stórála";
        }
        else if (gameObject.name.Equals("SemaphoreDisk1"))
        {
            // All four disks get one Name and one text. A disk's identity survives only in its
            // GameObject name and ID.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Disk";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_Disk();
            setter.LongDescIrish = "diosca beag adhmaid le haghaidh phéinteáilte";
        }
        else if (gameObject.name.Equals("SemaphoreDisk2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Disk";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_Disk();
            setter.LongDescIrish = "diosca beag adhmaid le haghaidh phéinteáilte";
        }
        else if (gameObject.name.Equals("SemaphoreDisk3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Disk";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_Disk();
            setter.LongDescIrish = "diosca beag adhmaid le haghaidh phéinteáilte";
        }
        else if (gameObject.name.Equals("SemaphoreDisk4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Disk";
            setter.LongDescEnglish = Localization.getPuzzle_Semaphore_Disk();
            setter.LongDescIrish = "diosca beag adhmaid le haghaidh phéinteáilte";
        }
        else if (gameObject.name.Equals("Semaphore_Latch"))
        {
            // The semaphore and folly latches and gates reuse the generic wooden gate and latch
            // text and differ only in Name. Changing those two getters changes all of them.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Latch";
            setter.LongDescEnglish = Localization.getWooden_Gate_Latch();
            setter.LongDescIrish = "laiste meirgeach";
        }
        else if (gameObject.name.Equals("Semaphore_Gate"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Semaphore Gate";
            setter.LongDescEnglish = Localization.getWooden_Gate();
            setter.LongDescIrish = "geata adhmaid";
        }
        else if (gameObject.name.Equals("Folly_Latch"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Folly Latch";
            setter.LongDescEnglish = Localization.getWooden_Gate_Latch();
            setter.LongDescIrish = "laiste meirgeach";
        }
        else if (gameObject.name.Equals("Folly_Gate"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Folly Gate";
            setter.LongDescEnglish = Localization.getWooden_Gate();
            setter.LongDescIrish = "geata adhmaid";
        }
        else if (gameObject.name.Equals("OldStove"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Stove";
            setter.LongDescEnglish = Localization.getStove();
            setter.LongDescIrish = "sean-sorn móna";
        }
        else if (gameObject.name.Equals("OldStoveDoor"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Stove Door";
            setter.LongDescEnglish = Localization.getStove_Door();
            setter.LongDescIrish = "doras an tsoirn";
        }
        else if (gameObject.name.Equals("ChestBody"))
        {
            // ChestBody, ChestDoor and both side-draw branches all produce "Wardrobe" with the
            // chest body text. As a result, every part of the piece reads the same whichever part
            // is inspected.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wardrobe";
            setter.LongDescEnglish = Localization.getChest_Body();
            setter.LongDescIrish = "vardrús péine";
        }
        else if (gameObject.name.Equals("ChestDoor"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wardrobe";
            setter.LongDescEnglish = Localization.getChest_Body();
            setter.LongDescIrish = "vardrús péine";
        }
        else if (gameObject.name.Equals("Chest_Left_Draw"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wardrobe";
            setter.LongDescEnglish = Localization.getChest_Body();
            setter.LongDescIrish = "vardrús péine";
        }
        else if (gameObject.name.Equals("Drawer"))
        {
            // Drawer is matched exactly, so Chest_Left_Draw and Chest_Right_Draw never reach this
            // branch; only an object named precisely "Drawer" gets this text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Drawer";
            setter.LongDescEnglish = Localization.getDrawer();
            setter.LongDescIrish = "tarraiceán";
        }
        else if (gameObject.name.Equals("Chest_Right_Draw"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wardrobe";
            setter.LongDescEnglish = Localization.getChest_Body();
            setter.LongDescIrish = "vardrús péine";
        }
        else if (gameObject.name.Equals("StBrigidCross_01")
                || gameObject.name.Equals("StBrigidCross_02")
                || gameObject.name.Equals("StBrigidCross_03")
                || gameObject.name.Equals("StBrigidCross_04")
                || gameObject.name.Equals("StBrigidCross_05")
                || gameObject.name.Equals("StBrigidCross_06")
                || gameObject.name.Equals("StBrigidCross_07")
                || gameObject.name.Equals("StBrigidCross_08")
                || gameObject.name.Equals("StBrigidCross_09")
                || gameObject.name.Equals("StBrigidCross_10")
                || gameObject.name.Equals("StBrigidCross_11")
                || gameObject.name.Equals("StBrigidCross_12")
                || gameObject.name.Equals("StBrigidCross_13")
                || gameObject.name.Equals("StBrigidCross_14")
                || gameObject.name.Equals("StBrigidCross_15")
                || gameObject.name.Equals("StBrigidCross_16")
                || gameObject.name.Equals("StBrigidCross_17")
                || gameObject.name.Equals("StBrigidCross_18")
                || gameObject.name.Equals("StBrigidCross_19")
                || gameObject.name.Equals("StBrigidCross_20")
                || gameObject.name.Equals("StBrigidCross_21")
                || gameObject.name.Equals("StBrigidCross_22"))
        {
            // Twenty-two explicit names share this branch. A twenty-third cross has to be added to
            // the condition by hand, because a name like StBrigidCross_23 matches nothing and
            // keeps its Inspector text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "StBrigidCross";
            setter.LongDescEnglish = Localization.getStBrigidsCross();
            setter.LongDescIrish = "Cros Bhríde";

            // Destroy crosses in the demo build!
            if (GlobalData.Instance.ThisBuildIsADemo)
            {
                // Destroy removes the whole GameObject, but Unity carries it out after the current
                // frame's update loop, not at this call. The fields above have already been
                // written, and the ID taken at the top of Start stays used. GlobalData.Instance is
                // only read when one of the cross names matched.
                Destroy(gameObject);
            }
        }
        else if (gameObject.name.Equals("WoodPecker"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "WoodPecker";
            setter.LongDescEnglish = Localization.getWoodPecker();
            setter.LongDescIrish = "cnagaire snoite; déanta ag leanbh b'fhéidir?";
        }
        else if (gameObject.name.Equals("OldStove_StaticBroken"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Stove";
            setter.LongDescEnglish = Localization.getStove();
            setter.LongDescIrish = "sean-sorn móna";
        }
        else if (gameObject.name.Equals("OldStove_StaticBroken2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Stove";
            setter.LongDescEnglish = Localization.getStove();
            setter.LongDescIrish = "sean-sorn móna";
        }
        else if (gameObject.name.Equals("DockTie"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "DockTie";
            setter.LongDescEnglish = Localization.getDockTie();
            setter.LongDescIrish = "cléata adhairce";
        }
        else if (gameObject.name.Equals("Kettle"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Kettle";
            setter.LongDescEnglish = Localization.geKettle();
            setter.LongDescIrish = "citeal";
        }
        else if (gameObject.name.Equals("SundialPlinth_resetHandle"))
        {
            // This name begins with SundialPlinth, but because the comparison is exact it never
            // falls into the plinth branch. Each object needs its own entry.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Sundial Reset";
            setter.LongDescEnglish = Localization.getPuzzle_Sundial_Handle();
            setter.LongDescIrish = "cromán beag miotail";
        }
        else if (gameObject.name.Equals("SundialShadowCatcher"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shadow Caster";
            setter.LongDescEnglish = Localization.getPuzzle_Sundial_Caster();
            setter.LongDescIrish = "scáth caith";
        }
        else if (gameObject.name.Equals("Shrine"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shrine";
            setter.LongDescEnglish = Localization.getShrine();
            setter.LongDescIrish = "scrín bheannaithe";
        }
        else if (gameObject.name.Equals("Toilet_Whole_Prefab"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Toilet";
            setter.LongDescEnglish = Localization.getToilet();
            setter.LongDescIrish = "leithreas salach";
        }
        else if (gameObject.name.Equals("Stone Plaque Standard"))
        {
            // This branch shares Name and text with the "Religious Stone" branch further down. Two
            // differently named objects therefore read the same.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Religious Stone";
            setter.LongDescEnglish = Localization.getReligious_Stone();
            setter.LongDescIrish = "cloch bheannaithe";
        }
        else if (gameObject.name.Equals("BridgeHint_Box_LeftDoor"))
        {
            // The left and right cabinet doors are separate keys with identical results.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Cabinet Door";
            setter.LongDescEnglish = Localization.getWooden_Cabinet_Door();
            setter.LongDescIrish = "doras caibinéid";
        }
        else if (gameObject.name.Equals("BridgeHint_Box_RightDoor"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wooden Cabinet Door";
            setter.LongDescEnglish = Localization.getWooden_Cabinet_Door();
            setter.LongDescIrish = "doras caibinéid";
        }
        else if (gameObject.name.Equals("WindChimes"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Wind Chimes";
            setter.LongDescEnglish = Localization.getBamboo_Wind_Chimes();
            setter.LongDescIrish = "clingíní bambú";
        }
        else if (gameObject.name.Equals("Shelves_1"))
        {
            // The four shelf names give identical entries. Only the numeric suffix in the
            // GameObject name tells them apart.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shelves";
            setter.LongDescEnglish = Localization.getShelving();
            setter.LongDescIrish = "seilfeanna adhmaid";
        }
        else if (gameObject.name.Equals("Shelves_2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shelves";
            setter.LongDescEnglish = Localization.getShelving();
            setter.LongDescIrish = "seilfeanna adhmaid";
        }
        else if (gameObject.name.Equals("Shelves_3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shelves";
            setter.LongDescEnglish = Localization.getShelving();
            setter.LongDescIrish = "seilfeanna adhmaid";
        }
        else if (gameObject.name.Equals("Shelves_4"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shelves";
            setter.LongDescEnglish = Localization.getShelving();
            setter.LongDescIrish = "seilfeanna adhmaid";
        }
        else if (gameObject.name.Equals("BookCabinet"))
        {
            // Three branches, two of them differing only in the case of the first letter, all give
            // the same book cabinet text. The case-sensitive comparison is why both spellings are
            // listed.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Book Cabinet";
            setter.LongDescEnglish = Localization.getNeglectedBookCabinet();
            setter.LongDescIrish = "caibinéid leabhar d'aois";
        }
        else if (gameObject.name.Equals("bookCabinet"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Book Cabinet";
            setter.LongDescEnglish = Localization.getNeglectedBookCabinet();
            setter.LongDescIrish = "caibinéid leabhar d'aois";
        }
        else if (gameObject.name.Equals("bookCabinetWithBooks"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Book Cabinet";
            setter.LongDescEnglish = Localization.getNeglectedBookCabinet();
            setter.LongDescIrish = "caibinéid leabhar d'aois";
        }
        else if (gameObject.name.Equals("Can_Food"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Food Can";
            setter.LongDescEnglish = Localization.getFood_Can();
            setter.LongDescIrish = "sean-channa bia";
        }
        else if (gameObject.name.Equals("Polaroid_01"))
        {
            // Polaroid_01 to Polaroid_04 each call a different getter. Name copies the object
            // name, so these four keep distinct display names even though the family photos below
            // reuse three of the same getters.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_01";
            setter.LongDescEnglish = Localization.getA_Discarded_Photograph();
            setter.LongDescIrish = "grianghraf a caitheadh i leataobh";
        }
        else if (gameObject.name.Equals("Polaroid_02"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_02";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_03"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_03";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_04"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_04";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Religious Stone"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Religious Stone";
            setter.LongDescEnglish = Localization.getReligious_Stone();
            setter.LongDescIrish = "cloch bheannaithe";
        }
        else if (gameObject.name.Equals("tallfence_lock_parta"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Rusty Lock";
            setter.LongDescEnglish = Localization.getRusty_Lock();
            setter.LongDescIrish = "glas meirgeach";
        }
        else if (gameObject.name.Equals("ShallowGraveGate"))
        {
            // The electrical gate text is reused here, and again for Gate and TunnelGate_Gate
            // below. Only Name says which gate this is.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Gate";
            setter.LongDescEnglish = Localization.getElectrical_Gate();
            setter.LongDescIrish = "geata";
        }
        else if (gameObject.name.Equals("TriAngle_Lid"))
        {
            // The grave lid and the three plinth lids reuse the lid getter and literal from the
            // earlier cog puzzle lid branch. Editing that getter changes the text of all of them.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("TriAngle_Handle"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Handle";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Handle();
            setter.LongDescIrish = "hanla beag adhmaid";
        }
        else if (gameObject.name.Equals("TriAngle_PlinthLid1"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Plinth Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("TriAngle_PlinthLid2"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Plinth Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("TriAngle_PlinthLid3"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shallow Grave Plinth Lid";
            setter.LongDescEnglish = Localization.getPuzzle_CogPuzzle_Lid();
            setter.LongDescIrish = "clár adhmaid";
        }
        else if (gameObject.name.Equals("ChalkBoard_TRI"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "TriPuzzle Tip";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_Tip();
            setter.LongDescIrish = "líníocht shuimiúil";
        }
        else if (gameObject.name.Equals("Well"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Well";
            setter.LongDescEnglish = Localization.getPuzzle_TriPuzzle_Well();
            setter.LongDescIrish = "tobar uisce";
        }
        else if (gameObject.name.Equals("shedmain"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Shed";
            setter.LongDescEnglish = Localization.getShed();
            setter.LongDescIrish = "seid adhmaid";
        }
        else if (gameObject.name.Equals("Gate"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Gate";
            setter.LongDescEnglish = Localization.getElectrical_Gate();
            setter.LongDescIrish = "geata";
        }
        else if (gameObject.name.Equals("BodyPile"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "BodyPile";
            setter.LongDescEnglish = Localization.getBody_Pile();
            setter.LongDescIrish = "carn corpán";
        }
        else if (gameObject.name.Equals("WheeledCart"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Broken Cart";
            setter.LongDescEnglish = Localization.getBroken_Cart();
            setter.LongDescIrish = "bara adhmaid";
        }
        else if (gameObject.name.Equals("Suitcase Closed"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Suitcase";
            setter.LongDescEnglish = Localization.getOld_Suitcase();
            setter.LongDescIrish = "sean-mhála taistil";
        }
        else if (gameObject.name.Equals("TunnelGate_Gate"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Tunnel Gate";
            setter.LongDescEnglish = Localization.getElectrical_Gate();
            setter.LongDescIrish = "geata";
        }
        else if (gameObject.name.Equals("LeverOnWoodCage"))
        {
            // The object named LeverOnWoodCage receives the Name "Tunnel Cage", and its button
            // sibling receives "Tunnel Button". Each has its own getter.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Tunnel Cage";
            setter.LongDescEnglish = Localization.getTunnelCage();
            setter.LongDescIrish = "cliabh beag sreinge";
        }
        else if (gameObject.name.Equals("LeverOnWoodButton"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Tunnel Button";
            setter.LongDescEnglish = Localization.getTunnelButton();
            setter.LongDescIrish = "cnaipe beag dearg";
        }
        else if (gameObject.name.Equals("CaveDoorSign"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "CaveDoorSign";
            setter.LongDescEnglish = Localization.getPuzzle_CaveDoor_Sign();
            setter.LongDescIrish = "comhartha beag adhmaid";
        }
        else if (gameObject.name.Equals("TunnelCross"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "TunnelCross";
            setter.LongDescEnglish = Localization.getTunnelCross();
            setter.LongDescIrish = "scrín do dhuine cóir";
        }
        else if (gameObject.name.Equals("buoy"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Buoy";
            setter.LongDescEnglish = Localization.getBuoy();
            setter.LongDescIrish = "baoi feistithe";
        }
        else if (gameObject.name.Equals("MetalBox"))
        {
            // MetalBox and "Metal Box Door", which is spelled with spaces, share text but differ
            // in Name. Exact matching means "MetalBoxDoor" without spaces would fall through.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Metal Box";
            setter.LongDescEnglish = Localization.getMetalBox();
            setter.LongDescIrish = "Bosca miotail";
        }
        else if (gameObject.name.Equals("Metal Box Door"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Metal Box Door";
            setter.LongDescEnglish = Localization.getMetalBox();
            setter.LongDescIrish = "Bosca miotail";
        }
        else if (gameObject.name.Equals("DearRachelPaper"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Dear Rachel Letter";
            setter.LongDescEnglish = Localization.getLetter();
            setter.LongDescIrish = "litir";
        }
        else if (gameObject.name.Equals("StoneBench"))
        {
            // StoneBench and Bench_Aged produce identical entries.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bench";
            setter.LongDescEnglish = Localization.getBench();
            setter.LongDescIrish = "binse adhmaid";
        }
        else if (gameObject.name.Equals("Bench_Aged"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Bench";
            setter.LongDescEnglish = Localization.getBench();
            setter.LongDescIrish = "binse adhmaid";
        }
        else if (gameObject.name.Equals("LookoutSign"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "LookoutSign";
            setter.LongDescEnglish = Localization.getLookout();
            setter.LongDescIrish = "comhartha - Ionad Amhairc";
        }
        else if (gameObject.name.Equals("Secret1_Postcard"))
        {
            // The five postcards share one Name and one text. Nothing in these fields tells which
            // of the five was found; only ID or the GameObject differs.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Postcard";
            setter.LongDescEnglish = Localization.getPostcard();
            setter.LongDescIrish = "Cárta Poist";
        }
        else if (gameObject.name.Equals("Secret2_Postcard"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Postcard";
            setter.LongDescEnglish = Localization.getPostcard();
            setter.LongDescIrish = "Cárta Poist";
        }
        else if (gameObject.name.Equals("Secret3_Postcard"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Postcard";
            setter.LongDescEnglish = Localization.getPostcard();
            setter.LongDescIrish = "Cárta Poist";
        }
        else if (gameObject.name.Equals("Secret4_Postcard"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Postcard";
            setter.LongDescEnglish = Localization.getPostcard();
            setter.LongDescIrish = "Cárta Poist";
        }
        else if (gameObject.name.Equals("Secret5_Postcard"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Postcard";
            setter.LongDescEnglish = Localization.getPostcard();
            setter.LongDescIrish = "Cárta Poist";
        }
        else if (gameObject.name.Equals("Safe3_1Paper"))
        {
            // These four papers are identical to the earlier Paper branch in both Name and text.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Piece of Paper";
            setter.LongDescEnglish = Localization.getPiece_Paper();
            setter.LongDescIrish = "píosa páipéir";
        }
        else if (gameObject.name.Equals("Safe3_2Paper"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Piece of Paper";
            setter.LongDescEnglish = Localization.getPiece_Paper();
            setter.LongDescIrish = "píosa páipéir";
        }
        else if (gameObject.name.Equals("Safe3_3Paper"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Piece of Paper";
            setter.LongDescEnglish = Localization.getPiece_Paper();
            setter.LongDescIrish = "píosa páipéir";
        }
        else if (gameObject.name.Equals("Safe3_4Paper"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Piece of Paper";
            setter.LongDescEnglish = Localization.getPiece_Paper();
            setter.LongDescIrish = "píosa páipéir";
        }
        else if (gameObject.name.Equals("Polaroid_Family01"))
        {
            // Family photos 01 to 15 cycle through three getters in order, with the Irish literal
            // switching in step: n mod 3 = 1 gives the once-loved text, 2 gives the cherished text
            // and 0 gives the moment text. For example, Polaroid_Family07 has 7 mod 3 = 1, so it
            // gets the once-loved text, and Polaroid_Family12 has 12 mod 3 = 0, so it gets the
            // moment text. Name copies the object name, so each photo still shows a distinct Name.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family01";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_Family02"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family02";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_Family03"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family03";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Polaroid_Family04"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family04";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_Family05"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family05";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_Family06"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family06";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Polaroid_Family07"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family07";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_Family08"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family08";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_Family09"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family09";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Polaroid_Family10"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family10";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_Family11"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family11";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_Family12"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family12";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Polaroid_Family13"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family13";
            setter.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
            setter.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";
        }
        else if (gameObject.name.Equals("Polaroid_Family14"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family14";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        else if (gameObject.name.Equals("Polaroid_Family15"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family15";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Polaroid_Family16"))
        {
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Polaroid_Family16";
            setter.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
            setter.LongDescIrish = "lá suntasach fadó";
        }
        else if (gameObject.name.Equals("Old Wood Cave"))
        {
            // This is the last entry in the chain. An object whose name matches none of the
            // branches, this one included, leaves Start with only its ID changed and its Inspector
            // text intact.
            Item setter = gameObject.GetComponent<Item>();
            setter.Name = "Old Wood Cave";
            setter.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
            setter.LongDescIrish = "cuimhní cinn dhuine éigin";
        }
        #endregion

        #endregion
    }
}
