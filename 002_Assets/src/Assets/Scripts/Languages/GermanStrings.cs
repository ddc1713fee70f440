/// <summary>
/// Holds the German text for the game's menus, settings, key bindings, stats screen, credits, map
/// labels, inventory and puzzle messages, examinable objects, signs, achievements and narration,
/// with one public static string field per phrase. There are no methods. Every field gets its value
/// from its initializer, which runs before any field is first read, and no field refers to another.
/// None of the fields are readonly or const, so any code that can see this internal class may
/// replace a value at run time, and later reads return the new text. Some values carry their own
/// line breaks or separators, and some phrases are split across several fields that only read
/// correctly when shown together.
/// </summary>
internal static class GermanStrings
{
    /// <summary>
    /// Asks the player to use the mouse to change settings in a preview. Like every field here it
    /// is a plain mutable static, so assigning to it changes what every later read returns.
    /// </summary>
    public static string Preview_Mouse = "Vorschau: Bitte benutze die Maus, um Einstellungen zu ändern";

	//General
	public static string Loading = "Lädt";
	/// <summary>
	/// Quit and Quit_To_Desktop are separate fields with different wording, so changing one label
	/// leaves the other as it is.
	/// </summary>
	public static string Quit = "Verlassen";
	public static string Quit_To_Desktop = "Zurück zum Desktop";
	public static string Resume_Game = "Spiel fortsetzen";
	public static string Cancel = "Abbrechen";
	public static string Yes = "Ja";
	/// <summary>
	/// Unlike several later values, this one is a complete phrase and not a fragment, so it can be
	/// shown on its own without any text joined to it.
	/// </summary>
	public static string Explore_The_Island = "Erkunde die Insel";
	
	//Settings Menu Options
	public static string Settings = "Einstellungen";
	/// <summary>
	/// The settings tab labels are single words with no padding or punctuation, so any spacing
	/// around them has to come from wherever they are placed.
	/// </summary>
	public static string Back = "Zurück";
	public static string Audio = "Audio";
	public static string Video = "Video";
	public static string Game = "Spiel";
	
	//Audio
	public static string Music_On_Off = "Musik an/aus";
	/// <summary>
	/// Each audio toggle label ends in "an/aus" (on/off) and holds no current state, so the shown
	/// on or off value is not part of these strings.
	/// </summary>
	public static string Narration_On_Off = "Erzählung an/aus";
	public static string Sound_Fx_On_Off = "Soundeffekte an/aus";
	public static string Subtitles_On_Off = "Untertitel an/aus";
	
	//Video
	public static string AA_On_Off = "Anti-Aliasing an/aus";
	public static string Film_Grain_On_Off = "Filmkörnung an/aus";
	/// <summary>
	/// The displayed text speaks of real-time shadow distance, not lightmaps. When matching a label
	/// to the setting it controls, go by the value and not the field name.
	/// </summary>
	public static string Lightmap_Distance = "Echtzeit-Schattenentfernung";
    /// <summary>
    /// The six level words from Close to Superb are uppercase and independent of each other. Their
    /// declaration order is not a scale: Low is declared after Far and before Superb, so nothing
    /// should rank them by field order.
    /// </summary>
    public static string Close = "NAH";		
    public static string Medium = "MITTEL";
	public static string Normal = "NORMAL";
	public static string Far = "WEIT";
	public static string Low = "GERING";
	public static string Superb = "SPITZE";
	/// <summary>
	/// Set here and Set_New further down are distinct uppercase labels that differ by the word
	/// "NEU", so editing one does not change the other.
	/// </summary>
	public static string Set = "EINSTELLEN";
    
	public static string Object_ClippingDistance = "Objektausschnittentfernung";
	public static string Overall_Graphical_Quality = "Grafikqualität insgesamt";
	public static string Resolutions = "Bildschirmauflösung";
    /// <summary>
    /// There are three shadow labels: casting, receiving and a combined toggle. Each is its own
    /// field, so rewording one toggle means editing only that field.
    /// </summary>
    public static string Small_Objects_Cast = "Kleine Objekte werfen Schatten an/aus";
	public static string Small_Objects_Receive = "Kleine Objekte erhalten Schatten an/aus";
	public static string Small_Objects_Shadows = "Kleine Objekte Schatten an/aus";    
	public static string Terrain_Clipping_Distance = "Geländeausschnittentfernung";
	public static string Gamma_Level = "Gammalevel";
	/// <summary>
	/// Complete holds the single word "Fertig" with no punctuation.
	/// </summary>
	public static string Complete = "Fertig";	
	
	//Game
	public static string FOV = "Sichtfeld (Grad)";
	public static string ObjectHightlightText = "Objektmarkierungen";
	/// <summary>
	/// Every key-binding label from here to Show_Journal_Key starts with "Taste: " followed by the
	/// action, for example "Taste: Vorwärts laufen". The bound key is not part of the string, and
	/// keeping the prefix keeps the list uniform.
	/// </summary>
	public static string Walk_Forwards_Key = "Taste: Vorwärts laufen";
	public static string Walk_Backwards_Key = "Taste: Rückwärts laufen";
	public static string Strafe_Left_Key = "Taste: Links ausweichen";
	public static string Strafe_Right_Key = "Taste: Rechts ausweichen";
	public static string Show_Compass_Key = "Taste: Kompass zeigen";
	public static string Object_Information_Key = "Taste: Objektinformation";
	public static string Open_Inventory_Key = "Taste: Inventar öffnen";
	public static string Cycle_Inventory_Left_Key = "Taste: Inventar nach links durchblättern";
	public static string Cycle_Inventory_Right_Key = "Taste: Inventar nach rechts durchblättern";
    /// <summary>
    /// Set_New sits between the key-binding labels, but it lacks the "Taste: " prefix and is an
    /// uppercase button word like Set.
    /// </summary>
    public static string Set_New = "NEU EINSTELLEN";
	public static string Show_Journal_Key = "Taste: Tagebuch anzeigen";
	/// <summary>
	/// In_Use holds the single word "Aktiv", with no brackets or padding.
	/// </summary>
	public static string In_Use = "Aktiv";
	
	//Languages
	public static string Language = "Sprache";
	public static string English = "Englisch";
	public static string French = "Französisch";
	public static string German = "Deutsch";
	public static string Spanish = "Spanisch";
	public static string Brazilian_Portuguese = "Brasilianisches Portug'sch";
	public static string Polish = "Polnisch";
	public static string Russian = "Russisch";
	
	//Quit Menu	
	public static string Are_You_Sure_You_Want_To_Quit = "Möchtest du\nwirklich aufhören?";
	/// <summary>
	/// This prompt is a one-line question with a closing question mark and no line break.
	/// </summary>
	public static string Exit_To_Main_Menu = "Zurück zum Hauptmenü?";
	
	//Confirmation Menu
	public static string Play_From_This_New_Checkpoint = "Von diesem Checkpoint aus weiterspielen?";
	public static string Start_A_New_Game = "Ein neues Spiel starten?";
	public static string Please_Confirm_Your_Choice = "Bitte bestätige deine Wahl";
	/// <summary>
	/// Both change prompts break with \n after "die", so each shows as two lines: "Möchtest du
	/// die", then the rest of the question.
	/// </summary>
	public static string Please_Confirm_Resolution_Change = "Möchtest du die\nSpielauflösung ändern?";
	public static string Please_Confirm_Language_Change = "Möchtest du die\nSprache ändern?";
	/// <summary>
	/// Labels ending in "= " carry their own separator. For example, appending "1200" to
	/// Stats_Foot_Steps_Taken gives "Gemachte Schritte = 1200" with no extra space needed.
	/// </summary>
	public static string Stats_Foot_Steps_Taken = "Gemachte Schritte = ";
	public static string Stats_kilometres_Walked = "Gelaufene Kilometer = ";
	public static string Stats_Total_No_Objects_Examined = "Insgesamt untersuchte Objekte =";
	public static string Stats_Total_No_Secrets_Found = "Insgesamt gefundene Geheimnisse = ";
	public static string Stats_Time_Exploring = "Erkundungszeit = ";
	/// <summary>
	/// The time unit words have no padding, and Stats_Minutes_And already contains the conjunction.
	/// Joined with single spaces around counts of 5 and 30, the last two parts read "5 Minuten und
	/// 30 Sekunden".
	/// </summary>
	public static string Stats_Hours = "Stunden";
	public static string Stats_Minutes_And = "Minuten und";
	public static string Stats_Seconds = "Sekunden";
	/// <summary>
	/// This count label pairs with Stats_Out_Of_5, whose "5" is literal text. It equals the number
	/// of grave description fields further down, and it must be edited by hand if that number ever
	/// changes.
	/// </summary>
	public static string Stats_MacLaughin_Family_Graves_Found = "Gefundene Gräber der MacLaughlin-Familie = ";
	public static string Stats_Out_Of_5 = "von 5";
	
	//Credits
	public static string PrologueTitle_Prologue = "Prolog:";
	public static string PrologueTitle_PitCairnPoint = "Pitcairn-Spitze";
	/// <summary>
	/// Title_Welcome through Title_Mount hold one title word each, with no padding. Read in
	/// declaration order with single spaces between them, they form one greeting, and the last two
	/// words also appear together in Inventory_Press_E.
	/// </summary>
	public static string Title_Welcome = "Willkommen";
	public static string Title_To = "zu";
	public static string Title_Montagues = "Montagues";
	public static string Title_Mount = "Berg";
	/// <summary>
	/// The acknowledgements heading and the "heartfelt thanks" line are separate fields, and
	/// neither has trailing punctuation or a line break.
	/// </summary>
	public static string Title_Acknowledgements = "Danksagungen";
	public static string Title_A_heartfelt_thanks_goes_to = "Ein herzliches Dankeschön an";
	public static string Title_IndieGoGo = "Alle, die per Indiegogo zum Spiel beigetragen haben";
	public static string Title_Statistics = "Statistik";
	/// <summary>
	/// Title_Completed and Title_NotCompleted include their own parentheses, so they can follow a
	/// title without extra brackets being added.
	/// </summary>
	public static string Title_Completed = "(Abgeschlossen)";
	public static string Title_NotCompleted = "(Nicht abgeschlossen)";
	/// <summary>
	/// Title_Achievement ends with a colon, and Title_For is a bare preposition with no padding.
	/// Both expect other text to follow.
	/// </summary>
	public static string Title_Achievement = "Erfolg:";
	public static string Title_For = "Für";
	/// <summary>
	/// The three thank-you values from here are complete sentences, not fragments, so each can
	/// stand on its own line.
	/// </summary>
	public static string Title_Soundtrack = "Danke für den wundervollen Soundtrack";
	public static string Title_AmusingBug = "Ich habe noch einen witzigen Fehler gefunden";
	public static string Title_Selvitro = "Danke für die tolle Sprachausgabe";
	/// <summary>
	/// Every credit value from here through the last role title begins with \n, so wherever it is
	/// appended it starts on a new line. Removing the escape would merge it with the text before
	/// it.
	/// </summary>
	public static string Title_Everyone_at_Dortebex = "\nAlle Dortebex-Mitarbeiter";
	public static string Title_Everyone_at_Elririo = "\nAlle Elririo-Mitarbeiter";
	/// <summary>
	/// The value is a localisation credit line, whatever the field name suggests, so go by the
	/// value when placing it.
	/// </summary>
	public static string Title_Everyone_at_TorveRel = "\nLokalisation: DL Multimedia";
    public static string Title_Elririo = "\nElririo";
    /// <summary>
    /// The role titles from here on are English wording inside this German class, and each begins
    /// with \n like the credit lines above.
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
	public static string Trigger_Hermits_Shack = "Hütte des alten Einsiedlers";
	public static string Trigger_Store_Shed = "Lagerschuppen";
	public static string Trigger_Overlook = "Alter Aussichtspunkt";
	public static string Trigger_Old_WoodShed = "Alter Holzschuppen";
	public static string Trigger_Fishermans_Beach = "Fischerstrand";
	public static string Trigger_Mulligans_Slope = "Mulligans Böschung";
	/// <summary>
	/// The apostrophe here is the typographic U+2018 character, not ASCII. An ordinal comparison
	/// against text typed with a plain apostrophe will not match, and the source must keep an
	/// encoding that preserves it and the umlauts.
	/// </summary>
	public static string Trigger_OSullivans_Strand = "O‘Sullivans Ufer";
	public static string Trigger_Brennans_Folly = "Brennans Bau";
	public static string Trigger_McKennas_Dock = "McKennas Dock";
	public static string Trigger_Lighthouse = "O‘Sullivans Leuchtturm";
	public static string Trigger_BlindFoxsTongue = "Blind Fox‘ Zunge";
	public static string Trigger_Secret = "Geheimen Bereich gefunden";

	//Inventory Text
	public static string Inventory_Item_Added = "Deinem Inventar wurde ein Gegenstand hinzugefügt";
	/// <summary>
	/// The "5" in this message is literal text and does not follow any value in code, so a change
	/// to the carry limit needs this string edited as well.
	/// </summary>
	public static string Inventory_TooManyItems = "Du kannst immer nur 5 Gegenstände gleichzeitig tragen";
	/// <summary>
	/// This value starts with the same "Erfolg abgeschlossen:\n" prefix as the Achievement fields,
	/// so it shows in the same two-line form even though it sits among the inventory texts.
	/// </summary>
	public static string Inventory_WalkingStick = "Erfolg abgeschlossen:\nEin Wanderstab, schon besser";
	public static string Inventory_Bridge2_Handle = "Ein Griff";
	public static string Inventory_Generator_Can = "Ein Benzinkanister mit Benzin";
	public static string Inventory_A_WalkingStick = "Ein potenzieller Wanderstab";
	public static string Inventory_A_Set_Of_Keys = "Ein Satz Schlüssel";	
	public static string Inventory_Vinyl_Record_1 = "Eine Schallplatte";
	/// <summary>
	/// The \n separates a hint heading from the instruction. The value names no key, whatever the
	/// field name suggests.
	/// </summary>
	public static string Inventory_Press_E = "Tipp für Montagues Berg:\nUntersuche deine Umgebung";
    
	//Puzzle Text
	public static string Puzzle_Well_Handle = "Eine kleine Metallkurbel";
	public static string Puzzle_Well_HandleHolder = "Eine Metallkurbel mit einer Öffnung, die für einen Griff sein könnte.";
	/// <summary>
	/// "ENTER" sits inside ASCII single quotes, which need no escaping inside a C# double-quoted
	/// literal.
	/// </summary>
	public static string Puzzle_Safe_Combination_Text = "'ENTER' zum Einstellen";
	public static string Puzzle_Safe = "Ein alter, rostiger Safe"; 
	public static string Puzzle_Safe_Combination = "Das Kombinationsrädchen des Safes"; 
	public static string Puzzle_Safe_Handle = "Der Schlosshebel des Safes"; 	
	/// <summary>
	/// The wrong-combination and combination-set messages are separate fields, and neither has
	/// closing punctuation.
	/// </summary>
	public static string Puzzle_Safe_Wrong_Combination = "Die Kombination scheint falsch zu sein";
	public static string Puzzle_Safe_CombinationSet = "Kombinationswert eingestellt";
	public static string Puzzle_BridgeA_HandleSlot = "Eine seltsame Öffnung";
	public static string Puzzle_BridgeA_Valve_Wheel = "Ein Druckventilrad";
	/// <summary>
	/// The completion messages from here describe an effect in the world as a full sentence, unlike
	/// the item descriptions around them, which are noun phrases.
	/// </summary>
	public static string Puzzle_WoodShed_Complete = "Die alte Holztür öffnet sich knarzend";
	public static string Puzzle_Bridge2_Complete = "Das Tor erwacht langsam zum Leben";
	public static string Puzzle_Bridge2_A_Strange_Gear = "Ein seltsames mechanisches Zahnrad";
	public static string Puzzle_Bridge2_Heavy_Post = "Ein nicht anhebbarer Balken";
	public static string Puzzle_Bridge2_Handle_Pivot = "Ein freier Steckplatz";	
	public static string Puzzle_ElectricalBox_Gate_Open = "Das Metalltor öffnet sich langsam";
	public static string Puzzle_ElectricalBox_Handle = "Funken fliegen, als der Strom durch die Schaltkreise fließt";
	public static string Puzzle_Spinner = "Ein bunter Holzkolben";
	public static string Puzzle_Slot = "Eine seltsame Kiste mit einer Öffnung";
	public static string Puzzle_Spinner_Complete = "Du hörst, wie die Luft unter dem Gebäude pfeift.";
	public static string Old_Clock = "Kaputte Uhr - 10:10 Uhr";
	/// <summary>
	/// An_Old_Generator and The_Old_Generator differ only in their article, indefinite versus
	/// definite, and they are kept as two separate fields.
	/// </summary>
	public static string An_Old_Generator = "Ein alter Generator";
	public static string The_Old_Generator = "Der alte Generator";
	public static string A_Gramaphone = "Ein Grammofon";
	public static string Electrical_Handle = "Ein elektrischer Griff";
	public static string Electrical_Gate = "Ein Tor";
    public static string The_Gate_Wont_Open = "Das Tor lässt sich nicht öffnen";
	/// <summary>
	/// This is worded close to Puzzle_PuzzleGates_NoElec and No_Electricity, but all three are
	/// independent fields and must be edited separately.
	/// </summary>
	public static string Puzzle_ElectricalBox_NoElec = "Die Schaltkreise scheinen tot zu sein";

	/// <summary>
	/// The sundial texts mix an object description, sounds and instructions. Only
	/// Puzzle_Sundial_UseMouse2 contains a line break.
	/// </summary>
	public static string Puzzle_Sundial_Plinth = "Eine Sonnenuhr, die am Besten mit einem Schattenwerfer benutzt wird";	
	public static string Puzzle_WoodShed_Door = "Für diese Tür wird ein Schlüssel benötigt";
	public static string Puzzle_Sundial_Distant_Click = "Du hörst ein entferntes Klickgeräusch";
	public static string Puzzle_Sundial_Reset = "Ein internes Klicken setzt den Zähler zurück";
	public static string Puzzle_Sundial_Handle = "Ein kleiner Metallgriff";
	/// <summary>
	/// The two instruction fields form one message. The second names the joypad buttons in square
	/// brackets and breaks before its final clause.
	/// </summary>
	public static string Puzzle_Sundial_UseMouse1 = "Klicke mit den Maustasten";
	public static string Puzzle_Sundial_UseMouse2 = "[A] und [B] auf dem Joypad,\num zur Insel zurückzukehren";	
	public static string Puzzle_Sundial_Caster = "Schattenwerfer";
	public static string Puzzle_Overlook = "Eine bizarre Skulptur mit einer Uhrschnitzerei";	
	/// <summary>
	/// This instruction names only the right mouse button, unlike the sundial pair, which also
	/// covers the joypad.
	/// </summary>
	public static string Puzzle_Overlook_QuitInfo = "Klicke mit der rechten Maustaste, um zur Insel zurückzukehren";
	public static string Puzzle_PuzzleGates_Piece = "Ein kleines Stück eines verzierten, geschnitzten Steins";
	/// <summary>
	/// This is the same text as Puzzle_PuzzleGates_Piece with the space after "eines" replaced by
	/// \n, so it wraps onto two lines. Any rewording of one must be repeated in the other.
	/// </summary>
	public static string Puzzle_PuzzleGates_Piece_Truncated = "Ein kleines Stück eines\nverzierten, geschnitzten Steins";
	public static string Puzzle_PuzzleGates_Plinth = "Ein verzierter, geschnitzter Holzrahmen";
	public static string Puzzle_PuzzleGates_NoElec = "Es scheint keinen Strom für diese Tore zu geben";
	public static string Puzzle_WoodenGate_Closed = "Du musst den Riegel des Tors öffnen";
	public static string Puzzle_Oustanding_Task = "Du musst noch eine unerfüllte Aufgabe beenden";
	public static string Puzzle_Heavy_Wooden_Door = "Eine schwere Holztür";
	public static string Puzzle_Broken_Oar = "Ein Stück eines zerbrochenen Ruders";
	public static string Puzzle_CaveDoor_Mechanism = "Du scheinst den Türmechanismus zusammengesetzt zu haben";	

	public static string Puzzle_CaveDoor_Thread = "Ein seltsames Holzgewinde mit einem Loch";
	/// <summary>
	/// This is the two-line copy of Puzzle_CaveDoor_Thread, broken with \n before "mit einem Loch".
	/// Keep the two in step when editing.
	/// </summary>
	public static string Puzzle_CaveDoor_Thread_Truncated = "Ein seltsames Holzgewinde\nmit einem Loch";
	public static string Puzzle_CaveDoor_Pole = "Eine stabile Metallstange, die unter die Tür reicht";
	public static string Puzzle_CaveDoor_Lifter = "Vielleicht ein seltsames mechanisches Hebegerät?";
	public static string Puzzle_CaveDoor_Lifter_Top = "Eine seltsame Öffnung mit Gewinde";
	public static string Puzzle_CaveDoor_Sign = "Ein kleines Holzschild – 55 10 14 82";

	/// <summary>
	/// The compass-puzzle texts describe parts. Puzzle_TriPuzzle_Complete reports a sound, not a
	/// state.
	/// </summary>
	public static string Puzzle_TriPuzzle_WoodenTop = "Ein elegant geschnitzter Holzkompass";
	public static string Puzzle_TriPuzzle_StonePlinth = "Ein Steinsockel";
	public static string Puzzle_TriPuzzle_FootPlate = "Eine seltsame Metallplatte mit Markierungen";
	public static string Puzzle_TriPuzzle_Complete = "Du hörst ein entferntes metallisches Klirren";
	
	public static string Puzzle_HeatFan_Candle = "Eine Kerze";
	/// <summary>
	/// The six candle-slot fields hold identical text. Since each slot has its own field, one can
	/// be reworded alone, but changing the shared wording means editing all six.
	/// </summary>
	public static string Puzzle_HeatFan_CandleSlot1 = "Eine seltsame, runde, abgenutzte Öffnung";
	public static string Puzzle_HeatFan_CandleSlot2 = "Eine seltsame, runde, abgenutzte Öffnung";
	public static string Puzzle_HeatFan_CandleSlot3 = "Eine seltsame, runde, abgenutzte Öffnung";
	public static string Puzzle_HeatFan_CandleSlot4 = "Eine seltsame, runde, abgenutzte Öffnung";
	public static string Puzzle_HeatFan_CandleSlot5 = "Eine seltsame, runde, abgenutzte Öffnung";
	public static string Puzzle_HeatFan_CandleSlot6 = "Eine seltsame, runde, abgenutzte Öffnung";
	
	public static string Puzzle_HeatFan_Fan = "Ein zerkratzter Metalllüfter";
	/// <summary>
	/// Puzzle_CogPuzzle_Cog and Puzzle_CogPuzzle_Cog1 differ only by the adjective "kleines", so
	/// the two cogs read almost the same.
	/// </summary>
	public static string Puzzle_CogPuzzle_Cog = "Ein kleines Holzzahnrad";
	public static string Puzzle_CogPuzzle_Cog1 = "Ein Holzzahnrad";
	public static string Puzzle_CogPuzzle_Lid = "Ein Holzdeckel";
	public static string Puzzle_CogPuzzle_Handle = "Ein kleiner Holzgriff";
	public static string Puzzle_CogPuzzle_Cog1NotInplace = "Vielleicht sollte ich mir das Diagramm noch einmal anschauen";
	public static string Puzzle_CogPuzzle_BarInTheWay = "Ein Riegel blockiert den Holzdeckel";
	public static string Puzzle_Semaphore_GlassLid = "Ein Holzdeckel mit Glasfront";
	public static string Puzzle_Semaphore_AncientStone = "Ein alter Stein";
	public static string Puzzle_Semaphore_BrennansSign = "Eine beschriebene Holzplakette";
	public static string Puzzle_Semaphore_SmallBronzeKey = "Ein kleiner Bronzeschlüssel";
	public static string Puzzle_Semaphore_SmallCopperKey = "Ein kleiner Kupferschlüssel";
	/// <summary>
	/// The "4" is literal text in the description, and it holds no count kept anywhere else.
	/// </summary>
	public static string Puzzle_Semaphore_SemaphoreCase = "Eine kleine Holztruhe mit 4 Scheiben";
	public static string Puzzle_Semaphore_StoneStore = "Ein kleiner Lagerbereich";
	public static string Puzzle_Semaphore_Disk = "Eine kleine Holzscheibe mit einem aufgemalten Gesicht";
	public static string Puzzle_TriPuzzle_Lock_Open = "Das rostige Schloss des Tors öffnet sich mit einem Klicken";
	public static string Puzzle_TriPuzzle_Tip = "Eine interessante Zeichnung";
	public static string Puzzle_TriPuzzle_Well = "Ein Wasserbrunnen";
	public static string Puzzle_TriPuzzle_DEMOTEXT = "Du hörst das Geräusch eines sich bewegenden Hebels innerhalb des Sockels";


	/// <summary>
	/// These two messages sit outside the Puzzle_ prefix but describe puzzle parts that are blocked
	/// or stuck.
	/// </summary>
	public static string TriTop_NotWorking = "Das Holzrad scheint irgendwie festzustecken";
	public static string Handle_Wont_Budge = "Irgendetwas blockiert die Öffnung!";
	
	//Generic Text
	public static string Incorrect_Object = "Das ist das falsche Objekt";
	public static string I_Need_To_Use_An_Object = "Ich brauche dafür ein Objekt";
	public static string I_Am_Missing_An_Object = "Mir fehlt ein Objekt";
	public static string This_Is_Not_The_Right_Object = "Das ist nicht das richtige Objekt";
	public static string I_Seem_To_Be_Missing_An_Object = "Mir scheint ein Objekt zu fehlen";
	public static string I_Need_To_Find_An_Object = "Ich muss ein Objekt finden";
	/// <summary>
	/// This is the general no-power message, worded like the two puzzle-specific ones but held
	/// separately.
	/// </summary>
	public static string No_Electricity = "Es scheint keinen Strom zu geben";
	public static string The_Sculpture_Wont_Budge = "Die Skulptur bewegt sich nicht";
	public static string The_Bridge_Wakes_From_Its_Slumber = "Die Brücke erwacht aus ihrem Schlummer";
	public static string The_Old_Engine_Grinds_Into_Life = "Der alte Motor erwacht wieder zum Leben";
	public static string This_Door_Appears_Locked = "Diese Tür scheint verschlossen zu sein";
    /// <summary>
    /// The three "appears locked" variants differ in their demonstrative, Diese, Dieser and Dieses,
    /// to match the gender of Tür, Deckel and Tor. A single template with the noun swapped would
    /// produce wrong German.
    /// </summary>
    public static string This_Lid_Appears_Locked = "Dieser Deckel scheint verschlossen zu sein";
	public static string This_Gate_Appears_Locked = "Dieses Tor scheint verschlossen zu sein";
	public static string This_Latch_Appears_Stuck = "Der Riegel scheint festzustecken";

	//Game OSTs Text
	public static string Lobster_Pots = "Hummerreusen";
	public static string An_Old_WeatherBeaten_Book = "ein altes, verwittertes Buch";
	public static string A_Rain_Drenched_Book =	"ein regendurchtränktes Buch";
	public static string A_Tired_Old_Book = "ein alt aussehendes Buch";
	public static string An_Old_Book = "ein altes Buch"; 
	public static string A_Discarded_Photograph = "ein weggeworfenes Foto";
	public static string A_Once_Loved_Photograph = "ein einstmals geliebtes Foto";
	public static string Someones_Cherished_Memories = "die einst wichtigen Erinnerungen von jemandem";
	public static string A_Moment_Captured_In_Time = "ein festgehaltener Zeitpunkt";
	public static string A_Bookmark_In_Time = "ein Zeichen der Zeit";
	public static string A_Wooden_FootStool = "ein Holzschemel";
	public static string A_Life_Ring = "ein Rettungsring";
	public static string A_Wooden_Pallet = "eine Holzpalette";
	public static string A_Cooking_Pot = "ein Kochtopf";
	public static string A_Worn_Kettle = "ein abgenutzter Kessel";
	public static string A_Badly_Worn_Jug = "ein verschlissener Krug";
	public static string An_Old_Earthenware_Jug = "ein alter irdener Krug";
	public static string A_Portable_Cooker = "ein tragbarer Kocher";
	public static string A_Once_Loved_Vase = "eine einstmals geliebte Vase";
	public static string A_Discarded_Pot = "ein weggeworfener Topf";
	public static string A_Milk_Churn = "eine Milchkanne";
    public static string A_Broken_Record = "eine zerbrochene Schallplatte";
	public static string Half_A_Record = "die Hälfte einer zerbrochenen Schallplatte";
	public static string A_Piece_Of_A_Record = "ein kleines Stück einer Schallplatte";
	public static string A_WashedUp_Barrel = "ein angespültes Fass";
	public static string A_Wooden_Barrel = "ein Holzfass";
	public static string Wind_Break = "ein Windschutzzaun";
	public static string Small_Wooden_Boat = "ein kleines Holzboot";
	public static string Beach_Groyne = "ein Wellenbrecher";
	public static string Forgotten_Fishing_Boat = "ein vergessenes Fischerboot";
	public static string Light_Switch = "ein Lichtschalter";
	/// <summary>
	/// Dead_Man_2 and Dead_Woman_2 hold identical text, while the _1 and _3 variants are gendered.
	/// </summary>
	public static string Dead_Man_1 = "ein toter Mann, möge Gott seiner Seele gnädig sein";
	public static string Dead_Man_2 = "diese Person ist etwas erlegen";
	public static string Dead_Man_3 = "ein verstorbener Mann";
	public static string Dead_Woman_1 = "eine tote Frau, möge Gott ihrer Seele gnädig sein";
	public static string Dead_Woman_2 = "diese Person ist etwas erlegen";
	public static string Dead_Woman_3 = "eine verstorbene Frau";
	/// <summary>
	/// The two grave-marker variants share the base "ein Grabstein", and the second adds the Celtic
	/// cross.
	/// </summary>
	public static string Celtic_Cross_1 = "ein Grabstein";
	public static string Celtic_Cross_2 = "ein Grabstein mit keltischem Kreuz";
	public static string A_Filthy_Soaking_Mattress = "eine schäbige, durchgeweichte Matratze";
	public static string Bed_Frame = "ein alter, rostiger Bettrahmen";
	public static string Dirty_Mattress = "eine alte, schmutzige Matratze";
	public static string Piece_Paper = "ein Stück Papier";
	public static string Wooden_Gate = "ein Holztor";
	public static string Wooden_Gate_Latch = "ein rostiger Riegel";
	public static string Television = "ein Fernseher";
	public static string Television_Switch = "ein kleiner Schalter";
	public static string Television_Dial = "der Kanalwähler";
	public static string Stove = "ein alter, stabiler Ölofen";
	public static string Stove_Door = "Ölofentür";
	public static string Chest_Body = "ein Kleiderschrank aus Kiefernholz";
	/// <summary>
	/// This singular form is a separate field from the plural StBrigidsCrossFound_Part3, so a
	/// rename needs both edited.
	/// </summary>
	public static string StBrigidsCross = "Brigitten-Kreuz";
	public static string WoodPecker = "ein geschnitzter Specht, vielleicht von einem Kind?"; 
	public static string DockTie = "eine Klampe";
	public static string Kettle = "ein Kessel";
	public static string Shrine = "ein religiöser Schrein"; 
	public static string Toilet = "eine schmutzige Toilette";
	public static string Religious_Stone = "ein religiöser Stein";
	public static string Rusty_Lock = "ein rostiges Schloss";
    public static string Makeshift_Cross = "ein behelfsmäßiges Kreuz";
	public static string Body_Pile = "ein Stapel Leichen";
	public static string Slatted_Wooden_Crate = "eine zersplitterte Holztruhe";
	public static string Broken_Cart = "ein kaputter Wagen";
	public static string Metal_Box = "eine Metallkiste";
	public static string Bench = "eine Holzbank";
	public static string LookoutSign = "ein Schild – Aussichtspunkt ";
	public static string Wooden_Cabinet_Door = " Eine Schranktür"; 
	/// <summary>
	/// Gramaphone_Handle and Gramaphone_Needs_Winding start with a capital letter, and the second
	/// is a full sentence.
	/// </summary>
	public static string Gramaphone_Handle = "Eine winde";
	public static string Gramaphone_Needs_Winding = "Das Grammofon muss vor Nutzung aufgezogen werden";
	public static string Bamboo_Wind_Chimes = "Bambuswindspiel";
	public static string Sofa = "ein alt aussehendes Sofa";
	public static string Shelving = "Hölzernes Regal";
	public static string Food_Can = "eine alte Lebensmitteldose";
	/// <summary>
	/// Small_Buoy and Buoy hold the same text in two independent fields.
	/// </summary>
	public static string Small_Buoy = "eine Festmacheboje";
	public static string Old_Suitcase = "ein alter Koffer";
	public static string Shallow_Grave = "Jemandes Grab";
	public static string Shed = "ein Holzschuppen";
	public static string LogPile = "ein Stapel Stämme";
	public static string Buoy = "eine Festmacheboje";
	public static string Letter = "ein Brief";
	public static string Postcard = "eine Postkarte";
	public static string Drawer = "Schublade";
	public static string NeglectedBookCabinet = "ein verwahrlostes Bücherregal";
	public static string TunnelCage = "ein kleiner Drahtkäfig";
	public static string TunnelButton = "ein kleiner roter Knopf";
	public static string TunnelCross = "ein Schrein für eine geliebte Person";

	
	//Sign Info Text
	public static string Sign_FishermansBeach =	"Fischerstrand";
	public static string Sign_MulligansSlope = "Mulligans Böschung";
	/// <summary>
	/// This sign adds a parenthesised suffix that PrologueTitle_PitCairnPoint does not have, so the
	/// two names differ on screen.
	/// </summary>
	public static string Sign_PitcairnPoint = "Pitcairn-Spitze (Kap)";
	public static string Sign_PitcairnBeach = "Pitcairn-Strand";
	/// <summary>
	/// This uses the same U+2018 apostrophe as the matching Trigger_ field, so the two compare
	/// equal ordinally.
	/// </summary>
	public static string Sign_OSullivansStrand = "O‘Sullivans Ufer";
	public static string Sign_Caves = "Höhlen";	
	public static string Sign_BlindFoxsTongue = "Blind Fox‘ Zunge";
	public static string Sign_McKennasDock = "McKennas Dock";
	public static string Sign_FlandersCove = "Flanders Bucht";
	public static string Sign_BrennansFolly = "Brennans Bau";
	
	//Achievements
	public static string Achievement1 = "Erfolg abgeschlossen:\nDie Hütte des alten Einsiedlers gefunden";
	public static string Achievement3 = "Erfolg abgeschlossen:\nEinen Kilometer gelaufen";
	/// <summary>
	/// The distances and counts, such as 10 kilometres and 25 or 100 objects, are literal text and
	/// are not tied to any threshold value.
	/// </summary>
	public static string Achievement4 = "Erfolg abgeschlossen:\n10 Kilometer gelaufen";
	public static string Achievement5 = "Erfolg abgeschlossen:\nAn 4 Stränden gelaufen";
	public static string Achievement6 = "Erfolg abgeschlossen:\nDen alten Generator gestartet";
	public static string Achievement7 = "Erfolg abgeschlossen:\nWas es mit diesen blinkenden Lichtern auf sich hat";
	public static string Achievement8 = "Erfolg abgeschlossen:\nSchöne Musik";
	public static string Achievement9 = "Erfolg abgeschlossen:\nLass die MacLaughlins schlafen";
	public static string Achievement10 = "Erfolg abgeschlossen:\nDie 4 bunten Kolben gefunden";
	public static string Achievement11 = "Erfolg abgeschlossen:\n25 Objekte untersucht";
	public static string Achievement12 = "Erfolg abgeschlossen:\n100 Objekte untersucht";
	public static string Achievement13 = "Erfolg abgeschlossen:\nEin alter Dinosaurier erwacht zum Leben";
	public static string Achievement14 = "Erfolg abgeschlossen:\nDu bist ein Teenager";
	public static string Achievement15 = "Erfolg abgeschlossen:\nDu bist ein Erwachsener";
	public static string Achievement16 = "Erfolg abgeschlossen:\nDu Oldtimer";
	public static string Achievement18 = "Erfolg abgeschlossen:\nSo viele Tore";
	public static string Achievement19 = "Erfolg abgeschlossen:\nBrigida von Kildare";
	public static string Achievement20 = "Erfolg abgeschlossen:\nWärme und Licht";
	public static string Achievement21 = "Erfolg abgeschlossen:\nDie 5 geheimen Postkarten gefunden";
	
	//MacLaughlin Graves - both When found or just have the text for the Description
	public static string McLaughlinGrave1 = "Cillian MacLaughlins Grab";
	public static string McLaughlinGrave2 = "Finn MacLaughlins Grab";
	public static string McLaughlinGrave3 = "Grainne MacLaughlins Grab";
	public static string McLaughlinGrave4 = "Aidan MacLaughlins Grab";
	public static string McLaughlinGrave5 = "Eavan MacLaughlins Grab";
	/// <summary>
	/// Each _Found message repeats the name from its description field, so correcting a name means
	/// editing both fields for that grave.
	/// </summary>
	public static string McLaughlinGrave1_Found = "Du hast Cillian MacLaughlins Grab gefunden";
	public static string McLaughlinGrave2_Found = "Du hast Finn MacLaughlins Grab gefunden";
	public static string McLaughlinGrave3_Found = "Du hast Grainne MacLaughlins Grab gefunden";
	public static string McLaughlinGrave4_Found = "Du hast Aidan MacLaughlins Grab gefunden";
	public static string McLaughlinGrave5_Found = "Du hast Eavan MacLaughlins Grab gefunden";
	
	//St Brigid's Crosses - all Text
	public static string StBrigidsCrossFound_Part1 = "Du hast gefunden:";
	public static string StBrigidsCrossFound_Part2 = "von";
	public static string StBrigidsCrossFound_Part3 = "Brigitten-Kreuze";
	
	//Secret Postcards - all Text
	public static string SecretsFoune_Part3 = "geheimen Postkarten";

	//Narration - Read Me Stuff
	public static string Narration01_Line01 = "Als das Salzwasser meine Augen verlässt, konzentriert";
	public static string Narration01_Line02 = "sich mein Blick auf meine gefiederten Freunde, die";
	public static string Narration01_Line03 = "mich von oben beobachten."; 
	public static string Narration01_Line04 = "Ich bin wohl über Bord gegangen. Ja, das muss mir";
	public static string Narration01_Line05 = "passiert sein. Irgendwie muss ich über Bord gefallen sein.";
	public static string Narration01_Line06 = "Meine Kleidung lässt ein Leben auf dem Meer vermuten,";
	public static string Narration01_Line07 = "aber ich habe keine Erinnerung daran oder an irgendetwas";
	public static string Narration01_Line08 = "anderes. Selbst mein eigener Name verbirgt sich momentan";
	/// <summary>
	/// Line09 completes the sentence begun in Line08, and Line10 and Line11 then form the final
	/// sentence of the block.
	/// </summary>
	public static string Narration01_Line09 = "vor mir.";
	public static string Narration01_Line10 = "Ich muss herausfinden, was mich zu diesem Strand geführt";
	public static string Narration01_Line11 = "hat, und diesen Ort irgendwie verlassen.";
	
	public static string Narration02_Line01 = "Hier ist anscheinend viel passiert, ein";
	public static string Narration02_Line02 = "wahrhaft vergessener Teil der Welt.";
	public static string Narration02_Line03 = "All diese Besitztümer, die um mich herum verstreut";
	public static string Narration02_Line04 = "liegen, sind Fenster in die Existenz anderer. Oder";
	public static string Narration02_Line05 = "sind es vielleicht meine Erinnerungen, gefangen in";
	public static string Narration02_Line06 = "meinem Geist, vergessen und tief im Innern";
	public static string Narration02_Line07 = "eingeschlossen?";
	public static string Narration02_Line08 = "Es fühlt sich an, als würde mich jemand aus den";
	public static string Narration02_Line09 = "leeren Gebäuden heraus beobachten, die einst so";
	public static string Narration02_Line10 = "voller Leben waren.";
	/// <summary>
	/// Spacer lines hold spaces, not an empty string. string.IsNullOrEmpty returns false for them,
	/// while string.IsNullOrWhiteSpace returns true.
	/// </summary>
	public static string Narration02_Line11 = "   ";
	public static string Narration02_Line12 = "   ";
	public static string Narration02_Line13 = "Glaube ich an Gott?";

	public static string Narration03_Line01 = "Ein weiterer Tag, an dem der Himmel grau und";
	public static string Narration03_Line02 = "vollkommen ohne Farbe ist. Wenn es nicht diese";
	public static string Narration03_Line03 = "subtilen Farbschattierungen gäbe, könnte man Tag";
	public static string Narration03_Line04 = "und Nacht kaum unterscheiden. Dieser Ort ist wie";
	public static string Narration03_Line05 = "eine Uhr, deren Pendel nicht mehr schwingt.";
	public static string Narration03_Line06 = "Dessen Anstrich durch den Lauf der Zeit";
	public static string Narration03_Line07 = "abgebröckelt ist.";
	public static string Narration03_Line08 = "Diese allumfassende Düsterkeit hat Auswirkungen";
	public static string Narration03_Line09 = "auf mich. Ich fühle, wie ich am Rande dieses";
	public static string Narration03_Line10 = "farblosen Chronometers taumele.";
	/// <summary>
	/// This block's spacer is a single space, while Narration02 uses three, so code comparing
	/// against one fixed spacer value would miss some.
	/// </summary>
	public static string Narration03_Line11 = " ";
	/// <summary>
	/// The last line ends with an ellipsis inside the literal, so no punctuation needs to be added
	/// after it.
	/// </summary>
	public static string Narration03_Line12 = "Tick-tack, tick-tack, tick-ta...";

	public static string Narration04_Line01 = "Das kommt mir alles bekannt vor. Ich war hiery";
	public static string Narration04_Line02 = "schon einmal. Wenn ich mich doch nur erinnern könnte.";
	public static string Narration04_Line03 = "   ";
	public static string Narration04_Line04 = "Ich hätte sie alle retten können.";
	public static string Narration04_Line05 = "   ";
	public static string Narration04_Line06 = "Ich hätte alle retten können.";
	public static string Narration04_Line07 = "   ";
	public static string Narration04_Line08 = "Diese verfluchte Insel, dieser verfluchte Regen, diese verfluchte Öde.";
	/// <summary>
	/// Narration04 mixes three-space and one-space spacers within the same block.
	/// </summary>
	public static string Narration04_Line09 = " ";
	public static string Narration04_Line10 = "Tag um Tag dringt diese beständige Feuchte in alles";
	public static string Narration04_Line11 = "ein, kriecht über alles, das darunter ist,";
	/// <summary>
	/// The trailing space is part of the value, so an exact string comparison against a trimmed
	/// line fails.
	/// </summary>
	public static string Narration04_Line12 = "und durchdringt alle meine Gedanken. ";
	
	public static string Narration05_Line01 = "Ich fürchte, der Herzschlag dieses Orts ist verstummt.";
	public static string Narration05_Line02 = "Die Erkrankung, die sich auf dieser Insel verbreitet";
	public static string Narration05_Line03 = "hat, hat nichts zurückgelassen als Traurigkeit in den";
	public static string Narration05_Line04 = "Schatten. Anscheinend mussten die Inselbewohner einen";
	public static string Narration05_Line05 = "von zwei Wegen wählen: bleiben und sich der";
	public static string Narration05_Line06 = "Plage stellen oder so schnell wie";
	public static string Narration05_Line07 = "möglich fliehen.";
	/// <summary>
	/// This spacer is two spaces, a third length besides the one- and three-space forms.
	/// </summary>
	public static string Narration05_Line08 = "  ";
	public static string Narration05_Line09 = "Bei all dem Tod, der mich umgibt, glaube ich, dass";
	public static string Narration05_Line10 = "sich die Mehrheit falsch entschieden hat.";
	
	/// <summary>
	/// Narration06 has no spacer lines, so its ten fields are all text.
	/// </summary>
	public static string Narration06_Line01 = "Meine gefiederten Freunde sind zurück";
	public static string Narration06_Line02 = "und beobachten mich genau.";
	public static string Narration06_Line03 = "Sie scheinen völlig unbeeindruckt von dem Vakuum,";
	public static string Narration06_Line04 = "das alles andere so ohnmächtig zurückgelassen hat.";
	public static string Narration06_Line05 = "Sind sie die letzten Überbleibsel einer einst";
	public static string Narration06_Line06 = "lebendigen Insel voller Farbe und Leben?";
	public static string Narration06_Line07 = "Ich scheine mich an diesen Ort zu erinnern.";
	public static string Narration06_Line08 = "Ja, eine fremde Stimme aus der Vergangenheit.";
	public static string Narration06_Line09 = "Die Wärme der Sonne auf unseren Rücken,";
	public static string Narration06_Line10 = "als wir Steine durch das Wasser hüpfen ließen.";
	
	/// <summary>
	/// Narration07 runs ten lines, and several sentences span two fields, for example Line03 and
	/// Line04.
	/// </summary>
	public static string Narration07_Line01 = "Erst die Bilder in der Höhle und jetzt das.";
	public static string Narration07_Line02 = "Ich muss mich erinnern. Ich muss mich erinnern.";
	public static string Narration07_Line03 = "Wer war ich, bevor diese Dunkelheit und";
	public static string Narration07_Line04 = "Konfusion mich völlig umgaben?";
	public static string Narration07_Line05 = "Jetzt weiß ich, dass ich hierher gehöre und meine Familie";
	public static string Narration07_Line06 = "hier irgendwo ist. Ich hätte sie wohl kaum verlassen, oder?";
	public static string Narration07_Line07 = "Niemand klaren Verstandes, kein geistig gesunder Mensch,";
	public static string Narration07_Line08 = "hätte sein eigen Fleisch und Blut im Stich gelassen.";
	public static string Narration07_Line09 = "Aber bin ich klaren Verstandes? Bin ich wirklich geistig gesund?";
	public static string Narration07_Line10 = "Ich muss sie finden.";

	/// <summary>
	/// Narration08 uses single-space spacers at Line03 and Line09 to set off the memory passage.
	/// </summary>
	public static string Narration08_Line01 = "Ich war hier schon einmal, ich kenne diesen Ort.";
	public static string Narration08_Line02 = "Ich kenne diesen Ort!";
	public static string Narration08_Line03 = " ";
	public static string Narration08_Line04 = "Ich erinnere mich an die Wärme der Sonne auf unseren";
	public static string Narration08_Line05 = "Rücken. Und Rachel ... hier zu liegen mit Rachel.";
	public static string Narration08_Line06 = "Verschlungen im Sand, so verliebt. Und Aine und Peter,";
	public static string Narration08_Line07 = "wie sie im Meer spielten, Steine hüpfen ließen und in";
	public static string Narration08_Line08 = "den Steinpfützen nach kleinen Krabben suchten.";
	public static string Narration08_Line09 = " ";
	public static string Narration08_Line10 = "So neugierig, so voller Leben.";
	
	/// <summary>
	/// Narration09 alternates text and single-space spacers over seven fields, so every second
	/// field is blank.
	/// </summary>
	public static string Narration09_Line01 = "Mein Sohn lebt.";
	public static string Narration09_Line02 = " ";
	public static string Narration09_Line03 = "Hörst du mich, mein Sohn lebt.";
	public static string Narration09_Line04 = " ";
	public static string Narration09_Line05 = "Wer bist du?";
	public static string Narration09_Line06 = " ";
	/// <summary>
	/// This line is fully uppercase in the literal, so no casing change is needed when showing it.
	/// </summary>
	public static string Narration09_Line07 = "WER ZUR HÖLLE BIST DU!";
	
	/// <summary>
	/// The block numbers in the names jump from 09 to 12, so they are labels and not a position in
	/// a sequence.
	/// </summary>
	public static string Narration12_Line01 = "Mein Sohn ist tot, von mir selbst umgebraucht.";
	public static string Narration12_Line02 = "Ich werde diesen gottverdammten Ort niemals verlassen.";
	public static string Narration12_Line03 = "Ich weiß auch nicht, ob ich es sollte.";
	public static string Narration12_Line04 = "Ich muss herausfinden, was hier passiert ist. Ich muss";
	public static string Narration12_Line05 = "Rachel und Aine finden. Ich muss die Wahrheit erfahren.";
	/// <summary>
	/// Line06 and Line07 split one question across two fields, and only Line07 carries the question
	/// mark.
	/// </summary>
	public static string Narration12_Line06 = "Welche Geheimnisse hält der Gipfel";
	public static string Narration12_Line07 = "von Montagues Berg verborgen?";
	public static string Narration12_Line08 = " ";
	public static string Narration12_Line09 = "Ich muss weiter. Ich muss vorwärts.";
	/// <summary>
	/// The final line ends with a space and an ellipsis, both inside the literal.
	/// </summary>
	public static string Narration12_Line10 = "Ich muss die Wahrheit herausfinden ...";
}
