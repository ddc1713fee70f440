/// <summary>
/// Holds the English text for menus, settings, puzzles, examinable objects, map signs,
/// achievements, credits and narration subtitles, each as a public static string field of a static
/// class visible only inside its assembly. The class has no logic: callers read a field by name, so
/// the name is the lookup key and renaming a field breaks every reference at compile time.
/// Initializers set the values before first use, and because no field is readonly any code in the
/// assembly can overwrite one and every later reader sees the new text. Several values are
/// fragments to be joined with numbers or other fields, and some embed \n line breaks.
/// </summary>
internal static class EnglishStrings
{
    public static string Preview_Mouse = "Preview Beta: Please use MOUSE to alter Settings";

	//General
	public static string Loading = "Loading";
	public static string Quit = "Quit";
	public static string Quit_To_Desktop = "Quit to Desktop";
	public static string Resume_Game = "Resume Game";
	public static string Cancel = "Cancel";
	public static string Yes = "Yes";
	public static string Explore_The_Island = "Explore the Island";
	
	//Settings Menu Options
	public static string Settings = "Settings";
	public static string Back = "Back";
	public static string Audio = "Audio";
	public static string Video = "Video";
	public static string Game = "Game";
	
	//Audio
	public static string Music_On_Off = "Music On/Off";
	/// <summary>
	/// Each label in this block ends with the literal text On/Off, naming both states at once;
	/// nothing in the value reflects the current state of the toggle.
	/// </summary>
	public static string Narration_On_Off = "Narration On/Off";
	public static string Sound_Fx_On_Off = "Sound FX On/Off";
	public static string Subtitles_On_Off = "Subtitles On/Off";
	
	//Video
	public static string AA_On_Off = "Anti-Aliasing On/Off";
	public static string Film_Grain_On_Off = "Film Grain On/Off";
	/// <summary>
	/// The field name says Lightmap but the value is the realtime shadow distance label; code that
	/// reads Lightmap_Distance gets Realtime Shadow Distance, so search by value as well as by name
	/// when changing this setting's text.
	/// </summary>
	public static string Lightmap_Distance = "Realtime Shadow Distance";
    /// <summary>
    /// Close, Medium, Normal, Far, Low and Superb are stored already in uppercase; Close here sits
    /// among distance and quality words such as Far and Superb rather than with the menu actions,
    /// so reusing it for a dismiss button would show CLOSE in capitals.
    /// </summary>
    public static string Close = "CLOSE";		
    public static string Medium = "MEDIUM";
	public static string Normal = "NORMAL";
	public static string Far = "FAR";
	public static string Low = "LOW";
	public static string Superb = "SUPERB";
	/// <summary>
	/// Set is an uppercase confirm word; the Game block has its own uppercase Set_New, so the two
	/// can be worded differently.
	/// </summary>
	public static string Set = "SET";
    
	public static string Object_ClippingDistance = "Object Clipping Distance";
	public static string Overall_Graphical_Quality = "Overall Graphical Quality";
	public static string Resolutions = "Screen Resolution";
    /// <summary>
    /// Three shadow toggles follow: cast, receive, and a combined Small_Objects_Shadows label, each
    /// ending in On/Off; the combined one does not reuse the other two values.
    /// </summary>
    public static string Small_Objects_Cast = "Small Objects Cast Shadows On/Off";
	public static string Small_Objects_Receive = "Small Objects Receive Shadows On/Off";
	public static string Small_Objects_Shadows = "Small Objects Shadows On/Off";    
	public static string Terrain_Clipping_Distance = "Terrain Clipping Distance";
	public static string Gamma_Level = "Gamma Level";
	public static string Complete = "Complete";	
	
	//Game
	public static string FOV = "Field of View (Degrees)";
	/// <summary>
	/// Referenced by the exact name ObjectHightlightText; the value is the Object Highlighting
	/// label.
	/// </summary>
	public static string ObjectHightlightText = "Object Highlighting";
	public static string Walk_Forwards_Key = "Walk Forwards Key";
	public static string Walk_Backwards_Key = "Walk Backwards Key";
	public static string Strafe_Left_Key = "Strafe Left Key";
	public static string Strafe_Right_Key = "Strafe Right Key";
	public static string Show_Compass_Key = "Show Compass Key";
	public static string Object_Information_Key = "Object Information Key";
	public static string Open_Inventory_Key = "Open Inventory Key";
	public static string Cycle_Inventory_Left_Key = "Cycle Inventory Left Key";
	public static string Cycle_Inventory_Right_Key = "Cycle Inventory Right Key";
    public static string Set_New = "SET NEW";
	public static string Show_Journal_Key = "Show Journal Key";
	public static string In_Use = "In Use";
	
	//Languages
	public static string Language = "Language";
	/// <summary>
	/// The seven language names in this block are written in English rather than in each language's
	/// own form.
	/// </summary>
	public static string English = "English";
	public static string French = "French";
	public static string German = "German";
	public static string Spanish = "Spanish";
	public static string Brazilian_Portuguese = "Brazilian Portuguese";
	public static string Polish = "Polish";
	public static string Russian = "Russian";
	
	//Quit Menu	
	public static string Are_You_Sure_You_Want_To_Quit = "Are you sure\nyou want to quit?";
	/// <summary>
	/// One line with no \n, while the quit question above breaks after Are you sure; the \n there
	/// forces a second line that this prompt does not have.
	/// </summary>
	public static string Exit_To_Main_Menu = "Exit to the main menu?";
	
	//Confirmation Menu
	public static string Play_From_This_New_Checkpoint = "Play from this checkpoint?";
	/// <summary>
	/// The checkpoint prompt above is named Play_From_This_New_Checkpoint but its text has no word
	/// New; this one and that one are separate fields for different prompts.
	/// </summary>
	public static string Start_A_New_Game = "Start a new game?";
	/// <summary>
	/// The \n splits the value into two lines, Please confirm and your choice, so the break point
	/// is fixed here rather than left to wrapping.
	/// </summary>
	public static string Please_Confirm_Your_Choice = "Please confirm\nyour choice";
	/// <summary>
	/// Both change prompts put the break after Would you like to change, so each shows that phrase
	/// on its first line and the object of the change on the second.
	/// </summary>
	public static string Please_Confirm_Resolution_Change = "Would you like to change\nthe game resolution?";
	public static string Please_Confirm_Language_Change = "Would you like to change\nthe language?";
	/// <summary>
	/// Each Stats_ value from here to Stats_Time_Exploring ends in an equals sign and a space,
	/// ready for a value to be appended; for example appending 1234 to this one gives "Footsteps
	/// taken = 1234".
	/// </summary>
	public static string Stats_Foot_Steps_Taken = "Footsteps taken = ";
	public static string Stats_kilometres_Walked = "Kilometres walked = ";
	public static string Stats_Total_No_Objects_Examined = "Total number of objects examined = ";
	public static string Stats_Total_No_Secrets_Found = "Total number of secrets found = ";
	public static string Stats_Time_Exploring = "Time spent exploring = ";
	/// <summary>
	/// Hours, minutes-and and seconds carry no surrounding spaces, so whatever joins them adds the
	/// spacing; joined with the numbers 2, 5 and 9 and single spaces they read 2 hours 5 minutes
	/// and 9 seconds.
	/// </summary>
	public static string Stats_Hours = "hours";
	public static string Stats_Minutes_And = "minutes and";
	public static string Stats_Seconds = "seconds";
	/// <summary>
	/// The field name reads MacLaughin while the value reads MacLaughlin; callers use the name as
	/// written. The value keeps the trailing equals-and-space pattern of the other stats.
	/// </summary>
	public static string Stats_MacLaughin_Family_Graves_Found = "MacLaughlin family graves found = ";
	/// <summary>
	/// The count 5 is literal text, not a number this class computes; the grave block further down
	/// has five base fields, McLaughlinGrave1 to McLaughlinGrave5, matching it.
	/// </summary>
	public static string Stats_Out_Of_5 = "out of 5";
	
	//Credits
	public static string PrologueTitle_Prologue = "Prologue:";
	public static string PrologueTitle_PitCairnPoint = "Pitcairn Point";
	/// <summary>
	/// Welcome, to, Montague's and Mount hold one word per field, so the full title only exists
	/// once they are joined, and the order they appear in is set wherever they are joined, not
	/// here.
	/// </summary>
	public static string Title_Welcome = "Welcome";
	public static string Title_To = "to";
	public static string Title_Montagues = "Montague's";
	public static string Title_Mount = "Mount";
	public static string Title_Acknowledgements = "Acknowledgements";
	public static string Title_A_heartfelt_thanks_goes_to = "A heartfelt thanks goes to";
	public static string Title_IndieGoGo = "Everyone who contributed through Indiegogo";
	public static string Title_Statistics = "Statistics";
	/// <summary>
	/// Completed and Not Completed include their parentheses, so a caller appends the status tag as
	/// is without adding brackets.
	/// </summary>
	public static string Title_Completed = "(Completed)";
	public static string Title_NotCompleted = "(Not Completed)";
	public static string Title_Achievement = "Achievement:";
	public static string Title_For = "For";
	public static string Title_Soundtrack = "thanks for the wonderful soundtrack";
	public static string Title_AmusingBug = "I discovered another amusing bug";
	public static string Title_Riddell = "thanks for the superb voice acting";
	/// <summary>
	/// The credit lines in this block each begin with \n, so appending one to existing text starts
	/// it on a fresh line; concatenating three of them gives three lines, with an empty first line
	/// if the text starts with one.
	/// </summary>
	public static string Title_Everyone_at_Dortebex = "\nEveryone at Dortebex";
	public static string Title_Everyone_at_Elririo = "\nEveryone at Elririo";
	public static string Title_Everyone_at_TorveRel = "\nEveryone at TorveRel";
    public static string Title_Elririo = "\nElririo";
    /// <summary>
    /// The role titles from here down are fragments holding only a job title after the \n; no names
    /// to go with them are stored in this class.
    /// </summary>
    public static string Title_Elririo_HeadofQA = "\nHead of QA";
    public static string Title_Elririo_AccountManager = "\nAccount Manager";
    public static string Title_Elririo_FunctionalityQA = "\nFunctionality QA";
    public static string Title_Elririo_QAProjectLead = "\nQA Project Lead";
    public static string Title_Elririo_QATechnicians = "\nQA Technicians";
    public static string Title_Elririo_LocalisationQA = "\nLocalisation QA";
    public static string Title_Elririo_HeadofLocalisationGames = "\nHead of Localisation - Games";
    public static string Title_Elririo_LocalisationQAProjectCoordinator = "\nLocalisation QA Project Coordinator";
    public static string Title_Elririo_LocalisationQATechnicians = "\nLocalisation QA Technicians";
    
    
	//Map Trigger Text	
	public static string Trigger_Hermits_Shack = "The Old Hermit's Shack";
	/// <summary>
	/// Trigger_ place names are separate from the Sign_ names further down even where the text is
	/// identical, as with Fisherman's Beach; editing one does not update the other.
	/// </summary>
	public static string Trigger_Store_Shed = "The Store Shed";
	public static string Trigger_Overlook = "The Old Overlook";
	public static string Trigger_Old_WoodShed = "The Old Wood Shed";
	public static string Trigger_Fishermans_Beach = "Fisherman's Beach";
	public static string Trigger_Mulligans_Slope = "Mulligan's Slope";
	public static string Trigger_OSullivans_Strand = "O'Sullivan's Strand";
	public static string Trigger_Brennans_Folly = "Brennan's Folly";
	public static string Trigger_McKennas_Dock = "McKenna's Dock";
	/// <summary>
	/// The field is named Trigger_Lighthouse but the value names the lighthouse in full, so the
	/// name alone does not show the on-screen text.
	/// </summary>
	public static string Trigger_Lighthouse = "O'Sullivan's Lighthouse";
	public static string Trigger_BlindFoxsTongue = "Blind Fox's Tongue";
	public static string Trigger_Secret = "You have found a secret area";

	//Inventory Text
	public static string Inventory_Item_Added = "An item has been added to your inventory";
	/// <summary>
	/// The number 5 is written into the text; nothing in this class ties it to any other value, so
	/// the number shown changes only when this string is edited.
	/// </summary>
	public static string Inventory_TooManyItems = "You can only carry 5 items at any one time";
	/// <summary>
	/// Starts with the same Achievement Completed: prefix and \n as the achievement block, so that
	/// prefix appears in more fields than the achievement section alone.
	/// </summary>
	public static string Inventory_WalkingStick = "Achievement Completed:\nA walking stick, much better now";
	public static string Inventory_Bridge2_Handle = "A handle";
	public static string Inventory_Generator_Can = "A petrol can containing fuel";
	/// <summary>
	/// A_WalkingStick is the item before use, while Inventory_WalkingStick above is the
	/// completed-achievement text; both mention a walking stick but they are different keys.
	/// </summary>
	public static string Inventory_A_WalkingStick = "A potential walking stick";
	public static string Inventory_A_Set_Of_Keys = "A set of keys";	
	public static string Inventory_Vinyl_Record_1 = "An intact vinyl record";
	/// <summary>
	/// The \n puts the tip's heading on its own line above Examine your surroundings.
	/// </summary>
	public static string Inventory_Press_E = "Montague's Mount tip:\nExamine your surroundings";
    
	//Puzzle Text
	public static string Puzzle_Well_Handle = "A small metal crank";
	public static string Puzzle_Well_HandleHolder = "A metal spindle with a slot for what could be a handle";
	public static string Puzzle_Safe_Combination_Text = "'ENTER' to set";
	public static string Puzzle_Safe = "An old rusty safe"; 
	public static string Puzzle_Safe_Combination = "The safe's combination dial"; 
	public static string Puzzle_Safe_Handle = "The safe's locking handle"; 	
	public static string Puzzle_Safe_Wrong_Combination = "The combination appears to be incorrect";
	public static string Puzzle_Safe_CombinationSet = "Combination value set";
	public static string Puzzle_BridgeA_HandleSlot = "A strange slot";
	public static string Puzzle_BridgeA_Valve_Wheel = "A pressure valve wheel";
	public static string Puzzle_WoodShed_Complete = "The old wooden door creaks open";
	public static string Puzzle_Bridge2_Complete = "The gate slowly creaks into life";
	public static string Puzzle_Bridge2_A_Strange_Gear = "A strange mechanical gear";
	public static string Puzzle_Bridge2_Heavy_Post = "A post too heavy to lift";
	public static string Puzzle_Bridge2_Handle_Pivot = "An empty slot";	
	public static string Puzzle_ElectricalBox_Gate_Open = "The metal gate slowly opens";
	public static string Puzzle_ElectricalBox_Handle = "Sparks fly as electricity passes through the circuits";
	public static string Puzzle_Spinner = "A colourful wooden spinner";
	public static string Puzzle_Slot = "A strange box with an opening";
	public static string Puzzle_Spinner_Complete = "You hear the sound of air rumbling beneath the building";
	public static string Old_Clock = "Broken clock - 10:10";
	/// <summary>
	/// An_Old_Generator and The_Old_Generator differ only in their article, so picking the wrong
	/// one changes a to the on screen.
	/// </summary>
	public static string An_Old_Generator = "An old generator";
	public static string The_Old_Generator = "The old generator";
	public static string A_Gramaphone = "A gramophone";
	public static string Electrical_Handle = "An electrical handle";
	public static string Electrical_Gate = "A gate";
    public static string The_Gate_Wont_Open = "The gate won't open";
	public static string Puzzle_ElectricalBox_NoElec = "The circuits appear to be dead";

	public static string Puzzle_Sundial_Plinth = "A sundial, probably best used with a gnomon";	
	public static string Puzzle_WoodShed_Door = "A key is needed for this door";
	public static string Puzzle_Sundial_Distant_Click = "You hear a distant clicking sound";
	public static string Puzzle_Sundial_Reset = "An internal click resets the counter";
	public static string Puzzle_Sundial_Handle = "A small metal handle";
	/// <summary>
	/// UseMouse1 and UseMouse2 are two halves of one instruction split across fields; the second
	/// begins with or, so it only makes sense after the first.
	/// </summary>
	public static string Puzzle_Sundial_UseMouse1 = "Click the mouse buttons";
	public static string Puzzle_Sundial_UseMouse2 = "or joypad [A] and [B]";	
	public static string Puzzle_Sundial_Caster = "Gnomon";
	public static string Puzzle_Overlook = "A bizarre sculpture with a clock carved in relief";	
	public static string Puzzle_Overlook_QuitInfo = "Right-click to return to the island";
	public static string Puzzle_PuzzleGates_Piece = "A small piece of ornately carved stone";
	/// <summary>
	/// Same words as Puzzle_PuzzleGates_Piece, with the space after of replaced by \n, giving the
	/// two lines A small piece of and ornately carved stone; both must be edited together to keep
	/// the texts in step.
	/// </summary>
	public static string Puzzle_PuzzleGates_Piece_Truncated = "A small piece of\nornately carved stone";
	public static string Puzzle_PuzzleGates_Plinth = "An ornately carved wooden frame";
	public static string Puzzle_PuzzleGates_NoElec = "There seems to be no electricity to these gates";
	public static string Puzzle_WoodenGate_Closed = "You need to open the gate's latch";
	public static string Puzzle_Oustanding_Task = "You still have an outstanding task to complete";
	public static string Puzzle_Heavy_Wooden_Door = "A heavy wooden door";
	public static string Puzzle_Broken_Oar = "A piece of a broken oar";
	public static string Puzzle_CaveDoor_Mechanism = "You seem to have assembled the door mechanism";	

	public static string Puzzle_CaveDoor_Thread = "A strange wooden thread with a hole through it";
	/// <summary>
	/// Same wording as Puzzle_CaveDoor_Thread with a \n in place of the space after thread, giving
	/// two lines; edit both fields together.
	/// </summary>
	public static string Puzzle_CaveDoor_Thread_Truncated = "A strange wooden thread\nwith a hole through it";
	public static string Puzzle_CaveDoor_Pole = "A sturdy metal pole reaching under that door";
	public static string Puzzle_CaveDoor_Lifter = "Perhaps a strange mechanical lifting device?";
	public static string Puzzle_CaveDoor_Lifter_Top = "A strange threaded opening";
	public static string Puzzle_CaveDoor_Sign = "A small wooden sign - 55 10 14 82";

	public static string Puzzle_TriPuzzle_WoodenTop = "An ornately carved wooden compass";
	public static string Puzzle_TriPuzzle_StonePlinth = "A stone plinth";
	public static string Puzzle_TriPuzzle_FootPlate = "A strange metal plate with footprint markings";
	public static string Puzzle_TriPuzzle_Complete = "You hear a distant metallic clank";
	
	public static string Puzzle_HeatFan_Candle = "A candle";
	/// <summary>
	/// CandleSlot1 through CandleSlot6 hold six identical values; each numbered field is still its
	/// own key, so changing the wording means editing all six.
	/// </summary>
	public static string Puzzle_HeatFan_CandleSlot1 = "A strange circular slot worn by heat";
	public static string Puzzle_HeatFan_CandleSlot2 = "A strange circular slot worn by heat";
	public static string Puzzle_HeatFan_CandleSlot3 = "A strange circular slot worn by heat";
	public static string Puzzle_HeatFan_CandleSlot4 = "A strange circular slot worn by heat";
	public static string Puzzle_HeatFan_CandleSlot5 = "A strange circular slot worn by heat";
	public static string Puzzle_HeatFan_CandleSlot6 = "A strange circular slot worn by heat";
	
	public static string Puzzle_HeatFan_Fan = "A scratched metal fan";
	public static string Puzzle_CogPuzzle_Cog = "A small wooden cog";
	public static string Puzzle_CogPuzzle_Cog1 = "A wooden cog";
	public static string Puzzle_CogPuzzle_Lid = "A wooden lid";
	public static string Puzzle_CogPuzzle_Handle = "A small wooden handle";
	public static string Puzzle_CogPuzzle_Cog1NotInplace = "Perhaps I should examine the diagram again";
	public static string Puzzle_CogPuzzle_BarInTheWay = "There is a bar blocking the wooden lid";
	public static string Puzzle_Semaphore_GlassLid = "A glass-fronted wooden lid";
	public static string Puzzle_Semaphore_AncientStone = "An ancient stone";
	public static string Puzzle_Semaphore_BrennansSign = "A descriptive wooden plaque";
	public static string Puzzle_Semaphore_SmallBronzeKey = "A small bronze key";
	public static string Puzzle_Semaphore_SmallCopperKey = "A small copper key";
	public static string Puzzle_Semaphore_SemaphoreCase = "A small wooden case containing 4 discs";
	public static string Puzzle_Semaphore_StoneStore = "A small storage area";
	public static string Puzzle_Semaphore_Disk = "A small wooden disc with a painted face";
	public static string Puzzle_TriPuzzle_Lock_Open = "The gate's rusty lock clicks open";
	public static string Puzzle_TriPuzzle_Tip = "An interesting drawing";
	public static string Puzzle_TriPuzzle_Well = "A water well";
	/// <summary>
	/// Despite the DEMOTEXT name this is an ordinary string field like the rest, read by its exact
	/// name.
	/// </summary>
	public static string Puzzle_TriPuzzle_DEMOTEXT = "You hear the sound of a lever moving within the plinth";


	public static string TriTop_NotWorking = "The wooden wheel seems to be stuck somehow";
	public static string Handle_Wont_Budge = "Something is blocking the opening!";
	
	//Generic Text
	public static string Incorrect_Object = "That is the wrong object";
	/// <summary>
	/// These generic refusals are near-synonyms kept as separate fields; each caller names one, so
	/// rewording one leaves the others unchanged.
	/// </summary>
	public static string I_Need_To_Use_An_Object = "I need to use an object on this";
	public static string I_Am_Missing_An_Object = "I am missing an object";
	public static string This_Is_Not_The_Right_Object = "This is not the right object";
	public static string I_Seem_To_Be_Missing_An_Object = "I seem to be missing an object";
	public static string I_Need_To_Find_An_Object = "I need to find an object";
	public static string No_Electricity = "There seems to be no electricity";
	public static string The_Sculpture_Wont_Budge = "The sculpture won't budge";
	public static string The_Bridge_Wakes_From_Its_Slumber = "The bridge wakes from its slumber";
	public static string The_Old_Engine_Grinds_Into_Life = "The old engine grinds into life";
	public static string This_Door_Appears_Locked = "This door appears to be locked";
    /// <summary>
    /// Door, lid and gate locked messages share one sentence pattern but are independent fields.
    /// </summary>
    public static string This_Lid_Appears_Locked = "This lid appears to be locked";
	public static string This_Gate_Appears_Locked = "This gate appears to be locked";
	public static string This_Latch_Appears_Stuck = "The latch appears to be stuck";

	//Game OSTs Text
	public static string Lobster_Pots = "lobster pots";
	/// <summary>
	/// Names in this block are lowercase noun phrases with their article, so they read as fragments
	/// that can sit after other text; no capital for the start of a sentence is stored here.
	/// </summary>
	public static string An_Old_WeatherBeaten_Book = "an old weather-beaten book";
	public static string A_Rain_Drenched_Book =	"a rain-drenched book";
	public static string A_Tired_Old_Book = "a tired old book";
	public static string An_Old_Book = "an old book"; 
	public static string A_Discarded_Photograph = "a discarded photograph";
	public static string A_Once_Loved_Photograph = "a once-loved photograph";
	public static string Someones_Cherished_Memories = "someone's cherished memories";
	public static string A_Moment_Captured_In_Time = "a moment captured in time";
	public static string A_Bookmark_In_Time = "a bookmark in time";
	public static string A_Wooden_FootStool = "a wooden footstool";
	public static string A_Life_Ring = "a life ring";
	public static string A_Wooden_Pallet = "a wooden pallet";
	public static string A_Cooking_Pot = "a cooking pot";
	public static string A_Worn_Kettle = "a worn kettle";
	public static string A_Badly_Worn_Jug = "a badly worn jug";
	public static string An_Old_Earthenware_Jug = "an old earthenware jug";
	public static string A_Portable_Cooker = "a portable cooker";
	public static string A_Once_Loved_Vase = "a once-loved vase";
	public static string A_Discarded_Pot = "a discarded pot";
	public static string A_Milk_Churn = "a milk churn";
    public static string A_Broken_Record = "a broken vinyl record";
	/// <summary>
	/// The three record pieces, A_Broken_Record, Half_A_Record and A_Piece_Of_A_Record, are
	/// different values, and all are separate from Inventory_Vinyl_Record_1, which is capitalized
	/// like the inventory texts.
	/// </summary>
	public static string Half_A_Record = "half of a broken vinyl record";
	public static string A_Piece_Of_A_Record = "a small piece of a record";
	public static string A_WashedUp_Barrel = "a washed-up barrel";
	public static string A_Wooden_Barrel = "a wooden barrel";
	public static string Wind_Break = "a windbreak fence";
	public static string Small_Wooden_Boat = "a small wooden boat";
	public static string Beach_Groyne = "a beach groyne";
	public static string Forgotten_Fishing_Boat = "a forgotten fishing boat";
	public static string Light_Switch = "a light switch";
	public static string Dead_Man_1 = "a dead man, God rest his soul";
	/// <summary>
	/// Dead_Man_2 and Dead_Woman_2 hold the same text; they are distinct keys, so a change to one
	/// is not reflected in the other.
	/// </summary>
	public static string Dead_Man_2 = "this person has succumbed to something";
	public static string Dead_Man_3 = "a deceased man";
	public static string Dead_Woman_1 = "a dead woman, God rest her soul";
	public static string Dead_Woman_2 = "this person has succumbed to something";
	public static string Dead_Woman_3 = "a deceased woman";
	public static string Celtic_Cross_1 = "a headstone";
	public static string Celtic_Cross_2 = "a Celtic cross headstone";
	public static string A_Filthy_Soaking_Mattress = "a filthy, soaking mattress";
	public static string Bed_Frame = "an old rusty bed frame";
	public static string Dirty_Mattress = "an old dirty mattress";
	public static string Piece_Paper = "a piece of paper";
	public static string Wooden_Gate = "a wooden gate";
	public static string Wooden_Gate_Latch = "a rusty latch";
	public static string Television = "a television";
	public static string Television_Switch = "a small switch";
	public static string Television_Dial = "the channel selector dial";
	public static string Stove = "an old sturdy oil stove";
	public static string Stove_Door = "stove door";
	public static string Chest_Body = "a pine wardrobe";
	public static string StBrigidsCross = "St Brigid's cross";
	public static string WoodPecker = "a carved woodpecker, perhaps made by a child?"; 
	public static string DockTie = "a mooring cleat";
	public static string Kettle = "a kettle";
	public static string Shrine = "a religious shrine"; 
	public static string Toilet = "a dirty toilet";
	public static string Religious_Stone = "a religious stone";
	public static string Rusty_Lock = "a rusty lock";
    public static string Makeshift_Cross = "a makeshift cross";
	public static string Body_Pile = "a pile of bodies";
	public static string Slatted_Wooden_Crate = "a slatted wooden crate";
	public static string Broken_Cart = "a broken cart";
	public static string Metal_Box = "a metal box";
	public static string Bench = "a wooden bench";
	/// <summary>
	/// The dash in this value is a non-ASCII character, so the source file has to stay in an
	/// encoding such as UTF-8 that keeps it intact.
	/// </summary>
	public static string LookoutSign = "a sign – Lookout Point";
	public static string Wooden_Cabinet_Door = "a cabinet door"; 
	public static string Gramaphone_Handle = "a winding handle";
	/// <summary>
	/// A full capitalized sentence inside the otherwise lowercase noun-phrase block; it does not
	/// follow the article-plus-noun pattern of its neighbours.
	/// </summary>
	public static string Gramaphone_Needs_Winding = "The gramophone needs winding before it can be used";
	public static string Bamboo_Wind_Chimes = "bamboo wind chimes";
	public static string Sofa = "an old-looking sofa";
	public static string Shelving = "wooden shelving";
	public static string Food_Can = "an old food can";
	/// <summary>
	/// Small_Buoy and Buoy further down hold the same text, a mooring buoy, under different keys.
	/// </summary>
	public static string Small_Buoy = "a mooring buoy";
	public static string Old_Suitcase = "an old suitcase";
	public static string Shallow_Grave = "someone's shallow grave";
	public static string Shed = "a wooden shed";
	public static string LogPile = "a pile of logs";
	public static string Buoy = "a mooring buoy";
	public static string Letter = "a letter";
	public static string Postcard = "a postcard";
	public static string Drawer = "Drawer";
	public static string NeglectedBookCabinet = "a neglected book cabinet";
	public static string TunnelCage = "a small wire mesh cage";
	public static string TunnelButton = "a small red button";
	public static string TunnelCross = "a shrine to a loved one";

	
	//Sign Info Text
	public static string Sign_FishermansBeach =	"Fisherman's Beach";
	/// <summary>
	/// Sign_ names repeat several Trigger_ names word for word but are separate keys;
	/// Sign_PitcairnPoint adds (Cape) and has no Trigger_ counterpart in this class.
	/// </summary>
	public static string Sign_MulligansSlope = "Mulligan's Slope";
	public static string Sign_PitcairnPoint = "Pitcairn Point (Cape)";
	public static string Sign_PitcairnBeach = "Pitcairn Beach";
	public static string Sign_OSullivansStrand = "O'Sullivan's Strand";
	public static string Sign_Caves = "Caves";	
	public static string Sign_BlindFoxsTongue = "Blind Fox's Tongue";
	public static string Sign_McKennasDock = "McKenna's Dock";
	public static string Sign_FlandersCove = "Flander's Cove";
	public static string Sign_BrennansFolly = "Brennan's Folly";
	
	//Achievements
	public static string Achievement1 = "Achievement Completed:\nFound the old hermit's shack";
	/// <summary>
	/// Every achievement value here starts with Achievement Completed: followed by \n, so the
	/// prefix is its own line; changing the prefix means editing each field, plus
	/// Inventory_WalkingStick, which uses it as well.
	/// </summary>
	public static string Achievement3 = "Achievement Completed:\nWalked one kilometre";
	public static string Achievement4 = "Achievement Completed:\nWalked 10 kilometres";
	/// <summary>
	/// Counts such as one, 10, 4, 25 and 100 in these titles are literal text; nothing in this
	/// class links them to other values.
	/// </summary>
	public static string Achievement5 = "Achievement Completed:\nWalked on 4 beaches";
	public static string Achievement6 = "Achievement Completed:\nStarted the old generator";
	public static string Achievement7 = "Achievement Completed:\nWhat are all these flashing lights?";
	public static string Achievement8 = "Achievement Completed:\nSweet, sweet music";
	public static string Achievement9 = "Achievement Completed:\nPut the MacLaughlins to bed";
	public static string Achievement10 = "Achievement Completed:\nFound the 4 coloured spinners";
	public static string Achievement11 = "Achievement Completed:\nExamined 25 objects";
	public static string Achievement12 = "Achievement Completed:\nExamined 100 objects";
	public static string Achievement13 = "Achievement Completed:\nAn old dinosaur grinds back to life";
	public static string Achievement14 = "Achievement Completed:\nYou're a teenager";
	public static string Achievement15 = "Achievement Completed:\nYou're an adult";
	public static string Achievement16 = "Achievement Completed:\nYou old timer";
	public static string Achievement18 = "Achievement Completed:\nSo many gates";
	public static string Achievement19 = "Achievement Completed:\nSt Brigid of Ireland";
	public static string Achievement20 = "Achievement Completed:\nHeat and light";
	public static string Achievement21 = "Achievement Completed:\nFound the 5 secret postcards";
	
	//MacLaughlin Graves - both When found or just have the text for the Description
	public static string McLaughlinGrave1 = "Cillian MacLaughlin's grave";
	/// <summary>
	/// The five grave names run McLaughlinGrave1 to McLaughlinGrave5; the field names use
	/// McLaughlin while the values use MacLaughlin.
	/// </summary>
	public static string McLaughlinGrave2 = "Finn MacLaughlin's grave";
	public static string McLaughlinGrave3 = "Grainne MacLaughlin's grave";
	public static string McLaughlinGrave4 = "Aidan MacLaughlin's grave";
	public static string McLaughlinGrave5 = "Eavan MacLaughlin's grave";
	/// <summary>
	/// Each _Found value is You have found followed by the matching grave text, so each name
	/// appears twice and a change must be made in both the base and the _Found field.
	/// </summary>
	public static string McLaughlinGrave1_Found = "You have found Cillian MacLaughlin's grave";
	public static string McLaughlinGrave2_Found = "You have found Finn MacLaughlin's grave";
	public static string McLaughlinGrave3_Found = "You have found Grainne MacLaughlin's grave";
	public static string McLaughlinGrave4_Found = "You have found Aidan MacLaughlin's grave";
	public static string McLaughlinGrave5_Found = "You have found Eavan MacLaughlin's grave";
	
	//St Brigid's Crosses - all Text
	public static string StBrigidsCrossFound_Part1 = "You have found";
	/// <summary>
	/// Part1, Part2 and Part3 carry no spaces and no counts, so they are joined with numbers
	/// between them; with 2 and 7 and single spaces they read You have found 2 of 7 St Brigid's
	/// crosses.
	/// </summary>
	public static string StBrigidsCrossFound_Part2 = "of";
	/// <summary>
	/// SecretsFoune_Part3 below supplies a third part of the same shape, a plural noun phrase with
	/// no leading space.
	/// </summary>
	public static string StBrigidsCrossFound_Part3 = "St Brigid's crosses";
	
	//Secret Postcards - all Text
	public static string SecretsFoune_Part3 = "secret postcards";

	//Narration - Read Me Stuff
	public static string Narration01_Line01 = "As the salt water clears from my eyes, my focus";
	/// <summary>
	/// Each narration field is one line of subtitle text, and sentences run on across fields
	/// mid-phrase; rewording a sentence may mean moving words between neighbouring LineNN fields to
	/// keep line lengths similar.
	/// </summary>
	public static string Narration01_Line02 = "settles on my feathered friends, who are";
	public static string Narration01_Line03 = "watching me from above."; 
	public static string Narration01_Line04 = "I must have gone overboard. Yes, that must be what";
	public static string Narration01_Line05 = "happened to me. Somehow I must have fallen overboard.";
	public static string Narration01_Line06 = "My clothes suggest a life lived at sea, but I have";
	public static string Narration01_Line07 = "no memory of such an existence, or of any";
	public static string Narration01_Line08 = "other. Even my own name is hiding";
	public static string Narration01_Line09 = "from me for now.";
	public static string Narration01_Line10 = "I need to find out what brought me to this beach,";
	public static string Narration01_Line11 = "and somehow leave this place.";
	
	public static string Narration02_Line01 = "A lot has clearly happened here, in this";
	public static string Narration02_Line02 = "truly forgotten part of the world.";
	public static string Narration02_Line03 = "All these possessions scattered around me";
	public static string Narration02_Line04 = "are windows into someone's existence. Or";
	public static string Narration02_Line05 = "perhaps they are my own memories, trapped in";
	public static string Narration02_Line06 = "my mind, forgotten and locked away deep";
	public static string Narration02_Line07 = "within its grey interior.";
	public static string Narration02_Line08 = "It feels as though someone is watching me from";
	public static string Narration02_Line09 = "the empty shells of buildings that were once so";
	public static string Narration02_Line10 = "full of life.";
	/// <summary>
	/// This field and the next hold only spaces, not an empty string, so string.IsNullOrEmpty
	/// returns false for them and code that skips empty lines treats them as text.
	/// </summary>
	public static string Narration02_Line11 = "   ";
	public static string Narration02_Line12 = "   ";
	public static string Narration02_Line13 = "Do I believe in God?";

	public static string Narration03_Line01 = "Another day where the sky has been drained of all";
	public static string Narration03_Line02 = "colour by the all-consuming grey. If it were not for";
	public static string Narration03_Line03 = "the subtle changes in hue, day and night would";
	public static string Narration03_Line04 = "be hard to tell apart. This place is like";
	public static string Narration03_Line05 = "a clock whose pendulum has stopped swinging,";
	public static string Narration03_Line06 = "whose grand facade has been scarred by the";
	public static string Narration03_Line07 = "peeling veneer of time.";
	public static string Narration03_Line08 = "This all-consuming grey is now taking its toll";
	public static string Narration03_Line09 = "on me. I can feel myself teetering on the";
	public static string Narration03_Line10 = "edge of this colourless chronometer.";
	/// <summary>
	/// A single space, used the same way as the three-space fields in the previous passage; the
	/// space count differs between passages but every such value is whitespace only.
	/// </summary>
	public static string Narration03_Line11 = " ";
	public static string Narration03_Line12 = "Tick-tock; tick-tock; tick-to...";

	public static string Narration04_Line01 = "It all feels so familiar. I have been here";
	public static string Narration04_Line02 = "before; if only I could remember.";
	public static string Narration04_Line03 = "   ";
	public static string Narration04_Line04 = "I could have saved them all.";
	public static string Narration04_Line05 = "   ";
	public static string Narration04_Line06 = "I could have saved everyone.";
	public static string Narration04_Line07 = "   ";
	public static string Narration04_Line08 = "This fucking island; this fucking rain; this fucking bleakness.";
	public static string Narration04_Line09 = " ";
	public static string Narration04_Line10 = "Day after day this constant damp seeps into everything;";
	public static string Narration04_Line11 = "creeping over everything that lies beneath it,";
	public static string Narration04_Line12 = "saturating even my own thoughts.";
	
	public static string Narration05_Line01 = "I fear the beating heart of this place has stopped.";
	public static string Narration05_Line02 = "The sickness that has spread across this island";
	public static string Narration05_Line03 = "has left nothing but sadness in the";
	public static string Narration05_Line04 = "shadows. It seems the islanders had to face";
	public static string Narration05_Line05 = "one of two inevitable paths: to stay and";
	public static string Narration05_Line06 = "embrace the encroaching plague, or to flee by";
	public static string Narration05_Line07 = "any means possible.";
	/// <summary>
	/// Two spaces here; blank separator values across the passages use one, two or three spaces,
	/// and none is empty.
	/// </summary>
	public static string Narration05_Line08 = "  ";
	public static string Narration05_Line09 = "With all this death around me, I think the";
	public static string Narration05_Line10 = "majority chose unwisely.";
	
	public static string Narration06_Line01 = "My feathered friends are back once more,";
	public static string Narration06_Line02 = "casting their watchful gaze upon me.";
	public static string Narration06_Line03 = "They seem completely untouched by the void";
	public static string Narration06_Line04 = "that has left everything else so powerless.";
	public static string Narration06_Line05 = "Are they the last remnants of an island that";
	public static string Narration06_Line06 = "once breathed, an island full of colour and life?";
	public static string Narration06_Line07 = "I seem to remember this place.";
	public static string Narration06_Line08 = "Yes, a strange voice from the past.";
	public static string Narration06_Line09 = "The warmth of the sun on our backs as";
	public static string Narration06_Line10 = "we skipped across the rocks through the waves.";
	
	public static string Narration07_Line01 = "First the images in the cave, and now this.";
	public static string Narration07_Line02 = "I have to remember. I need to remember.";
	public static string Narration07_Line03 = "Who was I before this darkness and";
	public static string Narration07_Line04 = "confusion closed in around me?";
	public static string Narration07_Line05 = "Now I know that I belong here, and that my family";
	public static string Narration07_Line06 = "is here somewhere. I wouldn't have left them, would I?";
	public static string Narration07_Line07 = "No one in their right mind, no one sane,";
	public static string Narration07_Line08 = "would abandon their own flesh and blood.";
	public static string Narration07_Line09 = "But am I in my right mind? Am I fucking sane?";
	public static string Narration07_Line10 = "I have to find them.";

	public static string Narration08_Line01 = "I have been here before, I know this place.";
	public static string Narration08_Line02 = "I know this place!";
	public static string Narration08_Line03 = " ";
	public static string Narration08_Line04 = "I remember the warmth of the sun on our backs,";
	public static string Narration08_Line05 = "and Rachel... lying here with Rachel.";
	public static string Narration08_Line06 = "Entwined in the sand, so much in love. And Aine and Peter";
	public static string Narration08_Line07 = "playing in the sea, skipping across the rocks and";
	public static string Narration08_Line08 = "looking for those little crabs in the rock pools.";
	public static string Narration08_Line09 = " ";
	public static string Narration08_Line10 = "So curious, so full of life.";
	
	public static string Narration09_Line01 = "My son is alive.";
	public static string Narration09_Line02 = " ";
	public static string Narration09_Line03 = "Do you hear me, my son is alive.";
	public static string Narration09_Line04 = " ";
	public static string Narration09_Line05 = "Who are you?";
	public static string Narration09_Line06 = " ";
	/// <summary>
	/// The uppercase is stored in the value itself, so this line shows in capitals however the
	/// other lines are styled.
	/// </summary>
	public static string Narration09_Line07 = "WHO THE FUCK ARE YOU!";
	
	public static string Narration12_Line01 = "My son is dead, killed by my very own hands. I";
	public static string Narration12_Line02 = "will never leave this god-forsaken place; I'm not";
	public static string Narration12_Line03 = "sure that I should.";
	public static string Narration12_Line04 = "I need to find out what happened here. I need to";
	/// <summary>
	/// Contains an accented capital letter outside ASCII, so the file must keep an encoding such as
	/// UTF-8 that preserves it.
	/// </summary>
	public static string Narration12_Line05 = "find Rachel and Áine. I need to know the truth.";
	public static string Narration12_Line06 = "What secrets are being held up there on the summit";
	public static string Narration12_Line07 = "of Montague's Mount?";
	public static string Narration12_Line08 = " ";
	public static string Narration12_Line09 = "I must continue. I must push forward.";
	/// <summary>
	/// The final field ends its passage with an ellipsis of three full stops, matching the ticking
	/// line in passage 03.
	/// </summary>
	public static string Narration12_Line10 = "I must find the truth...";
}
