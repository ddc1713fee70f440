public static partial class Localization {
	/// <summary>
	/// Returns the Dead_Man_3 text for whichever language GlobalData.Instance.Language holds at the
	/// moment of the call. Nothing is cached, so a language change takes effect on the next call
	/// with no reset needed.
	/// </summary>
	public static string getDead_Man_3 () {
		// The language is read once per call and matched against seven cases. Each case returns
		// directly, so no case can fall into another language's table.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Dead_Man_3;
		case Language.FRENCH:
			return FrenchStrings.Dead_Man_3;
		case Language.GERMAN:
			return GermanStrings.Dead_Man_3;
		case Language.RUSSIAN:
			return RussianStrings.Dead_Man_3;
		case Language.POLISH:
			return PolishStrings.Dead_Man_3;
		case Language.SPANISH:
			return SpanishStrings.Dead_Man_3;
		// BRAZILIAN_PORTUGUESE is the only case whose table name does not follow its enum member;
		// it reads from PortoStrings.
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Dead_Man_3;
		}

		// Reached only when the current Language matches none of the seven cases, for instance a
		// value cast from an unlisted integer. There is no fallback to EnglishStrings, so callers
		// get null and must handle it before using the string.
		return null;
	}

	/// <summary>
	/// Dead_Woman_1 lookup, the first of three Dead_Woman getters that differ only in the member
	/// they read from each language table.
	/// </summary>
	public static string getDead_Woman_1 () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Dead_Woman_1;
		case Language.FRENCH:
			return FrenchStrings.Dead_Woman_1;
		case Language.GERMAN:
			return GermanStrings.Dead_Woman_1;
		case Language.RUSSIAN:
			return RussianStrings.Dead_Woman_1;
		case Language.POLISH:
			return PolishStrings.Dead_Woman_1;
		case Language.SPANISH:
			return SpanishStrings.Dead_Woman_1;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Dead_Woman_1;
		}

		// A Language value added to the enum but not to this switch lands here and yields null,
		// the same as in every other getter in this class.
		return null;
	}

	/// <summary>
	/// Second Dead_Woman getter; it picks Dead_Woman_2 from the table that matches the current
	/// language setting.
	/// </summary>
	public static string getDead_Woman_2 () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Dead_Woman_2;
		case Language.FRENCH:
			return FrenchStrings.Dead_Woman_2;
		case Language.GERMAN:
			return GermanStrings.Dead_Woman_2;
		case Language.RUSSIAN:
			return RussianStrings.Dead_Woman_2;
		case Language.POLISH:
			return PolishStrings.Dead_Woman_2;
		case Language.SPANISH:
			return SpanishStrings.Dead_Woman_2;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Dead_Woman_2;
		}

		return null;
	}

	/// <summary>
	/// Third Dead_Woman getter. For example, with Language set to GERMAN it returns
	/// GermanStrings.Dead_Woman_3, and with SPANISH it returns SpanishStrings.Dead_Woman_3.
	/// </summary>
	public static string getDead_Woman_3 () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Dead_Woman_3;
		case Language.FRENCH:
			return FrenchStrings.Dead_Woman_3;
		case Language.GERMAN:
			return GermanStrings.Dead_Woman_3;
		case Language.RUSSIAN:
			return RussianStrings.Dead_Woman_3;
		case Language.POLISH:
			return PolishStrings.Dead_Woman_3;
		case Language.SPANISH:
			return SpanishStrings.Dead_Woman_3;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Dead_Woman_3;
		}

		return null;
	}

	/// <summary>
	/// Celtic_Cross_1 text in the current language. The getter does no formatting or trimming, so
	/// the string comes back exactly as the chosen table holds it.
	/// </summary>
	public static string getCeltic_Cross_1 () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Celtic_Cross_1;
		case Language.FRENCH:
			return FrenchStrings.Celtic_Cross_1;
		case Language.GERMAN:
			return GermanStrings.Celtic_Cross_1;
		case Language.RUSSIAN:
			return RussianStrings.Celtic_Cross_1;
		case Language.POLISH:
			return PolishStrings.Celtic_Cross_1;
		case Language.SPANISH:
			return SpanishStrings.Celtic_Cross_1;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Celtic_Cross_1;
		}

		// Each getter keeps its own switch, so supporting one more language means adding a case
		// here and in every other getter; any getter that is missed returns null for that
		// language.
		return null;
	}

	/// <summary>
	/// Celtic_Cross_2 counterpart of the previous getter. Both read the same language setting but
	/// separate members, so both tables need each entry.
	/// </summary>
	public static string getCeltic_Cross_2 () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Celtic_Cross_2;
		case Language.FRENCH:
			return FrenchStrings.Celtic_Cross_2;
		case Language.GERMAN:
			return GermanStrings.Celtic_Cross_2;
		case Language.RUSSIAN:
			return RussianStrings.Celtic_Cross_2;
		case Language.POLISH:
			return PolishStrings.Celtic_Cross_2;
		case Language.SPANISH:
			return SpanishStrings.Celtic_Cross_2;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Celtic_Cross_2;
		}

		return null;
	}

	/// <summary>
	/// Looks up A_Wooden_Barrel. Every one of the seven tables referenced here must declare that
	/// member, or the class will not compile.
	/// </summary>
	public static string getA_Wooden_Barrel () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.A_Wooden_Barrel;
		case Language.FRENCH:
			return FrenchStrings.A_Wooden_Barrel;
		case Language.GERMAN:
			return GermanStrings.A_Wooden_Barrel;
		case Language.RUSSIAN:
			return RussianStrings.A_Wooden_Barrel;
		case Language.POLISH:
			return PolishStrings.A_Wooden_Barrel;
		case Language.SPANISH:
			return SpanishStrings.A_Wooden_Barrel;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.A_Wooden_Barrel;
		}
		
		return null;
	}

	/// <summary>
	/// Postcard text for the current language, chosen by the same seven-way switch as the other
	/// getters.
	/// </summary>
	public static string getPostcard () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Postcard;
		case Language.FRENCH:
			return FrenchStrings.Postcard;
		case Language.GERMAN:
			return GermanStrings.Postcard;
		case Language.RUSSIAN:
			return RussianStrings.Postcard;
		case Language.POLISH:
			return PolishStrings.Postcard;
		case Language.SPANISH:
			return SpanishStrings.Postcard;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Postcard;
		}

		return null;
	}

	/// <summary>
	/// Returns A_Filthy_Soaking_Mattress. This is a separate member from the one read by
	/// getAn_Old_Dirty_Mattress below, so the two texts can differ per language.
	/// </summary>
	public static string getA_Filthy_Soaking_Mattress () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.A_Filthy_Soaking_Mattress;
		case Language.FRENCH:
			return FrenchStrings.A_Filthy_Soaking_Mattress;
		case Language.GERMAN:
			return GermanStrings.A_Filthy_Soaking_Mattress;
		case Language.RUSSIAN:
			return RussianStrings.A_Filthy_Soaking_Mattress;
		case Language.POLISH:
			return PolishStrings.A_Filthy_Soaking_Mattress;
		case Language.SPANISH:
			return SpanishStrings.A_Filthy_Soaking_Mattress;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.A_Filthy_Soaking_Mattress;
		}

		return null;

	}

	/// <summary>
	/// Bed_Frame lookup. Like every getter here it takes no arguments, so the global language
	/// setting is the only input that changes its result.
	/// </summary>
	public static string getBed_Frame () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Bed_Frame;
		case Language.FRENCH:
			return FrenchStrings.Bed_Frame;
		case Language.GERMAN:
			return GermanStrings.Bed_Frame;
		case Language.RUSSIAN:
			return RussianStrings.Bed_Frame;
		case Language.POLISH:
			return PolishStrings.Bed_Frame;
		case Language.SPANISH:
			return SpanishStrings.Bed_Frame;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Bed_Frame;
		}

		return null;
	}

	/// <summary>
	/// The method name and the member name differ here: this getter reads Dirty_Mattress from each
	/// table. Renaming the member means updating all seven cases.
	/// </summary>
	public static string getAn_Old_Dirty_Mattress ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Dirty_Mattress;
		case Language.FRENCH:
			return FrenchStrings.Dirty_Mattress;
		case Language.GERMAN:
			return GermanStrings.Dirty_Mattress;
		case Language.RUSSIAN:
			return RussianStrings.Dirty_Mattress;
		case Language.POLISH:
			return PolishStrings.Dirty_Mattress;
		case Language.SPANISH:
			return SpanishStrings.Dirty_Mattress;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Dirty_Mattress;
		}

		return null;
	
	}

	/// <summary>
	/// Piece_Paper text in the active language; POLISH, for example, resolves to
	/// PolishStrings.Piece_Paper.
	/// </summary>
	public static string getPiece_Paper ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Piece_Paper;
		case Language.FRENCH:
			return FrenchStrings.Piece_Paper;
		case Language.GERMAN:
			return GermanStrings.Piece_Paper;
		case Language.RUSSIAN:
			return RussianStrings.Piece_Paper;
		case Language.POLISH:
			return PolishStrings.Piece_Paper;
		case Language.SPANISH:
			return SpanishStrings.Piece_Paper;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Piece_Paper;
		}

		return null;
	}

	/// <summary>
	/// Wooden_Gate lookup. It pairs with getWooden_Gate_Latch, which reads the separate
	/// Wooden_Gate_Latch member.
	/// </summary>
	public static string getWooden_Gate ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Wooden_Gate;
		case Language.FRENCH:
			return FrenchStrings.Wooden_Gate;
		case Language.GERMAN:
			return GermanStrings.Wooden_Gate;
		case Language.RUSSIAN:
			return RussianStrings.Wooden_Gate;
		case Language.POLISH:
			return PolishStrings.Wooden_Gate;
		case Language.SPANISH:
			return SpanishStrings.Wooden_Gate;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Wooden_Gate;
		}

		return null;
		
	}

	/// <summary>
	/// Returns Wooden_Gate_Latch for the current language. A null result can come from the final
	/// return or from a table member that is itself null, and the getter does not tell these apart.
	/// </summary>
	public static string getWooden_Gate_Latch () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Wooden_Gate_Latch;
		case Language.FRENCH:
			return FrenchStrings.Wooden_Gate_Latch;
		case Language.GERMAN:
			return GermanStrings.Wooden_Gate_Latch;
		case Language.RUSSIAN:
			return RussianStrings.Wooden_Gate_Latch;
		case Language.POLISH:
			return PolishStrings.Wooden_Gate_Latch;
		case Language.SPANISH:
			return SpanishStrings.Wooden_Gate_Latch;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Wooden_Gate_Latch;
		}
		
		// Callers cannot tell from the result which language was active; they get either a table's
		// string or this null.
		return null;
	}

	/// <summary>
	/// Stove text. The related getStove_Door reads its own member, so each language table needs
	/// both entries.
	/// </summary>
	public static string getStove () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Stove;
		case Language.FRENCH:
			return FrenchStrings.Stove;
		case Language.GERMAN:
			return GermanStrings.Stove;
		case Language.RUSSIAN:
			return RussianStrings.Stove;
		case Language.POLISH:
			return PolishStrings.Stove;
		case Language.SPANISH:
			return SpanishStrings.Stove;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Stove;
		}

		return null;
		
	}

	/// <summary>
	/// Stove_Door lookup through the same language switch as getStove; with ENGLISH set it returns
	/// EnglishStrings.Stove_Door.
	/// </summary>
	public static string getStove_Door () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Stove_Door;
		case Language.FRENCH:
			return FrenchStrings.Stove_Door;
		case Language.GERMAN:
			return GermanStrings.Stove_Door;
		case Language.RUSSIAN:
			return RussianStrings.Stove_Door;
		case Language.POLISH:
			return PolishStrings.Stove_Door;
		case Language.SPANISH:
			return SpanishStrings.Stove_Door;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Stove_Door;
		}

		return null;
		
	}

	/// <summary>
	/// Chest_Body text; with RUSSIAN set it resolves to RussianStrings.Chest_Body.
	/// </summary>
	public static string getChest_Body () {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Chest_Body;
		case Language.FRENCH:
			return FrenchStrings.Chest_Body;
		case Language.GERMAN:
			return GermanStrings.Chest_Body;
		case Language.RUSSIAN:
			return RussianStrings.Chest_Body;
		case Language.POLISH:
			return PolishStrings.Chest_Body;
		case Language.SPANISH:
			return SpanishStrings.Chest_Body;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Chest_Body;
		}

		return null;

	}

	/// <summary>
	/// StBrigidsCross lookup. This member name has no underscores, unlike most entries here, and
	/// must match exactly in all seven tables.
	/// </summary>
	public static string getStBrigidsCross ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.StBrigidsCross;
		case Language.FRENCH:
			return FrenchStrings.StBrigidsCross;
		case Language.GERMAN:
			return GermanStrings.StBrigidsCross;
		case Language.RUSSIAN:
			return RussianStrings.StBrigidsCross;
		case Language.POLISH:
			return PolishStrings.StBrigidsCross;
		case Language.SPANISH:
			return SpanishStrings.StBrigidsCross;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.StBrigidsCross;
		}

		return null;
	}

	/// <summary>
	/// WoodPecker text for the active language, read from the table chosen by the current Language
	/// value.
	/// </summary>
	public static string getWoodPecker ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.WoodPecker;
		case Language.FRENCH:
			return FrenchStrings.WoodPecker;
		case Language.GERMAN:
			return GermanStrings.WoodPecker;
		case Language.RUSSIAN:
			return RussianStrings.WoodPecker;
		case Language.POLISH:
			return PolishStrings.WoodPecker;
		case Language.SPANISH:
			return SpanishStrings.WoodPecker;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.WoodPecker;
		}

		return null;
	}

	/// <summary>
	/// DockTie text; when French is set it returns from the FRENCH case with FrenchStrings.DockTie.
	/// </summary>
	public static string getDockTie ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.DockTie;
		case Language.FRENCH:
			return FrenchStrings.DockTie;
		case Language.GERMAN:
			return GermanStrings.DockTie;
		case Language.RUSSIAN:
			return RussianStrings.DockTie;
		case Language.POLISH:
			return PolishStrings.DockTie;
		case Language.SPANISH:
			return SpanishStrings.DockTie;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.DockTie;
		}
		
		return null;
	}

	/// <summary>
	/// Reads the Kettle member of each table; callers reach it through the method name geKettle as
	/// declared.
	/// </summary>
	public static string geKettle ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Kettle;
		case Language.FRENCH:
			return FrenchStrings.Kettle;
		case Language.GERMAN:
			return GermanStrings.Kettle;
		case Language.RUSSIAN:
			return RussianStrings.Kettle;
		case Language.POLISH:
			return PolishStrings.Kettle;
		case Language.SPANISH:
			return SpanishStrings.Kettle;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Kettle;
		}
		
		return null;
	}

	/// <summary>
	/// Shrine text in the current language. The switch runs on every call, so repeated calls each
	/// re-read the singleton's Language.
	/// </summary>
	public static string getShrine ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Shrine;
		case Language.FRENCH:
			return FrenchStrings.Shrine;
		case Language.GERMAN:
			return GermanStrings.Shrine;
		case Language.RUSSIAN:
			return RussianStrings.Shrine;
		case Language.POLISH:
			return PolishStrings.Shrine;
		case Language.SPANISH:
			return SpanishStrings.Shrine;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Shrine;
		}
		
		return null;
	}
	
	/// <summary>
	/// Toilet lookup following the same seven-case pattern; an unmatched language reaches the null
	/// return just below.
	/// </summary>
	public static string getToilet ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Toilet;
		case Language.FRENCH:
			return FrenchStrings.Toilet;
		case Language.GERMAN:
			return GermanStrings.Toilet;
		case Language.RUSSIAN:
			return RussianStrings.Toilet;
		case Language.POLISH:
			return PolishStrings.Toilet;
		case Language.SPANISH:
			return SpanishStrings.Toilet;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Toilet;
		}
		// No default label is used; leaving the switch without a match is what produces this null.
		return null;
	}
	
	/// <summary>
	/// Buoy text for the current language, for example SpanishStrings.Buoy when SPANISH is set.
	/// </summary>
	public static string getBuoy ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Buoy;
		case Language.FRENCH:
			return FrenchStrings.Buoy;
		case Language.GERMAN:
			return GermanStrings.Buoy;
		case Language.RUSSIAN:
			return RussianStrings.Buoy;
		case Language.POLISH:
			return PolishStrings.Buoy;
		case Language.SPANISH:
			return SpanishStrings.Buoy;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Buoy;
		}
		
		return null;
	}
	
	/// <summary>
	/// Reads Metal_Box, with an underscore, even though the method is named getMetalBox; searches
	/// for one name will not find the other.
	/// </summary>
	public static string getMetalBox ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Metal_Box;
		case Language.FRENCH:
			return FrenchStrings.Metal_Box;
		case Language.GERMAN:
			return GermanStrings.Metal_Box;
		case Language.RUSSIAN:
			return RussianStrings.Metal_Box;
		case Language.POLISH:
			return PolishStrings.Metal_Box;
		case Language.SPANISH:
			return SpanishStrings.Metal_Box;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Metal_Box;
		}
		
		return null;
	}
	
	/// <summary>
	/// Letter text in the active language, taken from whichever of the seven tables the switch
	/// selects.
	/// </summary>
	public static string getLetter ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Letter;
		case Language.FRENCH:
			return FrenchStrings.Letter;
		case Language.GERMAN:
			return GermanStrings.Letter;
		case Language.RUSSIAN:
			return RussianStrings.Letter;
		case Language.POLISH:
			return PolishStrings.Letter;
		case Language.SPANISH:
			return SpanishStrings.Letter;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Letter;
		}
		
		return null;
	}
	
	/// <summary>
	/// Bench lookup. As elsewhere, a null result means no case matched or the selected table held
	/// null for Bench.
	/// </summary>
	public static string getBench ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Bench;
		case Language.FRENCH:
			return FrenchStrings.Bench;
		case Language.GERMAN:
			return GermanStrings.Bench;
		case Language.RUSSIAN:
			return RussianStrings.Bench;
		case Language.POLISH:
			return PolishStrings.Bench;
		case Language.SPANISH:
			return SpanishStrings.Bench;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Bench;
		}
		return null;
	}
	
	/// <summary>
	/// Drawer text for the current language; GERMAN resolves to GermanStrings.Drawer.
	/// </summary>
	public static string getDrawer ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Drawer;
		case Language.FRENCH:
			return FrenchStrings.Drawer;
		case Language.GERMAN:
			return GermanStrings.Drawer;
		case Language.RUSSIAN:
			return RussianStrings.Drawer;
		case Language.POLISH:
			return PolishStrings.Drawer;
		case Language.SPANISH:
			return SpanishStrings.Drawer;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Drawer;
		}
		return null;
	}
	
	/// <summary>
	/// NeglectedBookCabinet lookup. The member name is written without separators and must match
	/// that spelling in every table.
	/// </summary>
	public static string getNeglectedBookCabinet ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.NeglectedBookCabinet;
		case Language.FRENCH:
			return FrenchStrings.NeglectedBookCabinet;
		case Language.GERMAN:
			return GermanStrings.NeglectedBookCabinet;
		case Language.RUSSIAN:
			return RussianStrings.NeglectedBookCabinet;
		case Language.POLISH:
			return PolishStrings.NeglectedBookCabinet;
		case Language.SPANISH:
			return SpanishStrings.NeglectedBookCabinet;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.NeglectedBookCabinet;
		}
		return null;
	}
	
	/// <summary>
	/// Religious_Stone text in the current language, selected by the same switch on
	/// GlobalData.Instance.Language.
	/// </summary>
	public static string getReligious_Stone ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Religious_Stone;
		case Language.FRENCH:
			return FrenchStrings.Religious_Stone;
		case Language.GERMAN:
			return GermanStrings.Religious_Stone;
		case Language.RUSSIAN:
			return RussianStrings.Religious_Stone;
		case Language.POLISH:
			return PolishStrings.Religious_Stone;
		case Language.SPANISH:
			return SpanishStrings.Religious_Stone;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Religious_Stone;
		}
		return null;
	}
	
	/// <summary>
	/// Wooden_Cabinet_Door text. It is separate from the gate and drawer entries, so each table
	/// must declare it on its own.
	/// </summary>
	public static string getWooden_Cabinet_Door ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Wooden_Cabinet_Door;
		case Language.FRENCH:
			return FrenchStrings.Wooden_Cabinet_Door;
		case Language.GERMAN:
			return GermanStrings.Wooden_Cabinet_Door;
		case Language.RUSSIAN:
			return RussianStrings.Wooden_Cabinet_Door;
		case Language.POLISH:
			return PolishStrings.Wooden_Cabinet_Door;
		case Language.SPANISH:
			return SpanishStrings.Wooden_Cabinet_Door;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Wooden_Cabinet_Door;
		}
		return null;
	}
	
	/// <summary>
	/// Slatted_Wooden_Crate lookup; with POLISH set it returns PolishStrings.Slatted_Wooden_Crate.
	/// </summary>
	public static string getSlatted_Wooden_Crate ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Slatted_Wooden_Crate;
		case Language.FRENCH:
			return FrenchStrings.Slatted_Wooden_Crate;
		case Language.GERMAN:
			return GermanStrings.Slatted_Wooden_Crate;
		case Language.RUSSIAN:
			return RussianStrings.Slatted_Wooden_Crate;
		case Language.POLISH:
			return PolishStrings.Slatted_Wooden_Crate;
		case Language.SPANISH:
			return SpanishStrings.Slatted_Wooden_Crate;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Slatted_Wooden_Crate;
		}
		return null;
	}
	
	/// <summary>
	/// Broken_Cart text for the active language.
	/// </summary>
	public static string getBroken_Cart ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Broken_Cart;
		case Language.FRENCH:
			return FrenchStrings.Broken_Cart;
		case Language.GERMAN:
			return GermanStrings.Broken_Cart;
		case Language.RUSSIAN:
			return RussianStrings.Broken_Cart;
		case Language.POLISH:
			return PolishStrings.Broken_Cart;
		case Language.SPANISH:
			return SpanishStrings.Broken_Cart;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Broken_Cart;
		}
		return null;
	}
	/// <summary>
	/// TunnelCage text, the first of three Tunnel getters that each read their own member from the
	/// language tables.
	/// </summary>
	public static string getTunnelCage ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.TunnelCage;
		case Language.FRENCH:
			return FrenchStrings.TunnelCage;
		case Language.GERMAN:
			return GermanStrings.TunnelCage;
		case Language.RUSSIAN:
			return RussianStrings.TunnelCage;
		case Language.POLISH:
			return PolishStrings.TunnelCage;
		case Language.SPANISH:
			return SpanishStrings.TunnelCage;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.TunnelCage;
		}
		// As in every getter, the null returned here depends only on the language value, never on
		// which member was requested.
		return null;
	}
	
	/// <summary>
	/// TunnelButton lookup; with BRAZILIAN_PORTUGUESE set it returns PortoStrings.TunnelButton.
	/// </summary>
	public static string getTunnelButton ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.TunnelButton;
		case Language.FRENCH:
			return FrenchStrings.TunnelButton;
		case Language.GERMAN:
			return GermanStrings.TunnelButton;
		case Language.RUSSIAN:
			return RussianStrings.TunnelButton;
		case Language.POLISH:
			return PolishStrings.TunnelButton;
		case Language.SPANISH:
			return SpanishStrings.TunnelButton;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.TunnelButton;
		}
		return null;
	}
	
	/// <summary>
	/// TunnelCross text, separate from the Celtic_Cross members read by the getters near the top of
	/// this class.
	/// </summary>
	public static string getTunnelCross ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.TunnelCross;
		case Language.FRENCH:
			return FrenchStrings.TunnelCross;
		case Language.GERMAN:
			return GermanStrings.TunnelCross;
		case Language.RUSSIAN:
			return RussianStrings.TunnelCross;
		case Language.POLISH:
			return PolishStrings.TunnelCross;
		case Language.SPANISH:
			return SpanishStrings.TunnelCross;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.TunnelCross;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_FishermansBeach text, the first of the getters whose members carry a Sign_ prefix in
	/// every language table.
	/// </summary>
	public static string getSign_FishermansBeach ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_FishermansBeach;
		case Language.FRENCH:
			return FrenchStrings.Sign_FishermansBeach;
		case Language.GERMAN:
			return GermanStrings.Sign_FishermansBeach;
		case Language.RUSSIAN:
			return RussianStrings.Sign_FishermansBeach;
		case Language.POLISH:
			return PolishStrings.Sign_FishermansBeach;
		case Language.SPANISH:
			return SpanishStrings.Sign_FishermansBeach;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_FishermansBeach;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_MulligansSlope lookup for the current language.
	/// </summary>
	public static string getSign_MulligansSlope ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_MulligansSlope;
		case Language.FRENCH:
			return FrenchStrings.Sign_MulligansSlope;
		case Language.GERMAN:
			return GermanStrings.Sign_MulligansSlope;
		case Language.RUSSIAN:
			return RussianStrings.Sign_MulligansSlope;
		case Language.POLISH:
			return PolishStrings.Sign_MulligansSlope;
		case Language.SPANISH:
			return SpanishStrings.Sign_MulligansSlope;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_MulligansSlope;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_PitcairnPoint text. It is distinct from Sign_PitcairnBeach in the next getter, so the
	/// two must not be swapped when editing cases.
	/// </summary>
	public static string getSign_PitcairnPoint ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_PitcairnPoint;
		case Language.FRENCH:
			return FrenchStrings.Sign_PitcairnPoint;
		case Language.GERMAN:
			return GermanStrings.Sign_PitcairnPoint;
		case Language.RUSSIAN:
			return RussianStrings.Sign_PitcairnPoint;
		case Language.POLISH:
			return PolishStrings.Sign_PitcairnPoint;
		case Language.SPANISH:
			return SpanishStrings.Sign_PitcairnPoint;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_PitcairnPoint;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_PitcairnBeach lookup; with ENGLISH set it returns EnglishStrings.Sign_PitcairnBeach.
	/// </summary>
	public static string getSign_PitcairnBeach ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_PitcairnBeach;
		case Language.FRENCH:
			return FrenchStrings.Sign_PitcairnBeach;
		case Language.GERMAN:
			return GermanStrings.Sign_PitcairnBeach;
		case Language.RUSSIAN:
			return RussianStrings.Sign_PitcairnBeach;
		case Language.POLISH:
			return PolishStrings.Sign_PitcairnBeach;
		case Language.SPANISH:
			return SpanishStrings.Sign_PitcairnBeach;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_PitcairnBeach;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_OSullivansStrand text, with the member spelled without an apostrophe, matching across
	/// all seven tables.
	/// </summary>
	public static string getSign_OSullivansStrand ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_OSullivansStrand;
		case Language.FRENCH:
			return FrenchStrings.Sign_OSullivansStrand;
		case Language.GERMAN:
			return GermanStrings.Sign_OSullivansStrand;
		case Language.RUSSIAN:
			return RussianStrings.Sign_OSullivansStrand;
		case Language.POLISH:
			return PolishStrings.Sign_OSullivansStrand;
		case Language.SPANISH:
			return SpanishStrings.Sign_OSullivansStrand;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_OSullivansStrand;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_Caves lookup for the active language.
	/// </summary>
	public static string getSign_Caves ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_Caves;
		case Language.FRENCH:
			return FrenchStrings.Sign_Caves;
		case Language.GERMAN:
			return GermanStrings.Sign_Caves;
		case Language.RUSSIAN:
			return RussianStrings.Sign_Caves;
		case Language.POLISH:
			return PolishStrings.Sign_Caves;
		case Language.SPANISH:
			return SpanishStrings.Sign_Caves;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_Caves;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_BlindFoxsTongue text, resolved through the same seven cases as the other sign getters.
	/// </summary>
	public static string getSign_BlindFoxsTongue ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_BlindFoxsTongue;
		case Language.FRENCH:
			return FrenchStrings.Sign_BlindFoxsTongue;
		case Language.GERMAN:
			return GermanStrings.Sign_BlindFoxsTongue;
		case Language.RUSSIAN:
			return RussianStrings.Sign_BlindFoxsTongue;
		case Language.POLISH:
			return PolishStrings.Sign_BlindFoxsTongue;
		case Language.SPANISH:
			return SpanishStrings.Sign_BlindFoxsTongue;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_BlindFoxsTongue;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_McKennasDock lookup. It is unrelated to the DockTie member read by getDockTie.
	/// </summary>
	public static string getSign_McKennasDock ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_McKennasDock;
		case Language.FRENCH:
			return FrenchStrings.Sign_McKennasDock;
		case Language.GERMAN:
			return GermanStrings.Sign_McKennasDock;
		case Language.RUSSIAN:
			return RussianStrings.Sign_McKennasDock;
		case Language.POLISH:
			return PolishStrings.Sign_McKennasDock;
		case Language.SPANISH:
			return SpanishStrings.Sign_McKennasDock;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_McKennasDock;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_FlandersCove text for the current language; FRENCH resolves to
	/// FrenchStrings.Sign_FlandersCove.
	/// </summary>
	public static string getSign_FlandersCove ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_FlandersCove;
		case Language.FRENCH:
			return FrenchStrings.Sign_FlandersCove;
		case Language.GERMAN:
			return GermanStrings.Sign_FlandersCove;
		case Language.RUSSIAN:
			return RussianStrings.Sign_FlandersCove;
		case Language.POLISH:
			return PolishStrings.Sign_FlandersCove;
		case Language.SPANISH:
			return SpanishStrings.Sign_FlandersCove;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_FlandersCove;
		}
		return null;
	}
	
	/// <summary>
	/// Sign_BrennansFolly lookup, the last sign getter, built on the same switch-then-null pattern
	/// as the rest of the class.
	/// </summary>
	public static string getSign_BrennansFolly ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sign_BrennansFolly;
		case Language.FRENCH:
			return FrenchStrings.Sign_BrennansFolly;
		case Language.GERMAN:
			return GermanStrings.Sign_BrennansFolly;
		case Language.RUSSIAN:
			return RussianStrings.Sign_BrennansFolly;
		case Language.POLISH:
			return PolishStrings.Sign_BrennansFolly;
		case Language.SPANISH:
			return SpanishStrings.Sign_BrennansFolly;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sign_BrennansFolly;
		}
		// Null here follows the same rule as every getter above: the language matched none of the
		// seven cases.
		return null;
	}
}
