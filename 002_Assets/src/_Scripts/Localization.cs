/*
 * Turns the current language setting into the matching translated text for credits titles and for
 * in-game prompts and object names. Every getter reads GlobalData.Instance.Language each time it
 * is called and returns a static field from one of seven per-language string classes. Because
 * nothing is cached, a language change shows up on the next call. The getters share no state
 * besides that one setting, so they can be called in any order. A language with no matching case
 * gives null, and the field read does not always carry the same name as the getter.
 */
using UnityEngine;

public static partial class Localization
{
	/****************************************************************
	 *   Credits
	 ****************************************************************/
	public static string getTitle_Everyone_at_TorveRel ()
	{
		// The setting is read fresh on every call, so changing GlobalData.Instance.Language, for
		// example from a menu, changes what the next call returns. If GlobalData.Instance is null,
		// this line throws a NullReferenceException instead of returning null.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			// Each case returns at once, so the C# switch never falls through from one language to
			// the next. Example: with Language.ENGLISH the method ends here with the
			// EnglishStrings text.
			return EnglishStrings.Title_Everyone_at_TorveRel;
		case Language.FRENCH:
			return FrenchStrings.Title_Everyone_at_TorveRel;
		case Language.GERMAN:
			return GermanStrings.Title_Everyone_at_TorveRel;
		case Language.RUSSIAN:
			return RussianStrings.Title_Everyone_at_TorveRel;
		case Language.POLISH:
			return PolishStrings.Title_Everyone_at_TorveRel;
		case Language.SPANISH:
			return SpanishStrings.Title_Everyone_at_TorveRel;
		case Language.BRAZILIAN_PORTUGUESE:
			// BRAZILIAN_PORTUGUESE maps to PortoStrings, the only class whose name does not follow
			// its language name. Adding a language means adding a case like this to every getter
			// in this class, or that getter returns null for it.
			return PortoStrings.Title_Everyone_at_TorveRel;
		}
		
		// Reached only when the value matches none of the seven cases, such as an enum member with
		// no case or an integer cast to Language. The caller then gets null, not an English
		// fallback.
		return null;
	}
	
	/// <summary>
	/// Despite the getter's name, every case reads the Title_Elririo field. Renaming either the
	/// getter or the field must keep this pairing, and every getter below that shares the name
	/// prefix reads a matching Title_Elririo_ field.
	/// </summary>
	public static string getTitle_Testronic ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			// Example: with Language.ENGLISH this returns EnglishStrings.Title_Elririo unchanged,
			// with no formatting, trimming or fallback applied.
			return EnglishStrings.Title_Elririo;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo;
		case Language.POLISH:
			return PolishStrings.Title_Elririo;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo;
		}
		
		return null;
	}
	
	/// <summary>
	/// Works the same way as the getter above but reads the Title_Elririo_HeadofQA field of
	/// whichever language class the setting selects.
	/// </summary>
	public static string getTitle_Testronic_HeadofQA ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_HeadofQA;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_HeadofQA;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_HeadofQA;
		// Example: with Language.RUSSIAN the text comes from RussianStrings. Case order does not
		// affect the result because each enum value appears only once.
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_HeadofQA;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_HeadofQA;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_HeadofQA;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_HeadofQA;
		}
		
		// Null here means the setting is outside the seven handled languages. Code that shows this
		// credits line should check for null before putting the string on screen.
		return null;
	}

	/// <summary>
	/// Reads the Title_Elririo_AccountManager field. Every one of the seven classes must declare a
	/// field with exactly this name, or the file does not compile.
	/// </summary>
	public static string getTitle_Testronic_AccountManager ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_AccountManager;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_AccountManager;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_AccountManager;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_AccountManager;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_AccountManager;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_AccountManager;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_AccountManager;
		}
		
		return null;
	}

	/// <summary>
	/// Returns the Title_Elririo_FunctionalityQA text exactly as the selected class stores it. The
	/// getter does no formatting of its own.
	/// </summary>
	public static string getTitle_Testronic_FunctionalityQA ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_FunctionalityQA;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_FunctionalityQA;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_FunctionalityQA;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_FunctionalityQA;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_FunctionalityQA;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_FunctionalityQA;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_FunctionalityQA;
		}
		
		return null;
	}

	/// <summary>
	/// Selects the Title_Elririo_QAProjectLead field. The structure matches the other credits
	/// getters, so a change to one language's case should be repeated in all of them.
	/// </summary>
	public static string getTitle_Testronic_QAProjectLead ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_QAProjectLead;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_QAProjectLead;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_QAProjectLead;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_QAProjectLead;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_QAProjectLead;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_QAProjectLead;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_QAProjectLead;
		}
		
		return null;
	}

	/// <summary>
	/// Reads the Title_Elririo_QATechnicians field for the current language.
	/// </summary>
	public static string getTitle_Testronic_QATechnicians ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_QATechnicians;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_QATechnicians;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_QATechnicians;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_QATechnicians;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_QATechnicians;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_QATechnicians;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_QATechnicians;
		}
		
		return null;
	}

	/// <summary>
	/// Reads Title_Elririo_LocalisationQA. The field name keeps this spelling in all seven classes,
	/// because each case names the field directly.
	/// </summary>
	public static string getTitle_Testronic_LocalisationQA ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_LocalisationQA;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_LocalisationQA;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_LocalisationQA;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_LocalisationQA;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_LocalisationQA;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_LocalisationQA;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_LocalisationQA;
		}
		
		return null;
	}

	/// <summary>
	/// Returns the Title_Elririo_HeadofLocalisationGames field from the class for the active
	/// language.
	/// </summary>
	public static string getTitle_Testronic_HeadofLocalisationGames ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_HeadofLocalisationGames;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_HeadofLocalisationGames;
		}
		
		return null;
	}

	/// <summary>
	/// Reads Title_Elririo_LocalisationQAProjectCoordinator. Like every getter here, it works out
	/// its result only from GlobalData.Instance.Language at the moment of the call.
	/// </summary>
	public static string getTitle_Testronic_LocalisationQAProjectCoordinator ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_LocalisationQAProjectCoordinator;
		}
		
		return null;
	}

	/// <summary>
	/// Returns the Title_Elririo_LocalisationQATechnicians text, the last of the Title_Elririo_
	/// lookups.
	/// </summary>
	public static string getTitle_Testronic_LocalisationQATechnicians ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.FRENCH:
			return FrenchStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.GERMAN:
			return GermanStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.RUSSIAN:
			return RussianStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.POLISH:
			return PolishStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.SPANISH:
			return SpanishStrings.Title_Elririo_LocalisationQATechnicians;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Elririo_LocalisationQATechnicians;
		}		
		
		// Same null result as the other getters when no language case matches.
		return null;
	}

	/// <summary>
	/// This getter and the one after it read Title_ fields whose names end exactly like the getter
	/// names, unlike the Title_Elririo_ group above.
	/// </summary>
	public static string getTitle_A_heartfelt_thanks_goes_to ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.FRENCH:
			return FrenchStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.GERMAN:
			return GermanStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.RUSSIAN:
			return RussianStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.POLISH:
			return PolishStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.SPANISH:
			return SpanishStrings.Title_A_heartfelt_thanks_goes_to;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_A_heartfelt_thanks_goes_to;
		}
		
		return null;
	}

	/// <summary>
	/// Reads the credits heading field that shares this getter's suffix.
	/// </summary>
	public static string getTitle_IndieGoGo ()
	{
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_IndieGoGo;
		case Language.FRENCH:
			return FrenchStrings.Title_IndieGoGo;
		case Language.GERMAN:
			return GermanStrings.Title_IndieGoGo;
		case Language.RUSSIAN:
			return RussianStrings.Title_IndieGoGo;
		case Language.POLISH:
			return PolishStrings.Title_IndieGoGo;
		case Language.SPANISH:
			return SpanishStrings.Title_IndieGoGo;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_IndieGoGo;
		}
		
		// Null for any language value without a case, as in every getter in this class.
		return null;
	}
	
	/****************************************************************
	 *   In Game Stuff
	 ****************************************************************/

	// old clock
	public static string getOld_Clock() {
		// The in-game getters keep the same switch shape as the credits getters. This one returns
		// the Old_Clock field of the selected language class.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Old_Clock;
		case Language.FRENCH:
			return FrenchStrings.Old_Clock;
		case Language.GERMAN:
			return GermanStrings.Old_Clock;
		case Language.RUSSIAN:
			return RussianStrings.Old_Clock;
		case Language.POLISH:
			return PolishStrings.Old_Clock;
		case Language.SPANISH:
			return SpanishStrings.Old_Clock;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Old_Clock;
		}
		
		return null;
	}

	/// <summary>
	/// Although it sits among the in-game getters, this one reads a field with the Title_ prefix
	/// used by the credits entries. The lookup itself is the same.
	/// </summary>
	public static string getTitle_Mount() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Title_Mount;
		case Language.FRENCH:
			return FrenchStrings.Title_Mount;
		case Language.GERMAN:
			return GermanStrings.Title_Mount;
		case Language.RUSSIAN:
			return RussianStrings.Title_Mount;
		case Language.POLISH:
			return PolishStrings.Title_Mount;
		case Language.SPANISH:
			return SpanishStrings.Title_Mount;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Title_Mount;
		}
		
		return null;
	}

	// Electrical Gate
	public static string getElectrical_Gate() {
		// Returns Electrical_Gate from the class matching the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Electrical_Gate;
		case Language.FRENCH:
			return FrenchStrings.Electrical_Gate;
		case Language.GERMAN:
			return GermanStrings.Electrical_Gate;
		case Language.RUSSIAN:
			return RussianStrings.Electrical_Gate;
		case Language.POLISH:
			return PolishStrings.Electrical_Gate;
		case Language.SPANISH:
			return SpanishStrings.Electrical_Gate;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Electrical_Gate;
		}
		
		return null;
	}

	// wont open
	public static string getThe_Gate_Wont_Open() {
		// Returns The_Gate_Wont_Open. Since each call reads the language setting again, a message
		// built from this text uses whatever language is set at that moment.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.The_Gate_Wont_Open;
		case Language.FRENCH:
			return FrenchStrings.The_Gate_Wont_Open;
		case Language.GERMAN:
			return GermanStrings.The_Gate_Wont_Open;
		case Language.RUSSIAN:
			return RussianStrings.The_Gate_Wont_Open;
		case Language.POLISH:
			return PolishStrings.The_Gate_Wont_Open;
		case Language.SPANISH:
			return SpanishStrings.The_Gate_Wont_Open;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.The_Gate_Wont_Open;
		}
		
		return null;
	}

	// inventory
	public static string getInventory_Item_Added() {
		// Reads Inventory_Item_Added. Example: with Language.GERMAN this gives
		// GermanStrings.Inventory_Item_Added.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_Item_Added;
		case Language.FRENCH:
			return FrenchStrings.Inventory_Item_Added;
		case Language.GERMAN:
			return GermanStrings.Inventory_Item_Added;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_Item_Added;
		case Language.POLISH:
			return PolishStrings.Inventory_Item_Added;
		case Language.SPANISH:
			return SpanishStrings.Inventory_Item_Added;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_Item_Added;
		}
		
		return null;
	}

	// too many items
	public static string getInventory_TooManyItems() {
		// Returns Inventory_TooManyItems for the active language, or null when no case matches.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_TooManyItems;
		case Language.FRENCH:
			return FrenchStrings.Inventory_TooManyItems;
		case Language.GERMAN:
			return GermanStrings.Inventory_TooManyItems;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_TooManyItems;
		case Language.POLISH:
			return PolishStrings.Inventory_TooManyItems;
		case Language.SPANISH:
			return SpanishStrings.Inventory_TooManyItems;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_TooManyItems;
		}
		
		return null;
	}

	// press e
	public static string getInventory_Press_E() {
		// Returns the Inventory_Press_E field of the selected class unchanged.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_Press_E;
		case Language.FRENCH:
			return FrenchStrings.Inventory_Press_E;
		case Language.GERMAN:
			return GermanStrings.Inventory_Press_E;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_Press_E;
		case Language.POLISH:
			return PolishStrings.Inventory_Press_E;
		case Language.SPANISH:
			return SpanishStrings.Inventory_Press_E;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_Press_E;
		}
		
		return null;
	}

	// this lid appears locked
	public static string getThis_Lid_Appears_Locked() {
		// Reads This_Lid_Appears_Locked. This getter and the two after it return fields whose
		// names match the getter names exactly.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.This_Lid_Appears_Locked;
		case Language.FRENCH:
			return FrenchStrings.This_Lid_Appears_Locked;
		case Language.GERMAN:
			return GermanStrings.This_Lid_Appears_Locked;
		case Language.RUSSIAN:
			return RussianStrings.This_Lid_Appears_Locked;
		case Language.POLISH:
			return PolishStrings.This_Lid_Appears_Locked;
		case Language.SPANISH:
			return SpanishStrings.This_Lid_Appears_Locked;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.This_Lid_Appears_Locked;
		}
		
		return null;
	}

	// this gate appears locked
	public static string getThis_Gate_Appears_Locked() {
		// Returns This_Gate_Appears_Locked for the current language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.This_Gate_Appears_Locked;
		case Language.FRENCH:
			return FrenchStrings.This_Gate_Appears_Locked;
		case Language.GERMAN:
			return GermanStrings.This_Gate_Appears_Locked;
		case Language.RUSSIAN:
			return RussianStrings.This_Gate_Appears_Locked;
		case Language.POLISH:
			return PolishStrings.This_Gate_Appears_Locked;
		case Language.SPANISH:
			return SpanishStrings.This_Gate_Appears_Locked;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.This_Gate_Appears_Locked;
		}
		
		return null;
	}

	// this latch appears stuck
	public static string getThis_Latch_Appears_Stuck() {
		// Returns This_Latch_Appears_Stuck for the current language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.This_Latch_Appears_Stuck;
		case Language.FRENCH:
			return FrenchStrings.This_Latch_Appears_Stuck;
		case Language.GERMAN:
			return GermanStrings.This_Latch_Appears_Stuck;
		case Language.RUSSIAN:
			return RussianStrings.This_Latch_Appears_Stuck;
		case Language.POLISH:
			return PolishStrings.This_Latch_Appears_Stuck;
		case Language.SPANISH:
			return SpanishStrings.This_Latch_Appears_Stuck;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.This_Latch_Appears_Stuck;
		}
		
		return null;
	}

	// walking stick
	public static string getInventory_WalkingStick() {
		// Reads Inventory_WalkingStick from the class that the language setting selects.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_WalkingStick;
		case Language.FRENCH:
			return FrenchStrings.Inventory_WalkingStick;
		case Language.GERMAN:
			return GermanStrings.Inventory_WalkingStick;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_WalkingStick;
		case Language.POLISH:
			return PolishStrings.Inventory_WalkingStick;
		case Language.SPANISH:
			return SpanishStrings.Inventory_WalkingStick;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_WalkingStick;
		}
		
		return null;
	}

	// electrical handle
	public static string getElectrical_Handle() {
		// Returns Electrical_Handle. Like every getter here, it takes no argument, so the language
		// can only be chosen through GlobalData.Instance.Language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Electrical_Handle;
		case Language.FRENCH:
			return FrenchStrings.Electrical_Handle;
		case Language.GERMAN:
			return GermanStrings.Electrical_Handle;
		case Language.RUSSIAN:
			return RussianStrings.Electrical_Handle;
		case Language.POLISH:
			return PolishStrings.Electrical_Handle;
		case Language.SPANISH:
			return SpanishStrings.Electrical_Handle;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Electrical_Handle;
		}
		
		return null;
	}

	// old generator
	public static string getAn_Old_Generator() {
		// Reads An_Old_Generator from the matching language class.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.An_Old_Generator;
		case Language.FRENCH:
			return FrenchStrings.An_Old_Generator;
		case Language.GERMAN:
			return GermanStrings.An_Old_Generator;
		case Language.RUSSIAN:
			return RussianStrings.An_Old_Generator;
		case Language.POLISH:
			return PolishStrings.An_Old_Generator;
		case Language.SPANISH:
			return SpanishStrings.An_Old_Generator;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.An_Old_Generator;
		}
		
		return null;
	}

	// gramaphone
	public static string getA_Gramaphone() {
		// Returns A_Gramaphone. Note the spelling, which the field names in all seven classes
		// share.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.A_Gramaphone;
		case Language.FRENCH:
			return FrenchStrings.A_Gramaphone;
		case Language.GERMAN:
			return GermanStrings.A_Gramaphone;
		case Language.RUSSIAN:
			return RussianStrings.A_Gramaphone;
		case Language.POLISH:
			return PolishStrings.A_Gramaphone;
		case Language.SPANISH:
			return SpanishStrings.A_Gramaphone;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.A_Gramaphone;
		}
		
		return null;
	}

	// gramaphone handle
	public static string getA_Gramaphone_Winder() {
		// The getter name says Winder, but every case reads the Gramaphone_Handle field. Keep the
		// two names paired if either is renamed.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Gramaphone_Handle;
		case Language.FRENCH:
			return FrenchStrings.Gramaphone_Handle;
		case Language.GERMAN:
			return GermanStrings.Gramaphone_Handle;
		case Language.RUSSIAN:
			return RussianStrings.Gramaphone_Handle;
		case Language.POLISH:
			return PolishStrings.Gramaphone_Handle;
		case Language.SPANISH:
			return SpanishStrings.Gramaphone_Handle;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Gramaphone_Handle;
		}
		
		return null;
	}

	// gramaphone needs winding
	public static string getGramaphone_Needs_Winding() {
		// Returns Gramaphone_Needs_Winding for the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Gramaphone_Needs_Winding;
		case Language.FRENCH:
			return FrenchStrings.Gramaphone_Needs_Winding;
		case Language.GERMAN:
			return GermanStrings.Gramaphone_Needs_Winding;
		case Language.RUSSIAN:
			return RussianStrings.Gramaphone_Needs_Winding;
		case Language.POLISH:
			return PolishStrings.Gramaphone_Needs_Winding;
		case Language.SPANISH:
			return SpanishStrings.Gramaphone_Needs_Winding;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Gramaphone_Needs_Winding;
		}
		
		return null;
	}

	// wind chimes
	public static string getBamboo_Wind_Chimes() {
		// Reads Bamboo_Wind_Chimes. Example: with Language.SPANISH the text comes from
		// SpanishStrings.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Bamboo_Wind_Chimes;
		case Language.FRENCH:
			return FrenchStrings.Bamboo_Wind_Chimes;
		case Language.GERMAN:
			return GermanStrings.Bamboo_Wind_Chimes;
		case Language.RUSSIAN:
			return RussianStrings.Bamboo_Wind_Chimes;
		case Language.POLISH:
			return PolishStrings.Bamboo_Wind_Chimes;
		case Language.SPANISH:
			return SpanishStrings.Bamboo_Wind_Chimes;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Bamboo_Wind_Chimes;
		}
		
		return null;
	}

	// sofa
	public static string getSofa() {
		// Returns Sofa for the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Sofa;
		case Language.FRENCH:
			return FrenchStrings.Sofa;
		case Language.GERMAN:
			return GermanStrings.Sofa;
		case Language.RUSSIAN:
			return RussianStrings.Sofa;
		case Language.POLISH:
			return PolishStrings.Sofa;
		case Language.SPANISH:
			return SpanishStrings.Sofa;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Sofa;
		}
		
		return null;
	}

	// shelving
	public static string getShelving() {
		// Returns Shelving for the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Shelving;
		case Language.FRENCH:
			return FrenchStrings.Shelving;
		case Language.GERMAN:
			return GermanStrings.Shelving;
		case Language.RUSSIAN:
			return RussianStrings.Shelving;
		case Language.POLISH:
			return PolishStrings.Shelving;
		case Language.SPANISH:
			return SpanishStrings.Shelving;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Shelving;
		}
		
		return null;
	}

	// food can
	public static string getFood_Can() {
		// Reads Food_Can. This is a different field from Inventory_Generator_Can further down,
		// even though both names refer to a can.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Food_Can;
		case Language.FRENCH:
			return FrenchStrings.Food_Can;
		case Language.GERMAN:
			return GermanStrings.Food_Can;
		case Language.RUSSIAN:
			return RussianStrings.Food_Can;
		case Language.POLISH:
			return PolishStrings.Food_Can;
		case Language.SPANISH:
			return SpanishStrings.Food_Can;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Food_Can;
		}
		
		return null;
	}

	// small buoy
	public static string getSmall_Buoy() {
		// Returns Small_Buoy for the current language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Small_Buoy;
		case Language.FRENCH:
			return FrenchStrings.Small_Buoy;
		case Language.GERMAN:
			return GermanStrings.Small_Buoy;
		case Language.RUSSIAN:
			return RussianStrings.Small_Buoy;
		case Language.POLISH:
			return PolishStrings.Small_Buoy;
		case Language.SPANISH:
			return SpanishStrings.Small_Buoy;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Small_Buoy;
		}
		
		return null;
	}

	// Lookout
	public static string getLookout() {
		// The getter is named Lookout, but each case reads the LookoutSign field.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.LookoutSign;
		case Language.FRENCH:
			return FrenchStrings.LookoutSign;
		case Language.GERMAN:
			return GermanStrings.LookoutSign;
		case Language.RUSSIAN:
			return RussianStrings.LookoutSign;
		case Language.POLISH:
			return PolishStrings.LookoutSign;
		case Language.SPANISH:
			return SpanishStrings.LookoutSign;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.LookoutSign;
		}
		
		return null;
	}

	// old suitcase
	public static string getOld_Suitcase() {
		// Reads Old_Suitcase from the selected language class.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Old_Suitcase;
		case Language.FRENCH:
			return FrenchStrings.Old_Suitcase;
		case Language.GERMAN:
			return GermanStrings.Old_Suitcase;
		case Language.RUSSIAN:
			return RussianStrings.Old_Suitcase;
		case Language.POLISH:
			return PolishStrings.Old_Suitcase;
		case Language.SPANISH:
			return SpanishStrings.Old_Suitcase;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Old_Suitcase;
		}
		
		return null;
	}

	// Rusty Lock
	public static string getRusty_Lock() {
		// Returns Rusty_Lock for the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Rusty_Lock;
		case Language.FRENCH:
			return FrenchStrings.Rusty_Lock;
		case Language.GERMAN:
			return GermanStrings.Rusty_Lock;
		case Language.RUSSIAN:
			return RussianStrings.Rusty_Lock;
		case Language.POLISH:
			return PolishStrings.Rusty_Lock;
		case Language.SPANISH:
			return SpanishStrings.Rusty_Lock;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Rusty_Lock;
		}
		
		return null;
	}

	// shallow grave
	public static string getShallow_Grave() {
		// Returns Shallow_Grave for the active language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Shallow_Grave;
		case Language.FRENCH:
			return FrenchStrings.Shallow_Grave;
		case Language.GERMAN:
			return GermanStrings.Shallow_Grave;
		case Language.RUSSIAN:
			return RussianStrings.Shallow_Grave;
		case Language.POLISH:
			return PolishStrings.Shallow_Grave;
		case Language.SPANISH:
			return SpanishStrings.Shallow_Grave;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Shallow_Grave;
		}
		
		return null;
	}

	/// <summary>
	/// Reads Inventory_Bridge2_Handle, a field distinct from Electrical_Handle and
	/// Gramaphone_Handle, so each handle gets its own text.
	/// </summary>
	public static string getInventory_Bridge2_Handle() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_Bridge2_Handle;
		case Language.FRENCH:
			return FrenchStrings.Inventory_Bridge2_Handle;
		case Language.GERMAN:
			return GermanStrings.Inventory_Bridge2_Handle;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_Bridge2_Handle;
		case Language.POLISH:
			return PolishStrings.Inventory_Bridge2_Handle;
		case Language.SPANISH:
			return SpanishStrings.Inventory_Bridge2_Handle;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_Bridge2_Handle;
		}
		
		return null;
	}

	/// <summary>
	/// Returns Inventory_Generator_Can from the class for the active language.
	/// </summary>
	public static string getInventory_Generator_Can() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Inventory_Generator_Can;
		case Language.FRENCH:
			return FrenchStrings.Inventory_Generator_Can;
		case Language.GERMAN:
			return GermanStrings.Inventory_Generator_Can;
		case Language.RUSSIAN:
			return RussianStrings.Inventory_Generator_Can;
		case Language.POLISH:
			return PolishStrings.Inventory_Generator_Can;
		case Language.SPANISH:
			return SpanishStrings.Inventory_Generator_Can;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Inventory_Generator_Can;
		}
		
		return null;
	}

	// Handle Wont Budge
	public static string getHandle_Wont_Budge() {
		// Reads Handle_Wont_Budge for the current language.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Handle_Wont_Budge;
		case Language.FRENCH:
			return FrenchStrings.Handle_Wont_Budge;
		case Language.GERMAN:
			return GermanStrings.Handle_Wont_Budge;
		case Language.RUSSIAN:
			return RussianStrings.Handle_Wont_Budge;
		case Language.POLISH:
			return PolishStrings.Handle_Wont_Budge;
		case Language.SPANISH:
			return SpanishStrings.Handle_Wont_Budge;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Handle_Wont_Budge;
		}
		
		return null;
	}
	
	// Tri Top
	public static string getTriTop_NotWorking() {
		// Returns TriTop_NotWorking. It is built the same way as the other getters, so a new
		// string added later follows this switch with all seven cases and a final null.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.TriTop_NotWorking;
		case Language.FRENCH:
			return FrenchStrings.TriTop_NotWorking;
		case Language.GERMAN:
			return GermanStrings.TriTop_NotWorking;
		case Language.RUSSIAN:
			return RussianStrings.TriTop_NotWorking;
		case Language.POLISH:
			return PolishStrings.TriTop_NotWorking;
		case Language.SPANISH:
			return SpanishStrings.TriTop_NotWorking;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.TriTop_NotWorking;
		}
		
		// Null when the language setting matches none of the cases above.
		return null;
	}
}
