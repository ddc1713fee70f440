/// <summary>
/// Holds the game's Polish-language text for menus, settings, key labels, credits, place names,
/// object and puzzle descriptions, achievements and narration, one public static string field per
/// entry, grouped loosely by feature. There are no methods and no logic: the class only supplies
/// values, and nothing here decides which string is shown, in what order, or what numbers go next
/// to it. The fields have initializers but no readonly modifier, so any code in the assembly can
/// reassign one at run time, and every later reader sees the new value. Embedded \n sequences split
/// a value into display lines, and several labels end in "=" or a bare word with no number of their
/// own.
/// </summary>
internal static class PolishStrings
{
	/// <summary>
	/// Each field is set only by its initializer. For a static class with no static constructor, C#
	/// runs these initializers before the first field access, so callers need no setup call or
	/// particular call order.
	/// </summary>
	public static string Preview_Mouse 
		= "Preview Beta: Please use MOUSE to alter Settings";
	
	public static string Loading 
		= "Wczytywanie";
	/// <summary>
	/// Quit and Quit_To_Desktop are worded differently ("exit the game" versus "exit to desktop")
	/// and are separate fields, so editing one leaves the other unchanged.
	/// </summary>
	public static string Quit
		= "Wyjdź z gry";
	public static string Quit_To_Desktop
		= "Wyjdź do pulpitu";
	public static string Resume_Game 
		= "Wznów grę";
	public static string Cancel
		= "Anuluj";
	public static string Yes
		= "Tak";
	public static string Explore_The_Island 
		= "Zbadaj wyspę";
	public static string Settings 
		= "Ustawienia";
	public static string Back
		= "Wstecz";
	
	// AUDIO / VIDEO
	public static string Audio 
		= "Audio";
	public static string Video 
		= "Wideo";
	public static string Game 
		= "Gra";
	/// <summary>
	/// Every toggle label named ..._On_Off, and the three Small_Objects_ labels further down, ends
	/// with the same "włącz/wyłącz" (on/off) suffix. A new toggle label should keep that suffix so
	/// the settings list reads the same way throughout.
	/// </summary>
	public static string Music_On_Off 
		= "Muzyka włącz/wyłącz";
	public static string Narration_On_Off 
		= "Narracja włącz/wyłącz";
	public static string Sound_Fx_On_Off 
		= "Efekty dźwiękowe włącz/wyłącz";
	public static string Subtitles_On_Off 
		= "Napisy włącz/wyłącz";
	public static string AA_On_Off 
		= "Anti-aliasing włącz/wyłącz";
	public static string Film_Grain_On_Off 
		= "Efekt ziarnistości obrazu włącz/wyłącz";
    /// <summary>
    /// The text refers to the display distance of real-time shadows. Go by the value, not the field
    /// name, when matching this label to a setting.
    /// </summary>
    public static string Lightmap_Distance 
		= "Odległość wyświetlania cieni w czasie rzeczywistym";
	/// <summary>
	/// The level words from here through Superb are upper-case adjectives in the Polish feminine
	/// form. That form agrees with the feminine nouns "odległość" (distance) and "jakość" (quality)
	/// used in the setting labels. A new level word needs the same feminine form to read correctly
	/// beside them.
	/// </summary>
	public static string Close 
		= "BLISKA";
	public static string Medium
		= "ŚREDNIA";
	public static string Normal 
		= "NORMALNA";
	public static string Far 
		= "DALEKA";
	public static string Low 
		= "NISKA";
    public static string Superb 
		= "DOSKONAŁA";
    /// <summary>
    /// Upper case like the level words above. Set_New further down is this same word followed by
    /// "NOWY" (new), so a change of wording here should be repeated there.
    /// </summary>
    public static string Set 
		= "USTAW";
    public static string Object_ClippingDistance 
		= "Odległość przenikalności obiektów";
    public static string Overall_Graphical_Quality 
		= "Ogólna jakość grafiki";
	/// <summary>
	/// The value is a singular label meaning "screen resolution", even though the field name is
	/// plural.
	/// </summary>
	public static string Resolutions
		= "Rozdzielczość ekranu";
    public static string Small_Objects_Cast 
		= "Rzucanie cieni przez małe przedmioty włącz/wyłącz";
	public static string Small_Objects_Receive
		= "Padanie cieni na małe przedmioty włącz/wyłącz";
    public static string Small_Objects_Shadows 
		= "Cienie małych przedmiotów włącz/wyłącz";
    /// <summary>
    /// Begins with the same phrase as Object_ClippingDistance. The two values differ only in their
    /// final noun, terrain here and objects there.
    /// </summary>
    public static string Terrain_Clipping_Distance 
		= "Odległość przenikalności terenu";
    public static string Gamma_Level 
		= "Poziom gamma";
	public static string Complete 
		= "Zakończ";
	// GAMING
	public static string FOV 
		= "Pole widzenia (stopnie)";
	public static string ObjectHightlightText 
		= "Podświetlenie przedmiotów";
	// KEY SETTINGS
	public static string Walk_Forwards_Key 
		= "Klawisz ruchu do przodu";
	/// <summary>
	/// Each key label from Walk_Forwards_Key through Show_Journal_Key starts with "Klawisz" (key)
	/// and names only the action. The bound key itself is not part of any of these strings.
	/// </summary>
	public static string Walk_Backwards_Key 
		= "Klawisz ruchu do tyłu";
	public static string Strafe_Left_Key 
		= "Klawisz ruchu w lewo";
	public static string Strafe_Right_Key 
		= "Klawisz ruchu w prawo";
	public static string Show_Compass_Key 
		= "Klawisz kompasu";
	public static string Object_Information_Key 
		= "Klawisz informacji o obiekcie";
	public static string Open_Inventory_Key 
		= "Klawisz ekwipunku";
	public static string Cycle_Inventory_Left_Key
		= "Klawisz przewijania ekwipunku w lewo";
	public static string Cycle_Inventory_Right_Key 
		= "Klawisz przewijania ekwipunku w prawo";
	public static string Set_New 
		= "USTAW NOWY";	
	public static string Show_Journal_Key 
		= "Klawisz dziennika";
	/// <summary>
	/// The masculine form agrees with "klawisz", the masculine noun used in the key labels above.
	/// </summary>
	public static string In_Use
		= "Używany";
	
	// LANGUAGE
	public static string Language
		= "Język";
	/// <summary>
	/// The language names are written in Polish rather than in each language's own form. A player
	/// therefore reads every option in Polish, and only the Polish entry matches its own language's
	/// name for itself.
	/// </summary>
	public static string English
		= "Angielski";
	public static string French 
		= "Francuski";
	public static string German 
		= "Niemiecki";
	public static string Spanish 
		= "Hiszpański";
	/// <summary>
	/// This is much longer than the other language names because it spells out "Brazilian variant
	/// of the Portuguese language". Any fixed-width list entry that shows language names has to fit
	/// it.
	/// </summary>
	public static string Brazilian_Portuguese 
		= "Brazylijska odmiana języka portugalskiego";
	public static string Polish 
		= "Polski";
	public static string Russian 
		= "Rosyjski";
    
	// CONFIRMATIONS
	public static string Are_You_Sure_You_Want_To_Quit 
		= "Czy na pewno chcesz\nwyjść z gry?";
	/// <summary>
	/// The quit prompt above, Please_Confirm_Your_Choice and Please_Confirm_Resolution_Change each
	/// contain one \n, which splits them over two lines. This prompt and the remaining ones in the
	/// group contain no \n and display as single lines.
	/// </summary>
	public static string Exit_To_Main_Menu 
		= "Wyjść do menu głównego?";
	public static string Play_From_This_New_Checkpoint 
		= "Wznowić rozgrywkę od tego punktu kontrolnego?";
	public static string Start_A_New_Game 
		= "Rozpocząć nową grę?";
    /// <summary>
    /// Ends with a colon rather than a question mark, so it reads as a heading for a choice rather
    /// than as a question in itself.
    /// </summary>
    public static string Please_Confirm_Your_Choice 
		= "Proszę potwierdzić\nswój wybór:";
    public static string Please_Confirm_Resolution_Change 
		= "Czy chcesz zmienić\nrozdzielczość gry?";
    public static string Please_Confirm_Language_Change 
		= "Czy chcesz zmienić język?";
	
    // STATS
    public static string Stats_Foot_Steps_Taken 
		= "Liczba wykonanych kroków =";
    /// <summary>
    /// The statistic labels from Stats_Foot_Steps_Taken to Stats_Time_Exploring, and the graves
    /// label below, all end with " =" and contain no figure. The measured value is not stored in
    /// this class.
    /// </summary>
    public static string Stats_kilometres_Walked
		= "Przebyte kilometry =";
    public static string Stats_Total_No_Objects_Examined 
		= "Całkowita liczba zbadanych przedmiotów =";
    public static string Stats_Total_No_Secrets_Found 
		= "Całkowita liczba odnalezionych sekretów =";
    public static string Stats_Time_Exploring 
		= "Czas spędzony na eksploracji =";
    /// <summary>
    /// The three time-unit words are bare and have no surrounding spaces. Stats_Minutes_And already
    /// includes "i" (and), so no separate conjunction is needed between the minutes and the
    /// seconds.
    /// </summary>
    public static string Stats_Hours = "godzin";
    public static string Stats_Minutes_And = "minut i";
    public static string Stats_Seconds = "sekund";
    /// <summary>
    /// Stats_Out_Of_5 below reads "z 5" ("of 5"). That 5 is fixed text and matches the five fields
    /// McLaughlinGrave1 to McLaughlinGrave5. Changing the number of graves means editing that text
    /// as well.
    /// </summary>
    public static string Stats_MacLaughin_Family_Graves_Found 
		= "Liczba odnalezionych grobów rodziny MacLaughlin =";
    public static string Stats_Out_Of_5 
		= "z 5";

    // CREDITS
    public static string PrologueTitle_Prologue
		= "Prolog:";
    /// <summary>
    /// The proper name is kept untranslated, as it is in Sign_PitcairnPoint (where it is followed
    /// by a Polish gloss).
    /// </summary>
    public static string PrologueTitle_PitCairnPoint
		= "Pitcairn Point";
	/// <summary>
	/// Title_Welcome, Title_To, Title_Montagues and Title_Mount hold one word each. The locative
	/// noun "Wzgórzu" (hill) is in Title_Montagues and the bare name is in Title_Mount. Read in
	/// declaration order, the four values give Polish word order, even though the field names
	/// follow English order.
	/// </summary>
	public static string Title_Welcome 
		= "Witaj";
	public static string Title_To 
		= "na";
	public static string Title_Montagues 
		= "Wzgórzu";
	public static string Title_Mount 
		= "Montague";
	public static string Title_Acknowledgements 
		= "Podziękowania";
	/// <summary>
	/// The value ends with "dla" (for), and Title_IndieGoGo starts in lower case. Shown in that
	/// order, the two read as a single sentence.
	/// </summary>
	public static string Title_A_heartfelt_thanks_goes_to 
		= "Najserdeczniejsze podziękowania dla";
	public static string Title_IndieGoGo
		= "wszystkich, którzy wsparli projekt poprzez serwis Indiegogo.";
	public static string Title_Statistics 
		= "Statystyki";
	/// <summary>
	/// The parentheses are part of the value, here and in Title_NotCompleted, so nothing needs to
	/// add them around the text.
	/// </summary>
	public static string Title_Completed 
		= "(Zdobyto)";
	public static string Title_NotCompleted 
		= "(Nie zdobyto)";
	/// <summary>
	/// The colon is part of the value.
	/// </summary>
	public static string Title_Achievement 
		= "Osiągnięcie:";
	/// <summary>
	/// A lower-case linking word with no surrounding spaces.
	/// </summary>
	public static string Title_For 
		= "dla";
	public static string Title_Soundtrack 
		= "podziękowania za cudowną ścieżkę dźwiękową";
	public static string Title_AmusingBug 
		= "Odkryłem kolejny zabawny błąd";
	public static string Title_Riddell 
		= "Podziękowania za wspaniałą grę aktorską";
	/// <summary>
	/// Every value from here to the last QA role title starts with \n. Wherever one is concatenated
	/// or displayed, a line break therefore comes before its text.
	/// </summary>
	public static string Title_Everyone_at_Dortebex
		= "\nWszystkich z Dortebex";
	public static string Title_Everyone_at_Elririo
		= "\nWszystkich z Elririo";
	/// <summary>
	/// The text is a localisation credit rather than the "everyone at" phrase used by its two
	/// neighbours. Go by the value.
	/// </summary>
	public static string Title_Everyone_at_TorveRel
		= "\nLokalizacja: DL Multimedia";
	public static string Title_Elririo 
		= "\nElririo";
	
	/// <summary>
	/// The role titles contain only the role. The names of the credited people are not stored here.
	/// </summary>
	public static string Title_Elririo_HeadofQA 
		= "\nHead of QA";
	public static string Title_Elririo_AccountManager 
		= "\nAccount Manager";
	public static string Title_Elririo_FunctionalityQA 
		= "\nFunctionality QA";
	public static string Title_Elririo_QAProjectLead 
		= "\nQA Project Lead";
	public static string Title_Elririo_QATechnicians 
		= "\nQA Technicians";
	public static string Title_Elririo_LocalisationQA 
		= "\nLocalisation QA";
	public static string Title_Elririo_HeadofLocalisationGames
		= "\nHead of Localisation - Games";
	public static string Title_Elririo_LocalisationQAProjectCoordinator
		= "\nLocalisation QA Project Coordinator";
	public static string Title_Elririo_LocalisationQATechnicians
		= "\nLocalisation QA Technicians";
	
	/// <summary>
	/// Six of the Trigger_ place names (the beach, the slope, the strand, the folly, the dock and
	/// the tongue) have exactly the same text as a Sign_ field further down. C# interns identical
	/// literals, so each pair starts out as one string object, but reassigning one field leaves its
	/// twin unchanged.
	/// </summary>
	public static string Trigger_Hermits_Shack
		= "Chata starego pustelnika";
	public static string Trigger_Store_Shed
		= "Składzik";
	public static string Trigger_Overlook
		= "Stary punkt widokowy";
	public static string Trigger_Old_WoodShed
		= "Stara drewniana szopa";
	public static string Trigger_Fishermans_Beach
		= "Plaża Rybaka";
	public static string Trigger_Mulligans_Slope
		= "Skarpa Mulligana";
	public static string Trigger_OSullivans_Strand
		= "Brzeg O'Sullivana";
	public static string Trigger_Brennans_Folly
		= "Wieża Brennana";
	public static string Trigger_McKennas_Dock
		= "Dok McKenny";
	public static string Trigger_Lighthouse
		= "Latarnia morska O'Sullivana";
	public static string Trigger_BlindFoxsTongue
		= "Język Ślepego Lisa";

	
	/// <summary>
	/// A full second-person sentence ("you discovered a secret area"), unlike the bare place names
	/// above it.
	/// </summary>
	public static string Trigger_Secret
		= "Odkryłeś sekretny obszar";
	
	/// <summary>
	/// The value stops at the word "item" and contains no item name or final punctuation.
	/// </summary>
	public static string Inventory_Item_Added
		= "Do twojego ekwipunku został dodany przedmiot";
	/// <summary>
	/// The carrying limit of 5 is fixed text. Nothing here enforces it, so if the limit changes,
	/// this value must be edited separately.
	/// </summary>
	public static string Inventory_TooManyItems
		= "Naraz możesz nieść jedynie 5 przedmiotów";
	/// <summary>
	/// Uses the same "Zdobyto osiągnięcie:\n" (achievement unlocked) prefix as the Achievement
	/// fields further down, although it sits among the inventory texts.
	/// </summary>
	public static string Inventory_WalkingStick
		= "Zdobyto osiągnięcie:\nLaska, od razu lepiej";
	public static string Inventory_Bridge2_Handle
		= "Uchwyt";
	public static string Inventory_Generator_Can
		= "Kanister z paliwem";
	public static string Inventory_A_WalkingStick
		= "Laska do podpierania się";
	public static string Inventory_A_Set_Of_Keys
		= "Pęk kluczy";
	public static string Inventory_Vinyl_Record_1
		= "Nieuszkodzona winylowa płyta";
	/// <summary>
	/// The value names no key. It is a "hint" heading, a \n, then an instruction to examine your
	/// surroundings.
	/// </summary>
	public static string Inventory_Press_E
		= "Wskazówka:\nZbadaj swoje otoczenie";
	public static string Puzzle_Well_Handle 
		= "Mała metalowa korba";
	public static string Puzzle_Well_HandleHolder 
		= "Wrzeciono narzędziowe z otworem, być może na uchwyt";
	/// <summary>
	/// The ENTER key is named as literal text. If the key binding changes, this value does not
	/// change with it.
	/// </summary>
	public static string Puzzle_Safe_Combination_Text 
		= "Wciśnij ENTER, aby ustawić kombinację";
	public static string Puzzle_Safe 
		= "Stary zardzewiały sejf";
	
	public static string Puzzle_Safe_Combination 
		= "Pokrętło z tarczą szyfrową sejfu";
	public static string Puzzle_Safe_Handle 
		= "Klamka zamka sejfu";
	public static string Puzzle_Safe_Wrong_Combination 
		= "Kombinacja wydaje się niewłaściwa";
	public static string Puzzle_Safe_CombinationSet 
		= "Kombinacja wprowadzona";
	
	public static string Puzzle_BridgeA_HandleSlot 
		= "Dziwna szczelina";
	public static string Puzzle_BridgeA_Valve_Wheel 
		= "Pokrętło zaworu upustowego";
	
	public static string Puzzle_WoodShed_Complete
		= "Stare drewniane drzwi skrzypią i otwierają się";
	
	public static string Puzzle_Bridge2_Complete
		= "Bramka skrzypi i powoli się otwiera";
	public static string Puzzle_Bridge2_A_Strange_Gear
		= "Dziwny mechaniczny tryb";
	public static string Puzzle_Bridge2_Heavy_Post
		= "drewniany bal; zbyt ciężki, aby go unieść";
	public static string Puzzle_Bridge2_Handle_Pivot
		= "Pusta szczelina";
	
	/// <summary>
	/// The value ends with a trailing space, which is part of the string. Exact comparisons and any
	/// layout based on string length include it.
	/// </summary>
	public static string Puzzle_ElectricalBox_Gate_Open
		= "Metalowa brama powoli się otwiera ";
	
	public static string Puzzle_ElectricalBox_Handle 
		= "Obwód iskrzy się, kiedy przebiega przezeń prąd";
	public static string Puzzle_Spinner 
		= "Kolorowy drewniany trzpień";
	
	public static string Puzzle_Slot 
		= "Dziwne pudełko z otworem";
	
	public static string Old_Clock
		= "Zepsuty zegar - 10:10";
	
	/// <summary>
	/// An_Old_Generator and The_Old_Generator hold the same text, because Polish has no articles to
	/// distinguish them.
	/// </summary>
	public static string An_Old_Generator
		= "Stary generator";
	public static string The_Old_Generator
		= "Stary generator";
	
	public static string A_Gramaphone 
		= "Gramofon";

	public static string Electrical_Handle
		= "Elektryczny uchwyt";
	public static string Electrical_Gate
		= "Bramka";
	
	public static string The_Gate_Wont_Open
		= "Bramka nie chce się otworzyć";
	
	public static string Puzzle_ElectricalBox_NoElec 
		= "Obwód wygląda na zepsuty";
	public static string Puzzle_Sundial_Plinth 
		= "Zegar słonczeny, potrzebny będzie gnomon";
	public static string Puzzle_WoodShed_Door
		= "Do tych drzwi potrzebujesz klucza";
	public static string Puzzle_Sundial_Distant_Click
		= "Słyszysz odległe klikanie";
	public static string Puzzle_Sundial_Reset
		= "Z wnętrza słyszysz klikanie; licznik został zresetowany";
	public static string Puzzle_Sundial_Handle 
		= "Niewielki metalowy uchwyt";
	/// <summary>
	/// UseMouse1 and UseMouse2 are the two halves of one instruction. The second begins with "albo"
	/// (or) and names gamepad buttons [A] and [B], so it reads as a continuation of the first.
	/// </summary>
	public static string Puzzle_Sundial_UseMouse1 
		= "kliknij dowolny z przycisków myszy";
	public static string Puzzle_Sundial_UseMouse2 
		= "albo przycisk [A] lub [B] na padzie";
	public static string Puzzle_Sundial_Caster 
		= "Gnomon";
	public static string Puzzle_Overlook 
		= "Przedziwna rzeźba z wyrytym zegarem";
	/// <summary>
	/// Mentions only the right mouse button. Unlike the sundial instruction above, it has no
	/// gamepad half.
	/// </summary>
	public static string Puzzle_Overlook_QuitInfo
		= "Kliknij prawym przyciskiem myszy, aby powrócić na wyspę";
	
	public static string Puzzle_Spinner_Complete
		= "Słyszysz dudnienie kotłującego się pod budynkiem powietrza";
	
	public static string Puzzle_PuzzleGates_Piece
		= "Niewielki ozdobnie rzeźbiony kamień";
	/// <summary>
	/// The same words as Puzzle_PuzzleGates_Piece, with a \n after the second word to make a
	/// two-line form. Edit the pair together so they stay identical apart from that break.
	/// </summary>
	public static string Puzzle_PuzzleGates_Piece_Truncated
		= "Niewielki ozdobnie\nrzeźbiony kamień";
	public static string Puzzle_PuzzleGates_Plinth
		= "Ozdobna rzeźbiona drewniana rama";
	public static string Puzzle_PuzzleGates_NoElec
		= "Do tych bram nie dochodzi prąd";
	
	public static string Puzzle_WoodenGate_Closed
		= "Musisz otworzyć zatrzask bramki";
	
	public static string Puzzle_Oustanding_Task 
		= "Masz jeszcze jedno niewykonane zadanie";

	
	public static string Puzzle_Heavy_Wooden_Door
		= "Ciężkie drewniane drzwi";
	public static string Puzzle_Broken_Oar
		= "Kawałek ułamanego wiosła";
	public static string Puzzle_CaveDoor_Mechanism
		= "Udało ci się złożyć mechanizm drzwi";
	public static string Puzzle_CaveDoor_Thread
		= "Osobliwy drewniany gwint z dziurą na wylot";
	/// <summary>
	/// The same words as Puzzle_CaveDoor_Thread, with a \n after the second word. As with the gate
	/// piece, edit both fields together.
	/// </summary>
	public static string Puzzle_CaveDoor_Thread_Truncated
		= "Osobliwy drewniany\ngwint z dziurą na wylot";
	public static string Puzzle_CaveDoor_Pole
		= "Ten całkiem wytrzymały metalowy pręt został wsunięty pod tamte drzwi";
	public static string Puzzle_CaveDoor_Lifter
		= "Być może to jakiś dziwny mechaniczny dźwig?";
	public static string Puzzle_CaveDoor_Lifter_Top
		= "Dziwny gwintowany otwór";
	public static string Puzzle_CaveDoor_Sign
		= "Niewielki drewniany znak - 55 10 14 82";
	
	public static string Puzzle_TriPuzzle_WoodenTop
		= "Ozdobnie rzeźbiony kompas";
	public static string Puzzle_TriPuzzle_StonePlinth 
		= "Kamienny cokół";
	public static string Puzzle_TriPuzzle_FootPlate 
		= "Dziwna metalowa płyta z wybrzuszeniem w kształcie stóp";
	public static string Puzzle_TriPuzzle_Complete
		= "Słyszysz odległe metaliczne klikanie";
	
	public static string Puzzle_HeatFan_Candle
		= "Świeca";
	/// <summary>
	/// All six candle-slot fields hold the same sentence. Each is still a separate field, so a
	/// change to one slot's text must be repeated in the other five to keep them alike.
	/// </summary>
	public static string Puzzle_HeatFan_CandleSlot1
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_CandleSlot2
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_CandleSlot3
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_CandleSlot4
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_CandleSlot5
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_CandleSlot6
		= "Dziwny, okrągły, zniekształcony od ciepła otwór";
	public static string Puzzle_HeatFan_Fan
		= "Obdrapany metalowy wiatrak";
	
	public static string Puzzle_CogPuzzle_Cog
		= "Niewielki drewniany tryb";
	public static string Puzzle_CogPuzzle_Cog1
		= "Drewniany tryb";
	public static string Puzzle_CogPuzzle_Lid
		= "Drewniane wieko";
	public static string Puzzle_CogPuzzle_Handle
		= "Mały drewniany uchwyt";
	public static string Puzzle_CogPuzzle_Cog1NotInplace
		= "Może powinienem ponownie przyjrzeć się rysunkowi";
	public static string Puzzle_CogPuzzle_BarInTheWay
		= "Drewniane wieko jest zablokowane sztabą";

	// SEMAPHORE
	public static string Puzzle_Semaphore_GlassLid 
		= "Przeszklone drewniane wieko";
	public static string Puzzle_Semaphore_AncientStone
		= "Starożytny kamień";
	public static string Puzzle_Semaphore_BrennansSign 
		= "Drewniana tabliczka";
	public static string Puzzle_Semaphore_SmallBronzeKey
		= "Mały klucz z brązu";
	public static string Puzzle_Semaphore_SmallCopperKey
		= "Mały miedziany klucz";
	/// <summary>
	/// The count of 4 discs is part of the text, not a value taken from anywhere.
	/// </summary>
	public static string Puzzle_Semaphore_SemaphoreCase 
		= "Niewielki drewniany futerał zawierający 4 dyski";
	public static string Puzzle_Semaphore_StoneStore
		= "Niewielki składzik";
	public static string Puzzle_Semaphore_Disk
		= "Mały drewniany dysk z namalowaną twarzą";
	public static string Puzzle_TriPuzzle_Lock_Open
		= "Słyszysz szczęk otwierającego się zardzewiałego zamka";
	
	public static string Puzzle_TriPuzzle_Tip
		= "Interesujący rysunek";
	public static string Puzzle_TriPuzzle_Well
		= "Studnia";
	public static string Puzzle_TriPuzzle_DEMOTEXT
		= "You hear the sound of a lever moving within the plinth";
	public static string TriTop_NotWorking 
		= "Drewniane koło wydaje się w jakiś sposób zablokowane";
	public static string Handle_Wont_Budge 
		= "Coś obecnie zasłania otwór";
	/// <summary>
	/// The generic object messages from here to I_Need_To_Find_An_Object include two pairs with
	/// close meanings: Incorrect_Object with This_Is_Not_The_Right_Object, and
	/// I_Am_Missing_An_Object with I_Seem_To_Be_Missing_An_Object. The wording differs within each
	/// pair, and each field is independent.
	/// </summary>
	public static string Incorrect_Object 
		= "To niewłaściwy przedmiot";
	public static string I_Need_To_Use_An_Object 
		= "Muszę tu wykorzystać jakiś przedmiot";
	public static string I_Am_Missing_An_Object 
		= "Brakuje mi jakiegoś przedmiotu";
	public static string This_Is_Not_The_Right_Object 
		= "To nie jest właściwy przedmiot";
	public static string I_Seem_To_Be_Missing_An_Object 
		= "Wygląda na to, że brakuje mi jakiegoś przedmiotu";
	public static string I_Need_To_Find_An_Object
		= "Muszę odnaleźć jakiś przedmiot";
	public static string No_Electricity
		= "Wygląda na to, że nie ma prądu";
	public static string The_Sculpture_Wont_Budge
		= "Rzeźba ani drgnie";
	
	public static string The_Bridge_Wakes_From_Its_Slumber
		= "Most budzi się ze swego letargu";
	public static string The_Old_Engine_Grinds_Into_Life
		= "Stary silnik budzi się do życia";
	/// <summary>
	/// This_Door, This_Lid and This_Gate share one sentence frame, "it looks like the ... is
	/// locked", and differ mainly in the noun. A new variant should follow the same frame.
	/// </summary>
	public static string This_Door_Appears_Locked
		= "Wygląda na to, że drzwi są zamknięte";
    
	public static string This_Lid_Appears_Locked
		= "Wygląda na to, że wieko jest zamknięta";
	public static string This_Gate_Appears_Locked
		= "Wygląda na to, że bramka jest zamknięta";
	public static string This_Latch_Appears_Stuck
		= "Zatrzask się zaciął";
	
	
	/// <summary>
	/// From here to TunnelCross, the object descriptions start in lower case, unlike the puzzle
	/// texts above. LogPile and Drawer are the only values in that range that start with a capital
	/// letter.
	/// </summary>
	public static string Lobster_Pots
		= "pułapki na homary";
	/// <summary>
	/// The book and photograph fields from here to A_Bookmark_In_Time give several different
	/// descriptions of the same kinds of item. Each is a separate literal with nothing shared
	/// between them.
	/// </summary>
	public static string An_Old_WeatherBeaten_Book
		= "sfatygowana stara książka";
	public static string A_Rain_Drenched_Book
		= "przemoczona książka";
	public static string A_Tired_Old_Book
		= "podniszczona stara książka";
	public static string An_Old_Book
		= "stara książka";
	public static string A_Discarded_Photograph
		= "porzucone zdjęcie";
	public static string A_Once_Loved_Photograph
		= "niegdyś drogocenne zdjęcie";
	public static string Someones_Cherished_Memories
		= "czyjeś cenne wspomnienia";
	public static string A_Moment_Captured_In_Time
		= "chwila uchwycona w czasie";
	public static string A_Bookmark_In_Time
		= "uwieczniona chwila";
	public static string A_Wooden_FootStool
		= "drewniany podnóżek";
	public static string A_Life_Ring
		= "koło ratunkowe";
	public static string A_Wooden_Pallet
		= "drewniana paleta";
	public static string A_Cooking_Pot
		= "garnek";
	public static string A_Worn_Kettle
		= "zużyty imbryk";
	public static string A_Badly_Worn_Jug
		= "rozpadający się dzbanek";
	public static string An_Old_Earthenware_Jug
		= "stary ceramiczny dzbanek";
	public static string A_Portable_Cooker
		= "przenośna kuchenka";
	public static string A_Once_Loved_Vase
		= "niegdyś ulubiona waza";
	public static string A_Discarded_Pot
		= "odrzucony";
	public static string A_Milk_Churn
		= "kanka na mleko";
	public static string A_Broken_Record
		= "połamana winylowa płyta";
	public static string Half_A_Record
		= "ułamana połówka winylowej płyty";
	public static string A_Piece_Of_A_Record
		= "kawałek winylowej płyty";
	public static string A_WashedUp_Barrel
		= "wyrzucona na brzeg beczka";
	public static string A_Wooden_Barrel
		= "drewniana beczka";
	public static string Wind_Break
		= "wiatrochron";
	public static string Small_Wooden_Boat
		= "niewielka drewniana łódka";
	public static string Beach_Groyne
		= "falochron";
	public static string Forgotten_Fishing_Boat
		= "zapomniana łódka rybacka";
    public static string Light_Switch
		= "włącznik światła";
	public static string Dead_Man_1
		= "martwy mężczyzna, niech Bóg ma go w swojej opiece";
	public static string Dead_Man_2
		= "ten człowiek na coś zmarł";
	public static string Dead_Man_3
		= "martwy mężczyzna";
	
	public static string Dead_Woman_1
		= "martwa kobieta, niech Bóg ma ją w swojej opiece";
	/// <summary>
	/// Holds the same text as Dead_Man_2. Only the _1 and _3 variants differ between the man and
	/// the woman.
	/// </summary>
	public static string Dead_Woman_2
		= "ten człowiek na coś zmarł";
	public static string Dead_Woman_3
		= "martwa kobieta";
	/// <summary>
	/// Celtic_Cross_1 is a plain "gravestone". Celtic_Cross_2 adds "with a Celtic cross".
	/// </summary>
	public static string Celtic_Cross_1
		= "nagrobek";
	public static string Celtic_Cross_2
		= "nagrobek z celtyckim krzyżem";
	public static string A_Filthy_Soaking_Mattress
		= "brudny, przemoczony materac";
	public static string Bed_Frame
		= "stara, zardzewiała rama od łóżka";
	public static string Dirty_Mattress
		= "stary, brudny materac";
	
	public static string Piece_Paper 
		= "karta papieru";
	public static string Wooden_Gate
		= "drewniana bramka";
	public static string Wooden_Gate_Latch
		= "zardzewiały zatrzask";
	public static string Television
		= "telewizor";
	public static string Television_Switch
		= "niewielki włącznik";
	public static string Television_Dial
		= "pokrętło do zmiany kanałów";
	public static string Stove
		= "stara kuchenka na węgiel";
	public static string Stove_Door
		= "drzwiczki od kuchenki";
	public static string Chest_Body 
		= "szafa z sośniny";
	public static string StBrigidsCross
		= "krzyż św. Brygidy";
	public static string WoodPecker
		= "drewniany dzięcioł; może wystrugało go dziecko?";
	public static string DockTie
		= "poler";
	public static string Kettle
		= "imbryk";
	public static string Shrine
		= "kapliczka";
	public static string Toilet 
		= "brudna muszla klozetowa";
	public static string Religious_Stone
		= "kamień obrzędowy";
	public static string Rusty_Lock
		= "zardzewiały zamek";
	public static string LogPile
		= "Stos belek";
	public static string Makeshift_Cross
		= "prowizoryczny krzyż";
	public static string Body_Pile
		= "stos martwych ciał";
	public static string Slatted_Wooden_Crate
		= "drewniana skrzynka";
	public static string Broken_Cart
		= "zepsuty wózek";
	public static string Metal_Box
		= "metalowa skrzynka";
	public static string Letter
		= "list";
	public static string Bench
		= "drewniana ławka";
	public static string LookoutSign
		= "znak – Punkt widokowy";
	public static string Drawer
		= "Szufalda";
	public static string NeglectedBookCabinet 
		= "zaniedbana szafka na książki";
	public static string Wooden_Cabinet_Door
		= "drzwiczki";
	public static string Gramaphone_Handle
		= "korba";
	public static string Gramaphone_Needs_Winding
		= "przed użyciem gramofonu należy go nakręcić";
	public static string Bamboo_Wind_Chimes
		= "bambusowe dzwonki wietrzne";
	public static string Sofa
		= "stara sofa";
	public static string Shelving
		= "drewniane półki";
	public static string Food_Can
		= "stara konserwa";
	public static string Small_Buoy
		= "boja cumownicza";
	public static string Old_Suitcase 
		= "stara walizka";
	public static string Shallow_Grave
		= "płytki grób";
	public static string Shed
		= "drewniana szopa";
	/// <summary>
	/// Holds the same text as Small_Buoy. The compiler interns the two identical literals so both
	/// fields start as one string object, but reassigning one field does not affect the other.
	/// </summary>
	public static string Buoy
		= "boja cumownicza";
    public static string Postcard
		= "pocztówka";
    public static string TunnelCage
		= "mała klatka z metalowej siatki";
    public static string TunnelButton
		= "niewielki czerwony przycisk";
	public static string TunnelCross
		= "kapliczka ku pamięci drogiej osoby";
	
	/// <summary>
	/// The Sign_ fields repeat most of the Trigger_ place names above. Sign_PitcairnPoint adds
	/// "(przylądek)" (cape), and Sign_PitcairnPoint, Sign_PitcairnBeach, Sign_Caves and
	/// Sign_FlandersCove have no Trigger_ field with the same place.
	/// </summary>
	public static string Sign_FishermansBeach 
		= "Plaża Rybaka";
	public static string Sign_MulligansSlope 
		= "Skarpa Mulligana";
	public static string Sign_PitcairnPoint 
		= "Pitcairn Point (przylądek)";
	public static string Sign_PitcairnBeach 
		= "Plaża Pitcairn";
	public static string Sign_OSullivansStrand 
		= "Brzeg O'Sullivana";
	public static string Sign_Caves 
		= "Jaskinie";
	public static string Sign_BlindFoxsTongue 
		= "Język Ślepego Lisa";
	public static string Sign_McKennasDock 
		= "Dok McKenny";
	public static string Sign_FlandersCove 
		= "Zatoka Flandera";
	public static string Sign_BrennansFolly 
		= "Wieża Brennana";
	
	/// <summary>
	/// Every Achievement field begins with "Zdobyto osiągnięcie:" and a \n, so the achievement
	/// title always sits on its own second line. Keep both parts when adding a new one. Goals
	/// written into the text, such as 1 and 10 kilometres, 25 and 100 objects, 4 beaches or 5
	/// postcards, are fixed words and are not checked against anything here.
	/// </summary>
	public static string Achievement1 
		= "Zdobyto osiągnięcie:\nOdnaleziono chatę starego pustelnika";
	public static string Achievement3 
		= "Zdobyto osiągnięcie:\nPrzebyto 1 kilometr";
	public static string Achievement4 
		= "Zdobyto osiągnięcie:\nPrzebyto 10 kilometrów";
	public static string Achievement5 
		= "Zdobyto osiągnięcie:\nOdwiedzono 4 plaże";
	public static string Achievement6 
		= "Zdobyto osiągnięcie:\nWłączono stary generator";
	public static string Achievement7 
		= "Zdobyto osiągnięcie:\nCo jest z tymi migającymi światłami?";
	public static string Achievement8 
		= "Zdobyto osiągnięcie:\nMuzyka dla moich uszu";
	public static string Achievement9 
		= "Zdobyto osiągnięcie:\nPowiedz MacLaughlinom dobranoc";
	public static string Achievement10 
		= "Zdobyto osiągnięcie:\nOdnaleziono 4 kolorowe trzpienie";
	public static string Achievement11 
		= "Zdobyto osiągnięcie:\nZbadano 25 obiektów";
	public static string Achievement12 
		= "Zdobyto osiągnięcie:\nZbadano 100 obiektów";
	public static string Achievement13 
		= "Zdobyto osiągnięcie:\nStary dinozaur budzi się do życia";
	public static string Achievement14 
		= "Zdobyto osiągnięcie:\nJesteś nastolatkiem";
	public static string Achievement15 
		= "Zdobyto osiągnięcie:\nJesteś już dorosły";
	public static string Achievement16 
		= "Zdobyto osiągnięcie:\nTy stary wygo";
	public static string Achievement18 
		= "Zdobyto osiągnięcie:\nCiągle te bramy";
	public static string Achievement19 
		= "Zdobyto osiągnięcie:\nŚw. Brygida z Kildare";
	public static string Achievement20 
		= "Zdobyto osiągnięcie:\nCiepło i światło";
	public static string Achievement21 
		= "Zdobyto osiągnięcie:\nOdnaleziono 5 sekretnych pocztówek";
	
	// McLaughlin
	public static string McLaughlinGrave1 
		= "Grób Cilliana MacLaughlina";
	/// <summary>
	/// The grave names use Polish genitive forms after "Grób" (grave of). The third grave's surname
	/// takes the feminine form, and the others take the masculine "-a" ending.
	/// </summary>
	public static string McLaughlinGrave2 
		= "Grób Finna MacLaughlina";
	public static string McLaughlinGrave3 
		= "Grób Grainne MacLaughlin";
	public static string McLaughlinGrave4 
		= "Grób Aidana MacLaughlina";
	public static string McLaughlinGrave5 
		= "Grób Eavana MacLaughlina";
	
	/// <summary>
	/// Each _Found text repeats the name from the matching McLaughlinGraveN field inside "Udało ci
	/// się znaleźć grób ..." (you managed to find the grave of ...). A name change must therefore
	/// be made in both fields of the pair.
	/// </summary>
	public static string McLaughlinGrave1_Found
		= "Udało ci się znaleźć grób Cilliana MacLaughlina";
	public static string McLaughlinGrave2_Found 
		= "Udało ci się znaleźć grób Finna MacLaughlina";
	public static string McLaughlinGrave3_Found 
		= "Udało ci się znaleźć grób Grainne MacLaughlin";
	public static string McLaughlinGrave4_Found 
		= "Udało ci się znaleźć grób Aidana MacLaughlina";
	public static string McLaughlinGrave5_Found 
		= "Udało ci się znaleźć grób Eavana MacLaughlina";
	
	/// <summary>
	/// The cross message is split into three pieces, none of which contains a number. Part1 is
	/// "Znalazłeś" (you found), and Part3 is "krzyży św. Brygidy" (of St Brigid's crosses). Any
	/// counts shown between the pieces come from outside this class.
	/// </summary>
	public static string StBrigidsCrossFound_Part1
		= "Znalazłeś";
	public static string StBrigidsCrossFound_Part2
		= "'z";
	public static string StBrigidsCrossFound_Part3 
		= "krzyży św. Brygidy";
	
	/// <summary>
	/// Ends with the noun phrase "tajne pocztówki" (secret postcards) and contains no number.
	/// </summary>
	public static string SecretsFoune_Part3
		= "tajne pocztówki";
	
	/// <summary>
	/// Narration is stored as numbered blocks of NarrationNN_LineMM fields, each line a
	/// width-limited slice of continuous prose. Line01 here ends mid-clause and Line02 continues
	/// it. Rewording one line usually means re-breaking its neighbours so that line lengths stay
	/// similar and the sentence still reads in order.
	/// </summary>
	public static string Narration01_Line01
		= "Słona woda opuszcza moje oczy, wzrok skupia";
	public static string Narration01_Line02
		= "się na pierzastych przyjaciołach obserwujących";
	public static string Narration01_Line03
		= "mnie góry.";
	public static string Narration01_Line04
		= "Za burtę. To właśnie musiało mnie spotkać.";
	public static string Narration01_Line05
		= "Musiało mnie zmyć za burtę.";
	public static string Narration01_Line06
		= "Moje ubranie wskazywałoby na życie spędzone";
	public static string Narration01_Line07
		= "na morzu, ale ja nie pamiętam takiego żywota,";
	public static string Narration01_Line08
		= "nic nie pamiętam.";
	public static string Narration01_Line09
		= "Nawet me imię chwilowo mi umyka.";
	public static string Narration01_Line10
		= "Muszę się dowiedzieć, co sprowadziło mnie na tę";
	public static string Narration01_Line11
		= "plażę, i w jakiś sposób opuścić to miejsce.";
	
	
	/// <summary>
	/// Block lengths vary: the first block has 11 lines, this one 13 and block 09 has 7. Code that
	/// walks these fields cannot assume a fixed number of lines per block.
	/// </summary>
	public static string Narration02_Line01
		= "Nie ma wątpliwości, że w tym zapominanym";
	public static string Narration02_Line02
		= "zakątku świata wiele się wydarzyło.";
	public static string Narration02_Line03
		= "Te rozrzucone wokół mnie rzeczy to okna";
	public static string Narration02_Line04
		= "na cudze życie. A może to moje uwięzione";
	public static string Narration02_Line05
		= "głęboko w szarych czeluściach umysłu i";
	public static string Narration02_Line06
		= "zapomniane wspomnienia?";
	/// <summary>
	/// Spacer values such as this single space, and Line12 below with three spaces, are not empty
	/// strings. string.IsNullOrEmpty returns false for them while string.IsNullOrWhiteSpace returns
	/// true, so a check for blank lines only treats them as gaps if it tests for whitespace.
	/// </summary>
	public static string Narration02_Line07
		= " ";
	public static string Narration02_Line08
		= " ";
	public static string Narration02_Line09
		= "Czuję, że ktoś obserwuje mnie spomiędzy tych";
	public static string Narration02_Line10
		= "pustych skorup budynków, niegdyś tak";
	public static string Narration02_Line11
		= "pełnych życia.";
	public static string Narration02_Line12
		= "   ";
	public static string Narration02_Line13
		= "Czy wierzę w Boga?";
	
	/// <summary>
	/// Like the first block, the prose here runs across lines. Line01 ends "znów" (again) and
	/// Line02 completes that sentence.
	/// </summary>
	public static string Narration03_Line01
		= "Kolejny dzień. Wszechogarniająca szarość znów";
	public static string Narration03_Line02
		= "wyssała wszelki kolor z nieba. Gdyby nie subtelne";
	public static string Narration03_Line03
		= "zmiany odcieni, dzień i noc stałyby się";
	public static string Narration03_Line04
		= "nieodróżnialne. To miejsce jest jak zegar,";
	public static string Narration03_Line05
		= "którego wahadło zamarło; którego front przecinają";
	public static string Narration03_Line06
		= "blizny powstałe przez łuszczenie się forniru czasu.";
	public static string Narration03_Line07
		= "Wszechogarniająca szarość zaczyna odciskać na mnie";
	public static string Narration03_Line08
		= "swe piętno . Czuję, że chwieję się na krawędzi tego";
	public static string Narration03_Line09
		= "bezbarwnego zegara.";
	public static string Narration03_Line10
		= " ";
	public static string Narration03_Line11
		= " ";
	public static string Narration03_Line12
		= "Tik-tak, tik-tak, tik-to...";
	
	/// <summary>
	/// The gaps in this block are three-space values at Line03, Line05 and Line07 and single spaces
	/// at Line09 and Line12. Their widths differ, but all of them are whitespace only.
	/// </summary>
	public static string Narration04_Line01
		= "Wszystko wydaje mi się znajome. Byłem tu już.";
	public static string Narration04_Line02
		= "Gdybym tylko mógł sobie przypomnieć...";
	public static string Narration04_Line03
		= "   ";
	public static string Narration04_Line04
		= "Mogłem ich wszystkich ocalić.";
	public static string Narration04_Line05
		= "   ";
	public static string Narration04_Line06
		= "Mogłem ich ocalić.";
	public static string Narration04_Line07
		= "   ";
	public static string Narration04_Line08
		= "Pierdolona wyspa; pierdolony deszcz; pierdolona gorycz.";
	public static string Narration04_Line09
		= " ";
	public static string Narration04_Line10
		= "Dzień za dniem niekończąca się wilgoć przenika";
	public static string Narration04_Line11
		= "wszystko. Wnika głęboko, przepaja nawet moje myśli.";
	public static string Narration04_Line12
		= " ";
	
	/// <summary>
	/// Line08 of this block is a two-space spacer. It separates the description of the islanders'
	/// choice from the final two-line conclusion.
	/// </summary>
	public static string Narration05_Line01
		= "Obawiam się, że tętniące serce tego miejsca";
	public static string Narration05_Line02
		= "właśnie zmartwiało. Choroba, która przetoczyła";
	public static string Narration05_Line03
		= "się przez tę wyspę, zostawiła po sobie jedynie";
	public static string Narration05_Line04
		= "kryjący się w cieniach smutek. Wyspiarze musieli";
	public static string Narration05_Line05
		= "wybrać jedną z dwóch nieuniknionych ścieżek:";
	public static string Narration05_Line06
		= "zostać i wpaść w objęcia nadchodzącej zarazy albo";
	public static string Narration05_Line07
		= "uciekać wszelkimi możliwymi sposobami.";
	public static string Narration05_Line08
		= "  ";
	public static string Narration05_Line09
		= "Po otaczającej mnie śmierci wnioskuję, że";
	public static string Narration05_Line10
		= "większość z nich dokonała niewłaściwego wyboru.";
	
	/// <summary>
	/// Unlike most blocks, this one has a spacer only at its end, Line10. Its first nine lines run
	/// on without a gap.
	/// </summary>
	public static string Narration06_Line01
		= "Moi pierzaści przyjaciele powrócili. Wciąż";
	public static string Narration06_Line02
		= "bacznie mnie obserwują.";
	public static string Narration06_Line03
		= "Wydają się być nietknięte przez pustkę,";
	public static string Narration06_Line04
		= "która wszystko inne naznaczyła bezsilnością.";
	public static string Narration06_Line05
		= "Czy to ostatnie pozostałości przemijającej,";
	public static string Narration06_Line06
		= "niegdyś żywej i pełnej kolorów wyspy?";
	public static string Narration06_Line07
		= "Wydaje mi się, że pamiętam to miejsce. Dziwny";
	public static string Narration06_Line08
		= "głos z przeszłości. Żar słońca na plecach,";
	public static string Narration06_Line09
		= "gdy skakaliśmy po skałach pośród fal.";
	public static string Narration06_Line10
		= " ";
	
	public static string Narration07_Line01
		= "Najpierw rysunki w jaskini, a teraz to.";
	public static string Narration07_Line02
		= "Muszę sobie przypomnieć. Muszę.";
	public static string Narration07_Line03
		= "Kim byłem, zanim opadły mnie ciemność i chaos?";
	public static string Narration07_Line04
		= "Teraz wiem, że tu jest moje miejsce, moje i mojej";
	public static string Narration07_Line05
		= "rodziny. Oni gdzieś tu są. Nie zostawiłbym ich,";
	public static string Narration07_Line06
		= "prawda? Nikt o zdrowych zmysłach nie porzuciłby";
	public static string Narration07_Line07
		= "własnych krewnych.";
	public static string Narration07_Line08
		= "Ale czy zachowałem zdrowe zmysły?";
	public static string Narration07_Line09
		= "Czy nie brakuje mi pierdolonej piątej klepki?";
	public static string Narration07_Line10
		= "Muszę ich odnaleźć.";
	
	public static string Narration08_Line01
		= "Byłem tu wcześniej. Znam to miejsce.";
	public static string Narration08_Line02
		= "Znam je!";
	public static string Narration08_Line03
		= " ";
	public static string Narration08_Line04
		= "Pamiętam ciepło słońca grzejące nasze plecy; i";
	public static string Narration08_Line05
		= "Rachel... jak leżymy z Rachel. Spleceni na piasku,";
	public static string Narration08_Line06
		= "tak bardzo zakochani. Aine i Peter bawią się w";
	public static string Narration08_Line07
		= "morzu, skaczą po kamieniach i szukają tych małych";
	public static string Narration08_Line08
		= "krabów w kałużach pośród skał.";
	public static string Narration08_Line09
		= " ";
	public static string Narration08_Line10
		= "Takie ciekawskie, tak pełne życia.";
	
	public static string Narration09_Line01
		= "Mój syn żyje.";
	public static string Narration09_Line02
		= " ";
	public static string Narration09_Line03
		= "Słyszysz mnie, mój syn żyje.";
	public static string Narration09_Line04
		= " ";
	public static string Narration09_Line05
		= "Kim jesteś?";
	public static string Narration09_Line06
		= " ";
	public static string Narration09_Line07
		= "KIM TY KURWA JESTEŚ!?";
	
	public static string Narration10_Line01
		= "Dear Rachel";
	
	public static string Narration10_Line02
		= "Dear Rachel";
	
	public static string Narration10_Line03
		= "Dear Rachel";
	
	public static string Narration10_Line04
		= "Dear Rachel";
	
	public static string Narration10_Line05
		= "Dear Rachel";
	
	public static string Narration10_Line06
		= "Dear Rachel";
	
	public static string Narration10_Line07
		= "Dear Rachel";
	
	public static string Narration10_Line08
		= "Dear Rachel";
	
	public static string Narration10_Line09
		= "Dear Rachel";
	
	public static string Narration10_Line10
		= "Dear Rachel";
	
	/// <summary>
	/// As in the other blocks, each line breaks mid-sentence. Line01 ends with "I" and Line02
	/// continues the clause, so the lines must stay in order.
	/// </summary>
	public static string Narration12_Line01
		= "My son is dead, killed by my very own hands. I";
	public static string Narration12_Line02
		= "will never leave this god-forsaken place; I'm not";
	public static string Narration12_Line03
		= "sure that I should.";
	public static string Narration12_Line04
		= "I need to find out what happened here. I need to";
	public static string Narration12_Line05
		= "find Rachel and Áine. I need to know the truth.";
	public static string Narration12_Line06
		= "What secrets are being held up there on the summit";
	public static string Narration12_Line07
		= "of Montague's Mount?";
	public static string Narration12_Line08
		= " ";
	public static string Narration12_Line09
		= "I must continue. I must push forward.";
	public static string Narration12_Line10
		= "I must find the truth...";
}
