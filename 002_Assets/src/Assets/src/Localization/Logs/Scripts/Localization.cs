/*
 * Maps each text key to its entry in the language chosen by GlobalData.Instance.Language. Every
 * static getter here reads that setting when it is called, switches over the seven named Language
 * values, and returns the member of the same name from the matching table class: EnglishStrings,
 * FrenchStrings, GermanStrings, RussianStrings, PolishStrings, SpanishStrings, or PortoStrings for
 * BRAZILIAN_PORTUGUESE. Nothing is cached, so a change to the language setting shows up on the
 * very next call. The getters share no state beyond that one global setting and need no particular
 * call order.
 */
using UnityEngine;

public static partial class Localization
{
	/// <summary>
	/// Takes no arguments: the only input is GlobalData.Instance.Language. With FRENCH, the second
	/// case matches and FrenchStrings.Incorrect_Object is returned as-is, with no formatting and no
	/// fallback to another table.
	/// </summary>
	public static string getIncorrect_Object( ){
		// The language is read exactly once, when the switch starts. The matching case returns at
		// once, and C# forbids fall-through, so only one table is ever read per call.
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Incorrect_Object;
			case Language.FRENCH:
				return FrenchStrings.Incorrect_Object;
			case Language.GERMAN:
				return GermanStrings.Incorrect_Object;
			case Language.RUSSIAN:
				return RussianStrings.Incorrect_Object;
			case Language.POLISH:
				return PolishStrings.Incorrect_Object;
			case Language.SPANISH:
				return SpanishStrings.Incorrect_Object;
			// BRAZILIAN_PORTUGUESE is served from PortoStrings. This pairing repeats in every
			// getter below, so changing which table serves that language means editing each
			// method.
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Incorrect_Object;
			// Any Language value that no case names lands here and returns null instead of an
			// English default. An integer cast to Language is one example. Code that shows the
			// result must check for null.
			default:
				return null;
		}
	}

	/// <summary>
	/// Case order has no effect on the result, because C# rejects duplicate case labels and only
	/// one case can match. For GERMAN this returns GermanStrings.I_Need_To_Use_An_Object.
	/// </summary>
	public static string getI_Need_To_Use_An_Object( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.I_Need_To_Use_An_Object;
			case Language.FRENCH:
				return FrenchStrings.I_Need_To_Use_An_Object;
			case Language.GERMAN:
				return GermanStrings.I_Need_To_Use_An_Object;
			case Language.RUSSIAN:
				return RussianStrings.I_Need_To_Use_An_Object;
			case Language.POLISH:
				return PolishStrings.I_Need_To_Use_An_Object;
			case Language.SPANISH:
				return SpanishStrings.I_Need_To_Use_An_Object;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.I_Need_To_Use_An_Object;
			default:
				return null;
		}
	}

	/// <summary>
	/// Each of the seven table classes must declare a static member spelled exactly
	/// I_Am_Missing_An_Object. Renaming the key means renaming it in every table and in this method
	/// together, or the build fails.
	/// </summary>
	public static string getI_Am_Missing_An_Object( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.I_Am_Missing_An_Object;
			case Language.FRENCH:
				return FrenchStrings.I_Am_Missing_An_Object;
			case Language.GERMAN:
				return GermanStrings.I_Am_Missing_An_Object;
			case Language.RUSSIAN:
				return RussianStrings.I_Am_Missing_An_Object;
			case Language.POLISH:
				return PolishStrings.I_Am_Missing_An_Object;
			case Language.SPANISH:
				return SpanishStrings.I_Am_Missing_An_Object;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.I_Am_Missing_An_Object;
			default:
				return null;
		}
	}

	/// <summary>
	/// The language is read on every call and never stored. A caller that keeps the returned string
	/// will still hold the old language's text after the setting changes, and must call again to
	/// refresh it.
	/// </summary>
	public static string getThis_Is_Not_The_Right_Object( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.This_Is_Not_The_Right_Object;
			case Language.FRENCH:
				return FrenchStrings.This_Is_Not_The_Right_Object;
			case Language.GERMAN:
				return GermanStrings.This_Is_Not_The_Right_Object;
			case Language.RUSSIAN:
				return RussianStrings.This_Is_Not_The_Right_Object;
			case Language.POLISH:
				return PolishStrings.This_Is_Not_The_Right_Object;
			case Language.SPANISH:
				return SpanishStrings.This_Is_Not_The_Right_Object;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.This_Is_Not_The_Right_Object;
			default:
				return null;
		}
	}

	/// <summary>
	/// This key is separate from I_Am_Missing_An_Object above. Each getter reads only the member
	/// whose name follows its get prefix, so calling the wrong getter quietly returns a different
	/// line of text.
	/// </summary>
	public static string getI_Seem_To_Be_Missing_An_Object( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.FRENCH:
				return FrenchStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.GERMAN:
				return GermanStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.RUSSIAN:
				return RussianStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.POLISH:
				return PolishStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.SPANISH:
				return SpanishStrings.I_Seem_To_Be_Missing_An_Object;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.I_Seem_To_Be_Missing_An_Object;
			default:
				return null;
		}
	}

	/// <summary>
	/// With RUSSIAN selected, the fourth case returns RussianStrings.I_Need_To_Find_An_Object and
	/// the other six tables are not touched.
	/// </summary>
	public static string getI_Need_To_Find_An_Object( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.I_Need_To_Find_An_Object;
			case Language.FRENCH:
				return FrenchStrings.I_Need_To_Find_An_Object;
			case Language.GERMAN:
				return GermanStrings.I_Need_To_Find_An_Object;
			case Language.RUSSIAN:
				return RussianStrings.I_Need_To_Find_An_Object;
			case Language.POLISH:
				return PolishStrings.I_Need_To_Find_An_Object;
			case Language.SPANISH:
				return SpanishStrings.I_Need_To_Find_An_Object;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.I_Need_To_Find_An_Object;
			default:
				return null;
		}
	}

	/// <summary>
	/// Adding a new value to Language needs a matching case here and in every other getter. Without
	/// one, that language reaches default and this returns null.
	/// </summary>
	public static string getNo_Electricity( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.No_Electricity;
			case Language.FRENCH:
				return FrenchStrings.No_Electricity;
			case Language.GERMAN:
				return GermanStrings.No_Electricity;
			case Language.RUSSIAN:
				return RussianStrings.No_Electricity;
			case Language.POLISH:
				return PolishStrings.No_Electricity;
			case Language.SPANISH:
				return SpanishStrings.No_Electricity;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.No_Electricity;
			default:
				return null;
		}
	}

	/// <summary>
	/// With SPANISH, this returns SpanishStrings.The_Sculpture_Wont_Budge. The other cases follow
	/// the same one-table-per-language pattern.
	/// </summary>
	public static string getThe_Sculpture_Wont_Budge( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.The_Sculpture_Wont_Budge;
			case Language.FRENCH:
				return FrenchStrings.The_Sculpture_Wont_Budge;
			case Language.GERMAN:
				return GermanStrings.The_Sculpture_Wont_Budge;
			case Language.RUSSIAN:
				return RussianStrings.The_Sculpture_Wont_Budge;
			case Language.POLISH:
				return PolishStrings.The_Sculpture_Wont_Budge;
			case Language.SPANISH:
				return SpanishStrings.The_Sculpture_Wont_Budge;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.The_Sculpture_Wont_Budge;
			default:
				return null;
		}
	}

	/// <summary>
	/// Returns the active language's entry for The_Bridge_Wakes_From_Its_Slumber. The getter does
	/// nothing beyond choosing the table and returning that table's member.
	/// </summary>
	public static string getThe_Bridge_Wakes_From_Its_Slumber( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.FRENCH:
				return FrenchStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.GERMAN:
				return GermanStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.RUSSIAN:
				return RussianStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.POLISH:
				return PolishStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.SPANISH:
				return SpanishStrings.The_Bridge_Wakes_From_Its_Slumber;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.The_Bridge_Wakes_From_Its_Slumber;
			default:
				return null;
		}
	}

	/// <summary>
	/// ENGLISH is the first case, and with that setting this returns
	/// EnglishStrings.The_Old_Engine_Grinds_Into_Life. English is not used as a fallback for any
	/// other value.
	/// </summary>
	public static string getThe_Old_Engine_Grinds_Into_Life( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.FRENCH:
				return FrenchStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.GERMAN:
				return GermanStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.RUSSIAN:
				return RussianStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.POLISH:
				return PolishStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.SPANISH:
				return SpanishStrings.The_Old_Engine_Grinds_Into_Life;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.The_Old_Engine_Grinds_Into_Life;
			default:
				return null;
		}
	}

	/// <summary>
	/// The getter's name is the key with get in front, and that naming is the only link between
	/// method and member. The compiler checks that Lobster_Pots exists in each table, but it does
	/// not check that the method name matches.
	/// </summary>
	public static string getLobster_Pots( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Lobster_Pots;
			case Language.FRENCH:
				return FrenchStrings.Lobster_Pots;
			case Language.GERMAN:
				return GermanStrings.Lobster_Pots;
			case Language.RUSSIAN:
				return RussianStrings.Lobster_Pots;
			case Language.POLISH:
				return PolishStrings.Lobster_Pots;
			case Language.SPANISH:
				return SpanishStrings.Lobster_Pots;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Lobster_Pots;
			default:
				return null;
		}
	}

	/// <summary>
	/// The mixed capitals in An_Old_WeatherBeaten_Book must be kept exactly. C# names are
	/// case-sensitive, so An_Old_Weatherbeaten_Book would be a different identifier.
	/// </summary>
	public static string getAn_Old_WeatherBeaten_Book( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.An_Old_WeatherBeaten_Book;
			case Language.FRENCH:
				return FrenchStrings.An_Old_WeatherBeaten_Book;
			case Language.GERMAN:
				return GermanStrings.An_Old_WeatherBeaten_Book;
			case Language.RUSSIAN:
				return RussianStrings.An_Old_WeatherBeaten_Book;
			case Language.POLISH:
				return PolishStrings.An_Old_WeatherBeaten_Book;
			case Language.SPANISH:
				return SpanishStrings.An_Old_WeatherBeaten_Book;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.An_Old_WeatherBeaten_Book;
			default:
				return null;
		}
	}

	/// <summary>
	/// With POLISH, this returns PolishStrings.A_Rain_Drenched_Book. The other settings map to
	/// their own tables in the same way.
	/// </summary>
	public static string getA_Rain_Drenched_Book( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Rain_Drenched_Book;
			case Language.FRENCH:
				return FrenchStrings.A_Rain_Drenched_Book;
			case Language.GERMAN:
				return GermanStrings.A_Rain_Drenched_Book;
			case Language.RUSSIAN:
				return RussianStrings.A_Rain_Drenched_Book;
			case Language.POLISH:
				return PolishStrings.A_Rain_Drenched_Book;
			case Language.SPANISH:
				return SpanishStrings.A_Rain_Drenched_Book;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Rain_Drenched_Book;
			default:
				return null;
		}
	}

	/// <summary>
	/// The language of the result depends only on GlobalData.Instance.Language at the moment of the
	/// call. For GERMAN this is GermanStrings.A_Tired_Old_Book.
	/// </summary>
	public static string getA_Tired_Old_Book( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Tired_Old_Book;
			case Language.FRENCH:
				return FrenchStrings.A_Tired_Old_Book;
			case Language.GERMAN:
				return GermanStrings.A_Tired_Old_Book;
			case Language.RUSSIAN:
				return RussianStrings.A_Tired_Old_Book;
			case Language.POLISH:
				return PolishStrings.A_Tired_Old_Book;
			case Language.SPANISH:
				return SpanishStrings.A_Tired_Old_Book;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Tired_Old_Book;
			default:
				return null;
		}
	}

	/// <summary>
	/// An_Old_Book is a separate key from An_Old_WeatherBeaten_Book and A_Tired_Old_Book. Each
	/// getter returns only its own member, even where the names overlap.
	/// </summary>
	public static string getAn_Old_Book( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.An_Old_Book;
			case Language.FRENCH:
				return FrenchStrings.An_Old_Book;
			case Language.GERMAN:
				return GermanStrings.An_Old_Book;
			case Language.RUSSIAN:
				return RussianStrings.An_Old_Book;
			case Language.POLISH:
				return PolishStrings.An_Old_Book;
			case Language.SPANISH:
				return SpanishStrings.An_Old_Book;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.An_Old_Book;
			default:
				return null;
		}
	}

	/// <summary>
	/// For GERMAN this returns GermanStrings.A_Discarded_Photograph. For a Language value with no
	/// case, it returns null.
	/// </summary>
	public static string getA_Discarded_Photograph( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Discarded_Photograph;
			case Language.FRENCH:
				return FrenchStrings.A_Discarded_Photograph;
			case Language.GERMAN:
				return GermanStrings.A_Discarded_Photograph;
			case Language.RUSSIAN:
				return RussianStrings.A_Discarded_Photograph;
			case Language.POLISH:
				return PolishStrings.A_Discarded_Photograph;
			case Language.SPANISH:
				return SpanishStrings.A_Discarded_Photograph;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Discarded_Photograph;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Once_Loved_Photograph and A_Once_Loved_Vase further down share a prefix, but they are
	/// separate members read through separate getters.
	/// </summary>
	public static string getA_Once_Loved_Photograph( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Once_Loved_Photograph;
			case Language.FRENCH:
				return FrenchStrings.A_Once_Loved_Photograph;
			case Language.GERMAN:
				return GermanStrings.A_Once_Loved_Photograph;
			case Language.RUSSIAN:
				return RussianStrings.A_Once_Loved_Photograph;
			case Language.POLISH:
				return PolishStrings.A_Once_Loved_Photograph;
			case Language.SPANISH:
				return SpanishStrings.A_Once_Loved_Photograph;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Once_Loved_Photograph;
			default:
				return null;
		}
	}

	/// <summary>
	/// Someones_Cherished_Memories has no apostrophe because C# identifiers cannot contain one.
	/// Every table member must use this exact spelling.
	/// </summary>
	public static string getSomeones_Cherished_Memories( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Someones_Cherished_Memories;
			case Language.FRENCH:
				return FrenchStrings.Someones_Cherished_Memories;
			case Language.GERMAN:
				return GermanStrings.Someones_Cherished_Memories;
			case Language.RUSSIAN:
				return RussianStrings.Someones_Cherished_Memories;
			case Language.POLISH:
				return PolishStrings.Someones_Cherished_Memories;
			case Language.SPANISH:
				return SpanishStrings.Someones_Cherished_Memories;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Someones_Cherished_Memories;
			default:
				return null;
		}
	}

	/// <summary>
	/// With FRENCH active, this returns FrenchStrings.A_Moment_Captured_In_Time. The setting is
	/// evaluated once, so the whole method sees one consistent value.
	/// </summary>
	public static string getA_Moment_Captured_In_Time( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Moment_Captured_In_Time;
			case Language.FRENCH:
				return FrenchStrings.A_Moment_Captured_In_Time;
			case Language.GERMAN:
				return GermanStrings.A_Moment_Captured_In_Time;
			case Language.RUSSIAN:
				return RussianStrings.A_Moment_Captured_In_Time;
			case Language.POLISH:
				return PolishStrings.A_Moment_Captured_In_Time;
			case Language.SPANISH:
				return SpanishStrings.A_Moment_Captured_In_Time;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Moment_Captured_In_Time;
			default:
				return null;
		}
	}

	/// <summary>
	/// Returns A_Bookmark_In_Time from the current language's table. Any unlisted value gives null.
	/// </summary>
	public static string getA_Bookmark_In_Time( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Bookmark_In_Time;
			case Language.FRENCH:
				return FrenchStrings.A_Bookmark_In_Time;
			case Language.GERMAN:
				return GermanStrings.A_Bookmark_In_Time;
			case Language.RUSSIAN:
				return RussianStrings.A_Bookmark_In_Time;
			case Language.POLISH:
				return PolishStrings.A_Bookmark_In_Time;
			case Language.SPANISH:
				return SpanishStrings.A_Bookmark_In_Time;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Bookmark_In_Time;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Wooden_FootStool keeps the capital S in FootStool, and all seven tables must match that
	/// casing.
	/// </summary>
	public static string getA_Wooden_FootStool( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Wooden_FootStool;
			case Language.FRENCH:
				return FrenchStrings.A_Wooden_FootStool;
			case Language.GERMAN:
				return GermanStrings.A_Wooden_FootStool;
			case Language.RUSSIAN:
				return RussianStrings.A_Wooden_FootStool;
			case Language.POLISH:
				return PolishStrings.A_Wooden_FootStool;
			case Language.SPANISH:
				return SpanishStrings.A_Wooden_FootStool;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Wooden_FootStool;
			default:
				return null;
		}
	}

	/// <summary>
	/// Returns A_Life_Ring from the table chosen by the setting. With RUSSIAN, that is
	/// RussianStrings.A_Life_Ring.
	/// </summary>
	public static string getA_Life_Ring( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Life_Ring;
			case Language.FRENCH:
				return FrenchStrings.A_Life_Ring;
			case Language.GERMAN:
				return GermanStrings.A_Life_Ring;
			case Language.RUSSIAN:
				return RussianStrings.A_Life_Ring;
			case Language.POLISH:
				return PolishStrings.A_Life_Ring;
			case Language.SPANISH:
				return SpanishStrings.A_Life_Ring;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Life_Ring;
			default:
				return null;
		}
	}

	/// <summary>
	/// Like the others, this getter holds no state of its own. Calls from different places get the
	/// member's current value for the same language setting.
	/// </summary>
	public static string getA_Wooden_Pallet( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Wooden_Pallet;
			case Language.FRENCH:
				return FrenchStrings.A_Wooden_Pallet;
			case Language.GERMAN:
				return GermanStrings.A_Wooden_Pallet;
			case Language.RUSSIAN:
				return RussianStrings.A_Wooden_Pallet;
			case Language.POLISH:
				return PolishStrings.A_Wooden_Pallet;
			case Language.SPANISH:
				return SpanishStrings.A_Wooden_Pallet;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Wooden_Pallet;
			default:
				return null;
		}
	}

	/// <summary>
	/// With SPANISH, this reads SpanishStrings.A_Cooking_Pot. ENGLISH reads
	/// EnglishStrings.A_Cooking_Pot instead.
	/// </summary>
	public static string getA_Cooking_Pot( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Cooking_Pot;
			case Language.FRENCH:
				return FrenchStrings.A_Cooking_Pot;
			case Language.GERMAN:
				return GermanStrings.A_Cooking_Pot;
			case Language.RUSSIAN:
				return RussianStrings.A_Cooking_Pot;
			case Language.POLISH:
				return PolishStrings.A_Cooking_Pot;
			case Language.SPANISH:
				return SpanishStrings.A_Cooking_Pot;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Cooking_Pot;
			default:
				return null;
		}
	}

	/// <summary>
	/// Changing which table serves a language, or adding a language, means editing this switch
	/// along with every other getter's switch.
	/// </summary>
	public static string getA_Worn_Kettle( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Worn_Kettle;
			case Language.FRENCH:
				return FrenchStrings.A_Worn_Kettle;
			case Language.GERMAN:
				return GermanStrings.A_Worn_Kettle;
			case Language.RUSSIAN:
				return RussianStrings.A_Worn_Kettle;
			case Language.POLISH:
				return PolishStrings.A_Worn_Kettle;
			case Language.SPANISH:
				return SpanishStrings.A_Worn_Kettle;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Worn_Kettle;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Badly_Worn_Jug and An_Old_Earthenware_Jug below are separate keys, and each getter returns
	/// just one of them.
	/// </summary>
	public static string getA_Badly_Worn_Jug( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Badly_Worn_Jug;
			case Language.FRENCH:
				return FrenchStrings.A_Badly_Worn_Jug;
			case Language.GERMAN:
				return GermanStrings.A_Badly_Worn_Jug;
			case Language.RUSSIAN:
				return RussianStrings.A_Badly_Worn_Jug;
			case Language.POLISH:
				return PolishStrings.A_Badly_Worn_Jug;
			case Language.SPANISH:
				return SpanishStrings.A_Badly_Worn_Jug;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Badly_Worn_Jug;
			default:
				return null;
		}
	}

	/// <summary>
	/// With BRAZILIAN_PORTUGUESE, this returns PortoStrings.An_Old_Earthenware_Jug. With FRENCH, it
	/// returns FrenchStrings.An_Old_Earthenware_Jug.
	/// </summary>
	public static string getAn_Old_Earthenware_Jug( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.An_Old_Earthenware_Jug;
			case Language.FRENCH:
				return FrenchStrings.An_Old_Earthenware_Jug;
			case Language.GERMAN:
				return GermanStrings.An_Old_Earthenware_Jug;
			case Language.RUSSIAN:
				return RussianStrings.An_Old_Earthenware_Jug;
			case Language.POLISH:
				return PolishStrings.An_Old_Earthenware_Jug;
			case Language.SPANISH:
				return SpanishStrings.An_Old_Earthenware_Jug;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.An_Old_Earthenware_Jug;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Portable_Cooker is looked up in one of the seven tables. The default branch returns null
	/// for any value outside the cases.
	/// </summary>
	public static string getA_Portable_Cooker( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Portable_Cooker;
			case Language.FRENCH:
				return FrenchStrings.A_Portable_Cooker;
			case Language.GERMAN:
				return GermanStrings.A_Portable_Cooker;
			case Language.RUSSIAN:
				return RussianStrings.A_Portable_Cooker;
			case Language.POLISH:
				return PolishStrings.A_Portable_Cooker;
			case Language.SPANISH:
				return SpanishStrings.A_Portable_Cooker;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Portable_Cooker;
			default:
				return null;
		}
	}

	/// <summary>
	/// With ENGLISH, this yields EnglishStrings.A_Once_Loved_Vase. It has no link to the photograph
	/// key of the same prefix.
	/// </summary>
	public static string getA_Once_Loved_Vase( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Once_Loved_Vase;
			case Language.FRENCH:
				return FrenchStrings.A_Once_Loved_Vase;
			case Language.GERMAN:
				return GermanStrings.A_Once_Loved_Vase;
			case Language.RUSSIAN:
				return RussianStrings.A_Once_Loved_Vase;
			case Language.POLISH:
				return PolishStrings.A_Once_Loved_Vase;
			case Language.SPANISH:
				return SpanishStrings.A_Once_Loved_Vase;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Once_Loved_Vase;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Discarded_Pot shares its first words with A_Discarded_Photograph, but it is a separate
	/// member with a separate getter.
	/// </summary>
	public static string getA_Discarded_Pot( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Discarded_Pot;
			case Language.FRENCH:
				return FrenchStrings.A_Discarded_Pot;
			case Language.GERMAN:
				return GermanStrings.A_Discarded_Pot;
			case Language.RUSSIAN:
				return RussianStrings.A_Discarded_Pot;
			case Language.POLISH:
				return PolishStrings.A_Discarded_Pot;
			case Language.SPANISH:
				return SpanishStrings.A_Discarded_Pot;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Discarded_Pot;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Milk_Churn follows the same steps: read the setting, pick the table, return the member of
	/// that name.
	/// </summary>
	public static string getA_Milk_Churn( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Milk_Churn;
			case Language.FRENCH:
				return FrenchStrings.A_Milk_Churn;
			case Language.GERMAN:
				return GermanStrings.A_Milk_Churn;
			case Language.RUSSIAN:
				return RussianStrings.A_Milk_Churn;
			case Language.POLISH:
				return PolishStrings.A_Milk_Churn;
			case Language.SPANISH:
				return SpanishStrings.A_Milk_Churn;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Milk_Churn;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_Broken_Record, Half_A_Record and A_Piece_Of_A_Record are three separate keys with three
	/// getters. Each returns only its own entry.
	/// </summary>
	public static string getA_Broken_Record( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Broken_Record;
			case Language.FRENCH:
				return FrenchStrings.A_Broken_Record;
			case Language.GERMAN:
				return GermanStrings.A_Broken_Record;
			case Language.RUSSIAN:
				return RussianStrings.A_Broken_Record;
			case Language.POLISH:
				return PolishStrings.A_Broken_Record;
			case Language.SPANISH:
				return SpanishStrings.A_Broken_Record;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Broken_Record;
			default:
				return null;
		}
	}

	/// <summary>
	/// With POLISH, this returns PolishStrings.Half_A_Record. With GERMAN, it returns
	/// GermanStrings.Half_A_Record.
	/// </summary>
	public static string getHalf_A_Record( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Half_A_Record;
			case Language.FRENCH:
				return FrenchStrings.Half_A_Record;
			case Language.GERMAN:
				return GermanStrings.Half_A_Record;
			case Language.RUSSIAN:
				return RussianStrings.Half_A_Record;
			case Language.POLISH:
				return PolishStrings.Half_A_Record;
			case Language.SPANISH:
				return SpanishStrings.Half_A_Record;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Half_A_Record;
			default:
				return null;
		}
	}

	/// <summary>
	/// Returns A_Piece_Of_A_Record in the active language, or null when the setting has no case.
	/// </summary>
	public static string getA_Piece_Of_A_Record( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_Piece_Of_A_Record;
			case Language.FRENCH:
				return FrenchStrings.A_Piece_Of_A_Record;
			case Language.GERMAN:
				return GermanStrings.A_Piece_Of_A_Record;
			case Language.RUSSIAN:
				return RussianStrings.A_Piece_Of_A_Record;
			case Language.POLISH:
				return PolishStrings.A_Piece_Of_A_Record;
			case Language.SPANISH:
				return SpanishStrings.A_Piece_Of_A_Record;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_Piece_Of_A_Record;
			default:
				return null;
		}
	}

	/// <summary>
	/// A_WashedUp_Barrel keeps the capital U, and all seven tables must spell it the same way.
	/// </summary>
	public static string getA_WashedUp_Barrel( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.A_WashedUp_Barrel;
			case Language.FRENCH:
				return FrenchStrings.A_WashedUp_Barrel;
			case Language.GERMAN:
				return GermanStrings.A_WashedUp_Barrel;
			case Language.RUSSIAN:
				return RussianStrings.A_WashedUp_Barrel;
			case Language.POLISH:
				return PolishStrings.A_WashedUp_Barrel;
			case Language.SPANISH:
				return SpanishStrings.A_WashedUp_Barrel;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.A_WashedUp_Barrel;
			default:
				return null;
		}
	}

	/// <summary>
	/// With GERMAN, this returns GermanStrings.Wind_Break. With SPANISH, it returns
	/// SpanishStrings.Wind_Break.
	/// </summary>
	public static string getWind_Break( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Wind_Break;
			case Language.FRENCH:
				return FrenchStrings.Wind_Break;
			case Language.GERMAN:
				return GermanStrings.Wind_Break;
			case Language.RUSSIAN:
				return RussianStrings.Wind_Break;
			case Language.POLISH:
				return PolishStrings.Wind_Break;
			case Language.SPANISH:
				return SpanishStrings.Wind_Break;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Wind_Break;
			default:
				return null;
		}
	}

	/// <summary>
	/// Small_Wooden_Boat and Forgotten_Fishing_Boat are separate keys, and this getter returns only
	/// Small_Wooden_Boat.
	/// </summary>
	public static string getSmall_Wooden_Boat( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Small_Wooden_Boat;
			case Language.FRENCH:
				return FrenchStrings.Small_Wooden_Boat;
			case Language.GERMAN:
				return GermanStrings.Small_Wooden_Boat;
			case Language.RUSSIAN:
				return RussianStrings.Small_Wooden_Boat;
			case Language.POLISH:
				return PolishStrings.Small_Wooden_Boat;
			case Language.SPANISH:
				return SpanishStrings.Small_Wooden_Boat;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Small_Wooden_Boat;
			default:
				return null;
		}
	}

	/// <summary>
	/// With FRENCH, this reads FrenchStrings.Beach_Groyne. The other languages each read their own
	/// table.
	/// </summary>
	public static string getBeach_Groyne( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Beach_Groyne;
			case Language.FRENCH:
				return FrenchStrings.Beach_Groyne;
			case Language.GERMAN:
				return GermanStrings.Beach_Groyne;
			case Language.RUSSIAN:
				return RussianStrings.Beach_Groyne;
			case Language.POLISH:
				return PolishStrings.Beach_Groyne;
			case Language.SPANISH:
				return SpanishStrings.Beach_Groyne;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Beach_Groyne;
			default:
				return null;
		}
	}

	/// <summary>
	/// Returns Forgotten_Fishing_Boat for the current language. The default branch gives null for
	/// unnamed values.
	/// </summary>
	public static string getForgotten_Fishing_Boat( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Forgotten_Fishing_Boat;
			case Language.FRENCH:
				return FrenchStrings.Forgotten_Fishing_Boat;
			case Language.GERMAN:
				return GermanStrings.Forgotten_Fishing_Boat;
			case Language.RUSSIAN:
				return RussianStrings.Forgotten_Fishing_Boat;
			case Language.POLISH:
				return PolishStrings.Forgotten_Fishing_Boat;
			case Language.SPANISH:
				return SpanishStrings.Forgotten_Fishing_Boat;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Forgotten_Fishing_Boat;
			default:
				return null;
		}
	}

	/// <summary>
	/// With RUSSIAN, this returns RussianStrings.Light_Switch. With ENGLISH, it returns
	/// EnglishStrings.Light_Switch.
	/// </summary>
	public static string getLight_Switch( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Light_Switch;
			case Language.FRENCH:
				return FrenchStrings.Light_Switch;
			case Language.GERMAN:
				return GermanStrings.Light_Switch;
			case Language.RUSSIAN:
				return RussianStrings.Light_Switch;
			case Language.POLISH:
				return PolishStrings.Light_Switch;
			case Language.SPANISH:
				return SpanishStrings.Light_Switch;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Light_Switch;
			default:
				return null;
		}
	}

	/// <summary>
	/// Dead_Man_1 and Dead_Man_2 are separate members chosen by the digit in the name. The getters
	/// take no index, so a third line would need its own getter plus a member in each of the seven
	/// tables.
	/// </summary>
	public static string getDead_Man_1( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Dead_Man_1;
			case Language.FRENCH:
				return FrenchStrings.Dead_Man_1;
			case Language.GERMAN:
				return GermanStrings.Dead_Man_1;
			case Language.RUSSIAN:
				return RussianStrings.Dead_Man_1;
			case Language.POLISH:
				return PolishStrings.Dead_Man_1;
			case Language.SPANISH:
				return SpanishStrings.Dead_Man_1;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Dead_Man_1;
			default:
				return null;
		}
	}

	/// <summary>
	/// With SPANISH, this reads SpanishStrings.Dead_Man_2. As in every getter here, a value without
	/// a case returns null.
	/// </summary>
	public static string getDead_Man_2( ){
		switch( GlobalData.Instance.Language ){
			case Language.ENGLISH:
				return EnglishStrings.Dead_Man_2;
			case Language.FRENCH:
				return FrenchStrings.Dead_Man_2;
			case Language.GERMAN:
				return GermanStrings.Dead_Man_2;
			case Language.RUSSIAN:
				return RussianStrings.Dead_Man_2;
			case Language.POLISH:
				return PolishStrings.Dead_Man_2;
			case Language.SPANISH:
				return SpanishStrings.Dead_Man_2;
			case Language.BRAZILIAN_PORTUGUESE:
				return PortoStrings.Dead_Man_2;
			default:
				return null;
		}
	}
}
