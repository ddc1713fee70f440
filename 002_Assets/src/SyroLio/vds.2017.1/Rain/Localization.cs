/*
 * Returns each piece of interface and credits text in the language currently set in
 * GlobalData.Instance.Language. Each getter reads that setting when it is called and switches over
 * seven Language values: English, French, German, Russian, Polish, Spanish and Brazilian
 * Portuguese. It then returns the matching static member of that language's strings class. Nothing
 * is cached, so after a language change the next call of any getter returns the new translation. A
 * Language value outside those seven falls past the switch and yields null, which callers must
 * handle.
 */
using UnityEngine;

public static partial class Localization {
	
	/// <summary>
	/// Takes no arguments and picks its text from the current language alone. For example, with
	/// Language set to FRENCH it returns FrenchStrings.Play_From_This_New_Checkpoint, and with
	/// GERMAN the GermanStrings member of the same name.
	/// </summary>
	public static string getPlay_From_This_New_Checkpoint()
	{
		// The language is read from GlobalData.Instance on every call rather than kept in a field
		// here, so a language switched at runtime is used by the very next lookup without
		// resetting this class.
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Play_From_This_New_Checkpoint;
			case Language.FRENCH: return FrenchStrings.Play_From_This_New_Checkpoint;
			case Language.GERMAN: return GermanStrings.Play_From_This_New_Checkpoint;
			case Language.RUSSIAN: return RussianStrings.Play_From_This_New_Checkpoint;
			case Language.POLISH: return PolishStrings.Play_From_This_New_Checkpoint;
			case Language.SPANISH: return SpanishStrings.Play_From_This_New_Checkpoint;
			// BRAZILIAN_PORTUGUESE is the one language whose table is not named after the
			// language: it maps to PortoStrings, a pairing to keep when adding members.
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Play_From_This_New_Checkpoint;
		}
		
		// Reached only when the language equals none of the seven labels, since the switch has no
		// default case; the caller then gets null, not the English text.
		return null;
	}
	
	/// <summary>
	/// Uses the same dispatch as the getter above; with SPANISH selected it yields
	/// SpanishStrings.Start_A_New_Game.
	/// </summary>
	public static string getStart_A_New_Game()
	{
		switch(GlobalData.Instance.Language)
		{
			// Each case ends in return, so no break is needed. C# forbids running from one
			// non-empty case into the next, so a case changed to not return would need its own
			// break.
			case Language.ENGLISH: return EnglishStrings.Start_A_New_Game;
			case Language.FRENCH: return FrenchStrings.Start_A_New_Game;
			case Language.GERMAN: return GermanStrings.Start_A_New_Game;
			case Language.RUSSIAN: return RussianStrings.Start_A_New_Game;
			case Language.POLISH: return PolishStrings.Start_A_New_Game;
			case Language.SPANISH: return SpanishStrings.Start_A_New_Game;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Start_A_New_Game;
		}
		
		// A null here cannot be told apart from a table member that itself holds null; both reach
		// the caller the same way.
		return null;
	}
	
	/// <summary>
	/// A caller that stores this result keeps the old language's wording until it calls again,
	/// because nothing here pushes updates.
	/// </summary>
	public static string getPlease_Confirm_Your_Choice()
	{
		switch(GlobalData.Instance.Language)
		{
			// Matching compares the exact enum value, so the order of cases has no effect. The
			// English-first order shared by every getter only keeps them easy to compare line by
			// line.
			case Language.ENGLISH: return EnglishStrings.Please_Confirm_Your_Choice;
			case Language.FRENCH: return FrenchStrings.Please_Confirm_Your_Choice;
			case Language.GERMAN: return GermanStrings.Please_Confirm_Your_Choice;
			case Language.RUSSIAN: return RussianStrings.Please_Confirm_Your_Choice;
			case Language.POLISH: return PolishStrings.Please_Confirm_Your_Choice;
			case Language.SPANISH: return SpanishStrings.Please_Confirm_Your_Choice;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Please_Confirm_Your_Choice;
		}
		
		// A Language member added later would land on this null in every getter until it gets a
		// case in each one.
		return null;
	}
	
	/// <summary>
	/// Hands back a reference to the table's string; .NET strings are immutable, so a caller cannot
	/// alter the table through it.
	/// </summary>
	public static string getPlease_Confirm_Resolution_Change()
	{
		switch(GlobalData.Instance.Language)
		{
			// Every member named in these cases must exist in all seven tables; dropping one from
			// any table makes this file fail to compile rather than fail at runtime.
			case Language.ENGLISH: return EnglishStrings.Please_Confirm_Resolution_Change;
			case Language.FRENCH: return FrenchStrings.Please_Confirm_Resolution_Change;
			case Language.GERMAN: return GermanStrings.Please_Confirm_Resolution_Change;
			case Language.RUSSIAN: return RussianStrings.Please_Confirm_Resolution_Change;
			case Language.POLISH: return PolishStrings.Please_Confirm_Resolution_Change;
			case Language.SPANISH: return SpanishStrings.Please_Confirm_Resolution_Change;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Please_Confirm_Resolution_Change;
		}
		
		// No match returns null instead of throwing, so an unsupported language only shows up
		// where the caller uses the text.
		return null;
	}
	
	public static string getPlease_Confirm_Language_Change()
	{
		// Switching on the enum avoids any string comparison, and a duplicate case label would not
		// compile, so each language maps to exactly one table per getter.
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Please_Confirm_Language_Change;
			case Language.FRENCH: return FrenchStrings.Please_Confirm_Language_Change;
			case Language.GERMAN: return GermanStrings.Please_Confirm_Language_Change;
			case Language.RUSSIAN: return RussianStrings.Please_Confirm_Language_Change;
			case Language.POLISH: return PolishStrings.Please_Confirm_Language_Change;
			case Language.SPANISH: return SpanishStrings.Please_Confirm_Language_Change;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Please_Confirm_Language_Change;
		}
		
		// Here too an unlisted language falls through to null; checking the result before display
		// is the caller's job.
		return null;
	}
	
	/// <summary>
	/// Returns only the label text; the step count itself is not read or formatted here, so pairing
	/// label and number is up to the caller.
	/// </summary>
	public static string getStats_Foot_Steps_Taken()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Foot_Steps_Taken;
			case Language.FRENCH: return FrenchStrings.Stats_Foot_Steps_Taken;
			case Language.GERMAN: return GermanStrings.Stats_Foot_Steps_Taken;
			case Language.RUSSIAN: return RussianStrings.Stats_Foot_Steps_Taken;
			case Language.POLISH: return PolishStrings.Stats_Foot_Steps_Taken;
			case Language.SPANISH: return SpanishStrings.Stats_Foot_Steps_Taken;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Foot_Steps_Taken;
		}
		
		return null;
	}
	
	/// <summary>
	/// With POLISH this returns PolishStrings.Stats_kilometres_Walked. The lower-case k must match
	/// exactly in every table, as C# identifiers are case-sensitive.
	/// </summary>
	public static string getStats_kilometres_Walked()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_kilometres_Walked;
			case Language.FRENCH: return FrenchStrings.Stats_kilometres_Walked;
			case Language.GERMAN: return GermanStrings.Stats_kilometres_Walked;
			case Language.RUSSIAN: return RussianStrings.Stats_kilometres_Walked;
			case Language.POLISH: return PolishStrings.Stats_kilometres_Walked;
			case Language.SPANISH: return SpanishStrings.Stats_kilometres_Walked;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_kilometres_Walked;
		}
		
		return null;
	}
	
	/// <summary>
	/// Like the other statistics getters, this does no counting and no formatting; with RUSSIAN it
	/// returns the RussianStrings member of the same name.
	/// </summary>
	public static string getStats_Total_No_Objects_Examined()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Total_No_Objects_Examined;
			case Language.FRENCH: return FrenchStrings.Stats_Total_No_Objects_Examined;
			case Language.GERMAN: return GermanStrings.Stats_Total_No_Objects_Examined;
			case Language.RUSSIAN: return RussianStrings.Stats_Total_No_Objects_Examined;
			case Language.POLISH: return PolishStrings.Stats_Total_No_Objects_Examined;
			case Language.SPANISH: return SpanishStrings.Stats_Total_No_Objects_Examined;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Total_No_Objects_Examined;
		}
		
		return null;
	}
	
	/// <summary>
	/// Every case points at an identically named member, so changing a translation only touches
	/// that member in the one table concerned, not this method.
	/// </summary>
	public static string getStats_Total_No_Secrets_Found()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Total_No_Secrets_Found;
			case Language.FRENCH: return FrenchStrings.Stats_Total_No_Secrets_Found;
			case Language.GERMAN: return GermanStrings.Stats_Total_No_Secrets_Found;
			case Language.RUSSIAN: return RussianStrings.Stats_Total_No_Secrets_Found;
			case Language.POLISH: return PolishStrings.Stats_Total_No_Secrets_Found;
			case Language.SPANISH: return SpanishStrings.Stats_Total_No_Secrets_Found;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Total_No_Secrets_Found;
		}
		
		return null;
	}
	
	/// <summary>
	/// Only the label is returned here; the three getters below supply the hours, minutes and
	/// seconds words as separate entries.
	/// </summary>
	public static string getStats_Time_Exploring()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Time_Exploring;
			case Language.FRENCH: return FrenchStrings.Stats_Time_Exploring;
			case Language.GERMAN: return GermanStrings.Stats_Time_Exploring;
			case Language.RUSSIAN: return RussianStrings.Stats_Time_Exploring;
			case Language.POLISH: return PolishStrings.Stats_Time_Exploring;
			case Language.SPANISH: return SpanishStrings.Stats_Time_Exploring;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Time_Exploring;
		}
		
		return null;
	}
	
	/// <summary>
	/// Hours, minutes and seconds labels come from separate calls that each reread the language, so
	/// a language change between those calls could mix two languages in one assembled line.
	/// </summary>
	public static string getStats_Hours()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Hours;
			case Language.FRENCH: return FrenchStrings.Stats_Hours;
			case Language.GERMAN: return GermanStrings.Stats_Hours;
			case Language.RUSSIAN: return RussianStrings.Stats_Hours;
			case Language.POLISH: return PolishStrings.Stats_Hours;
			case Language.SPANISH: return SpanishStrings.Stats_Hours;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Hours;
		}
		
		return null;
	}
	
	/// <summary>
	/// The table entry is returned as stored, with no spaces or punctuation added, so any separator
	/// between the time parts has to come from the table text or the caller.
	/// </summary>
	public static string getStats_Minutes_And()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Minutes_And;
			case Language.FRENCH: return FrenchStrings.Stats_Minutes_And;
			case Language.GERMAN: return GermanStrings.Stats_Minutes_And;
			case Language.RUSSIAN: return RussianStrings.Stats_Minutes_And;
			case Language.POLISH: return PolishStrings.Stats_Minutes_And;
			case Language.SPANISH: return SpanishStrings.Stats_Minutes_And;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Minutes_And;
		}
		
		// If an unlisted language sends null here, note that C# string concatenation treats a null
		// part as empty, so a missing piece in a joined line would not raise an error.
		return null;
	}
	
	public static string getStats_Seconds()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Seconds;
			case Language.FRENCH: return FrenchStrings.Stats_Seconds;
			case Language.GERMAN: return GermanStrings.Stats_Seconds;
			case Language.RUSSIAN: return RussianStrings.Stats_Seconds;
			case Language.POLISH: return PolishStrings.Stats_Seconds;
			case Language.SPANISH: return SpanishStrings.Stats_Seconds;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Seconds;
		}
		
		return null;
	}
	
	/// <summary>
	/// Another statistics label: it returns the entry for the current language and computes nothing
	/// about how many were found.
	/// </summary>
	public static string getStats_MacLaughin_Family_Graves_Found()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.FRENCH: return FrenchStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.GERMAN: return GermanStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.RUSSIAN: return RussianStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.POLISH: return PolishStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.SPANISH: return SpanishStrings.Stats_MacLaughin_Family_Graves_Found;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_MacLaughin_Family_Graves_Found;
		}
		
		return null;
	}
	
	/// <summary>
	/// The 5 appears only in the member name. Nothing here counts or limits anything to five; the
	/// method returns whatever text the selected table holds.
	/// </summary>
	public static string getStats_Out_Of_5()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Stats_Out_Of_5;
			case Language.FRENCH: return FrenchStrings.Stats_Out_Of_5;
			case Language.GERMAN: return GermanStrings.Stats_Out_Of_5;
			case Language.RUSSIAN: return RussianStrings.Stats_Out_Of_5;
			case Language.POLISH: return PolishStrings.Stats_Out_Of_5;
			case Language.SPANISH: return SpanishStrings.Stats_Out_Of_5;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Stats_Out_Of_5;
		}
		
		return null;
	}
	
	/// <summary>
	/// No getter takes a language parameter, so text for a language other than the current one
	/// cannot be fetched through these methods.
	/// </summary>
	public static string getComplete()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Complete;
			case Language.FRENCH: return FrenchStrings.Complete;
			case Language.GERMAN: return GermanStrings.Complete;
			case Language.RUSSIAN: return RussianStrings.Complete;
			case Language.POLISH: return PolishStrings.Complete;
			case Language.SPANISH: return SpanishStrings.Complete;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Complete;
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns caption text only; no key binding is read or changed here.
	/// </summary>
	public static string getWalk_Forwards_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Walk_Forwards_Key;
			case Language.FRENCH: return FrenchStrings.Walk_Forwards_Key;
			case Language.GERMAN: return GermanStrings.Walk_Forwards_Key;
			case Language.RUSSIAN: return RussianStrings.Walk_Forwards_Key;
			case Language.POLISH: return PolishStrings.Walk_Forwards_Key;
			case Language.SPANISH: return SpanishStrings.Walk_Forwards_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Walk_Forwards_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// Built the same way as the forwards caption above, with the seven cases in the same order, so
	/// a missing language stands out when the two are compared.
	/// </summary>
	public static string getWalk_Backwards_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Walk_Backwards_Key;
			case Language.FRENCH: return FrenchStrings.Walk_Backwards_Key;
			case Language.GERMAN: return GermanStrings.Walk_Backwards_Key;
			case Language.RUSSIAN: return RussianStrings.Walk_Backwards_Key;
			case Language.POLISH: return PolishStrings.Walk_Backwards_Key;
			case Language.SPANISH: return SpanishStrings.Walk_Backwards_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Walk_Backwards_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// Left and right strafe captions are separate members, so each table needs both; a table
	/// lacking one breaks the build, not just that caption.
	/// </summary>
	public static string getStrafe_Left_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Strafe_Left_Key;
			case Language.FRENCH: return FrenchStrings.Strafe_Left_Key;
			case Language.GERMAN: return GermanStrings.Strafe_Left_Key;
			case Language.RUSSIAN: return RussianStrings.Strafe_Left_Key;
			case Language.POLISH: return PolishStrings.Strafe_Left_Key;
			case Language.SPANISH: return SpanishStrings.Strafe_Left_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Strafe_Left_Key;
		}
		
		return null;
	}
	
	public static string getStrafe_Right_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Strafe_Right_Key;
			case Language.FRENCH: return FrenchStrings.Strafe_Right_Key;
			case Language.GERMAN: return GermanStrings.Strafe_Right_Key;
			case Language.RUSSIAN: return RussianStrings.Strafe_Right_Key;
			case Language.POLISH: return PolishStrings.Strafe_Right_Key;
			case Language.SPANISH: return SpanishStrings.Strafe_Right_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Strafe_Right_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// With ENGLISH this resolves to EnglishStrings.Show_Compass_Key; the other six cases read the
	/// member of that name in their own tables.
	/// </summary>
	public static string getShow_Compass_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Show_Compass_Key;
			case Language.FRENCH: return FrenchStrings.Show_Compass_Key;
			case Language.GERMAN: return GermanStrings.Show_Compass_Key;
			case Language.RUSSIAN: return RussianStrings.Show_Compass_Key;
			case Language.POLISH: return PolishStrings.Show_Compass_Key;
			case Language.SPANISH: return SpanishStrings.Show_Compass_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Show_Compass_Key;
		}
		
		return null;
	}
	
	public static string getObject_Information_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Object_Information_Key;
			case Language.FRENCH: return FrenchStrings.Object_Information_Key;
			case Language.GERMAN: return GermanStrings.Object_Information_Key;
			case Language.RUSSIAN: return RussianStrings.Object_Information_Key;
			case Language.POLISH: return PolishStrings.Object_Information_Key;
			case Language.SPANISH: return SpanishStrings.Object_Information_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Object_Information_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// This inventory caption and the two cycle captions below are independent lookups; none
	/// depends on another having been called first.
	/// </summary>
	public static string getOpen_Inventory_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Open_Inventory_Key;
			case Language.FRENCH: return FrenchStrings.Open_Inventory_Key;
			case Language.GERMAN: return GermanStrings.Open_Inventory_Key;
			case Language.RUSSIAN: return RussianStrings.Open_Inventory_Key;
			case Language.POLISH: return PolishStrings.Open_Inventory_Key;
			case Language.SPANISH: return SpanishStrings.Open_Inventory_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Open_Inventory_Key;
		}
		
		return null;
	}
	
	public static string getCycle_Inventory_Left_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Cycle_Inventory_Left_Key;
			case Language.FRENCH: return FrenchStrings.Cycle_Inventory_Left_Key;
			case Language.GERMAN: return GermanStrings.Cycle_Inventory_Left_Key;
			case Language.RUSSIAN: return RussianStrings.Cycle_Inventory_Left_Key;
			case Language.POLISH: return PolishStrings.Cycle_Inventory_Left_Key;
			case Language.SPANISH: return SpanishStrings.Cycle_Inventory_Left_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Cycle_Inventory_Left_Key;
		}
		
		return null;
	}
	
	public static string getCycle_Inventory_Right_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Cycle_Inventory_Right_Key;
			case Language.FRENCH: return FrenchStrings.Cycle_Inventory_Right_Key;
			case Language.GERMAN: return GermanStrings.Cycle_Inventory_Right_Key;
			case Language.RUSSIAN: return RussianStrings.Cycle_Inventory_Right_Key;
			case Language.POLISH: return PolishStrings.Cycle_Inventory_Right_Key;
			case Language.SPANISH: return SpanishStrings.Cycle_Inventory_Right_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Cycle_Inventory_Right_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// Unlike its neighbours this member has no Key suffix, yet the lookup is identical; the method
	/// adds nothing beyond returning the entry.
	/// </summary>
	public static string getSet_New()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Set_New;
			case Language.FRENCH: return FrenchStrings.Set_New;
			case Language.GERMAN: return GermanStrings.Set_New;
			case Language.RUSSIAN: return RussianStrings.Set_New;
			case Language.POLISH: return PolishStrings.Set_New;
			case Language.SPANISH: return SpanishStrings.Set_New;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Set_New;
		}
		
		return null;
	}
	
	/// <summary>
	/// With SPANISH selected this resolves to SpanishStrings.Show_Journal_Key.
	/// </summary>
	public static string getShow_Journal_Key()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Show_Journal_Key;
			case Language.FRENCH: return FrenchStrings.Show_Journal_Key;
			case Language.GERMAN: return GermanStrings.Show_Journal_Key;
			case Language.RUSSIAN: return RussianStrings.Show_Journal_Key;
			case Language.POLISH: return PolishStrings.Show_Journal_Key;
			case Language.SPANISH: return SpanishStrings.Show_Journal_Key;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Show_Journal_Key;
		}
		
		return null;
	}
	
	/// <summary>
	/// The method name carries a Prolo prefix in front of the member it returns,
	/// PrologueTitle_Prologue. Searching for the method name will therefore not find the table
	/// members, and searching for the member will not find this method.
	/// </summary>
	public static string getProloPrologueTitle_Prologue()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.PrologueTitle_Prologue;
			case Language.FRENCH: return FrenchStrings.PrologueTitle_Prologue;
			case Language.GERMAN: return GermanStrings.PrologueTitle_Prologue;
			case Language.RUSSIAN: return RussianStrings.PrologueTitle_Prologue;
			case Language.POLISH: return PolishStrings.PrologueTitle_Prologue;
			case Language.SPANISH: return SpanishStrings.PrologueTitle_Prologue;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.PrologueTitle_Prologue;
		}
		
		return null;
	}
	
	/// <summary>
	/// Has the same prefix difference as the getter above; the member returned is
	/// PrologueTitle_PitCairnPoint in every table.
	/// </summary>
	public static string getProloPrologueTitle_PitCairnPoint()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.PrologueTitle_PitCairnPoint;
			case Language.FRENCH: return FrenchStrings.PrologueTitle_PitCairnPoint;
			case Language.GERMAN: return GermanStrings.PrologueTitle_PitCairnPoint;
			case Language.RUSSIAN: return RussianStrings.PrologueTitle_PitCairnPoint;
			case Language.POLISH: return PolishStrings.PrologueTitle_PitCairnPoint;
			case Language.SPANISH: return SpanishStrings.PrologueTitle_PitCairnPoint;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.PrologueTitle_PitCairnPoint;
		}
		
		return null;
	}
	
	/// <summary>
	/// Welcome, To and the next title entry are separate pieces. This getter returns only its own
	/// piece and has no say in how pieces are ordered when combined.
	/// </summary>
	public static string getTitle_Welcome()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Welcome;
			case Language.FRENCH: return FrenchStrings.Title_Welcome;
			case Language.GERMAN: return GermanStrings.Title_Welcome;
			case Language.RUSSIAN: return RussianStrings.Title_Welcome;
			case Language.POLISH: return PolishStrings.Title_Welcome;
			case Language.SPANISH: return SpanishStrings.Title_Welcome;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Welcome;
		}
		
		return null;
	}
	
	/// <summary>
	/// A short linking entry; even a one-word piece needs a member in all seven tables for this
	/// file to compile.
	/// </summary>
	public static string getTitle_To()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_To;
			case Language.FRENCH: return FrenchStrings.Title_To;
			case Language.GERMAN: return GermanStrings.Title_To;
			case Language.RUSSIAN: return RussianStrings.Title_To;
			case Language.POLISH: return PolishStrings.Title_To;
			case Language.SPANISH: return SpanishStrings.Title_To;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_To;
		}
		
		return null;
	}
	
	public static string getTitle_Montagues()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Montagues;
			case Language.FRENCH: return FrenchStrings.Title_Montagues;
			case Language.GERMAN: return GermanStrings.Title_Montagues;
			case Language.RUSSIAN: return RussianStrings.Title_Montagues;
			case Language.POLISH: return PolishStrings.Title_Montagues;
			case Language.SPANISH: return SpanishStrings.Title_Montagues;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Montagues;
		}
		
		return null;
	}
	
	/// <summary>
	/// The heading entries from here on follow the same seven-way dispatch; only the member name
	/// changes.
	/// </summary>
	public static string getTitle_Acknowledgements()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Acknowledgements;
			case Language.FRENCH: return FrenchStrings.Title_Acknowledgements;
			case Language.GERMAN: return GermanStrings.Title_Acknowledgements;
			case Language.RUSSIAN: return RussianStrings.Title_Acknowledgements;
			case Language.POLISH: return PolishStrings.Title_Acknowledgements;
			case Language.SPANISH: return SpanishStrings.Title_Acknowledgements;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Acknowledgements;
		}
		
		return null;
	}
	
	public static string getTitle_Statistics()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Statistics;
			case Language.FRENCH: return FrenchStrings.Title_Statistics;
			case Language.GERMAN: return GermanStrings.Title_Statistics;
			case Language.RUSSIAN: return RussianStrings.Title_Statistics;
			case Language.POLISH: return PolishStrings.Title_Statistics;
			case Language.SPANISH: return SpanishStrings.Title_Statistics;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Statistics;
		}
		
		return null;
	}
	
	public static string getTitle_Completed()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Completed;
			case Language.FRENCH: return FrenchStrings.Title_Completed;
			case Language.GERMAN: return GermanStrings.Title_Completed;
			case Language.RUSSIAN: return RussianStrings.Title_Completed;
			case Language.POLISH: return PolishStrings.Title_Completed;
			case Language.SPANISH: return SpanishStrings.Title_Completed;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Completed;
		}
		
		return null;
	}
	
	/// <summary>
	/// Completed and not-completed are two independent entries. Choosing between them is left to
	/// the caller, since this getter holds no state to decide with.
	/// </summary>
	public static string getTitle_NotCompleted()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_NotCompleted;
			case Language.FRENCH: return FrenchStrings.Title_NotCompleted;
			case Language.GERMAN: return GermanStrings.Title_NotCompleted;
			case Language.RUSSIAN: return RussianStrings.Title_NotCompleted;
			case Language.POLISH: return PolishStrings.Title_NotCompleted;
			case Language.SPANISH: return SpanishStrings.Title_NotCompleted;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_NotCompleted;
		}
		
		return null;
	}
	
	public static string getTitle_Achievement()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Achievement;
			case Language.FRENCH: return FrenchStrings.Title_Achievement;
			case Language.GERMAN: return GermanStrings.Title_Achievement;
			case Language.RUSSIAN: return RussianStrings.Title_Achievement;
			case Language.POLISH: return PolishStrings.Title_Achievement;
			case Language.SPANISH: return SpanishStrings.Title_Achievement;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Achievement;
		}
		
		return null;
	}
	
	public static string getTitle_For()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_For;
			case Language.FRENCH: return FrenchStrings.Title_For;
			case Language.GERMAN: return GermanStrings.Title_For;
			case Language.RUSSIAN: return RussianStrings.Title_For;
			case Language.POLISH: return PolishStrings.Title_For;
			case Language.SPANISH: return SpanishStrings.Title_For;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_For;
		}
		
		return null;
	}
	
	public static string getTitle_Soundtrack()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Soundtrack;
			case Language.FRENCH: return FrenchStrings.Title_Soundtrack;
			case Language.GERMAN: return GermanStrings.Title_Soundtrack;
			case Language.RUSSIAN: return RussianStrings.Title_Soundtrack;
			case Language.POLISH: return PolishStrings.Title_Soundtrack;
			case Language.SPANISH: return SpanishStrings.Title_Soundtrack;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Soundtrack;
		}
		
		return null;
	}
	
	/// <summary>
	/// Looked up like any other title; the name of the entry has no effect on how it is resolved.
	/// </summary>
	public static string getTitle_AmusingBug()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_AmusingBug;
			case Language.FRENCH: return FrenchStrings.Title_AmusingBug;
			case Language.GERMAN: return GermanStrings.Title_AmusingBug;
			case Language.RUSSIAN: return RussianStrings.Title_AmusingBug;
			case Language.POLISH: return PolishStrings.Title_AmusingBug;
			case Language.SPANISH: return SpanishStrings.Title_AmusingBug;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_AmusingBug;
		}
		
		return null;
	}
	
	/// <summary>
	/// Unlike every other getter, the GERMAN and RUSSIAN cases read a differently named member from
	/// the other five languages, so those two tables must define that member. Renaming either
	/// member means editing only the matching cases here.
	/// </summary>
	public static string getTitle_Riddell()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Riddell;
			case Language.FRENCH: return FrenchStrings.Title_Riddell;
			// German and Russian share the alternative member, so a language added here must state
			// explicitly which of the two member names its table provides.
			case Language.GERMAN: return GermanStrings.Title_Selvitro;
			case Language.RUSSIAN: return RussianStrings.Title_Selvitro;
			case Language.POLISH: return PolishStrings.Title_Riddell;
			case Language.SPANISH: return SpanishStrings.Title_Riddell;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Riddell;
		}
		
		// An unlisted language still gets null here, whichever member the listed languages read.
		return null;
	}
	
	/// <summary>
	/// Returns to the usual pattern: all seven cases read the member named like the method.
	/// </summary>
	public static string getTitle_Everyone_at_Dortebex()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Everyone_at_Dortebex;
			case Language.FRENCH: return FrenchStrings.Title_Everyone_at_Dortebex;
			case Language.GERMAN: return GermanStrings.Title_Everyone_at_Dortebex;
			case Language.RUSSIAN: return RussianStrings.Title_Everyone_at_Dortebex;
			case Language.POLISH: return PolishStrings.Title_Everyone_at_Dortebex;
			case Language.SPANISH: return SpanishStrings.Title_Everyone_at_Dortebex;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Everyone_at_Dortebex;
		}
		
		return null;
	}
	
	/// <summary>
	/// The last getter; like the rest it reads the language once per call and returns the selected
	/// table's member.
	/// </summary>
	public static string getTitle_Everyone_at_Elririo()
	{
		switch(GlobalData.Instance.Language)
		{
			case Language.ENGLISH: return EnglishStrings.Title_Everyone_at_Elririo;
			case Language.FRENCH: return FrenchStrings.Title_Everyone_at_Elririo;
			case Language.GERMAN: return GermanStrings.Title_Everyone_at_Elririo;
			case Language.RUSSIAN: return RussianStrings.Title_Everyone_at_Elririo;
			case Language.POLISH: return PolishStrings.Title_Everyone_at_Elririo;
			case Language.SPANISH: return SpanishStrings.Title_Everyone_at_Elririo;
			case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Title_Everyone_at_Elririo;
		}
		
		// The final fallback returns null for any language outside the seven cases, as in every
		// getter above.
		return null;
	}
}
