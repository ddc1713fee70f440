/*
 * Returns each piece of user-facing text in whatever language GlobalData.Instance.Language holds
 * at the moment of the call. Every method takes the same path: it reads that shared setting,
 * switches over seven Language values and returns a member of the matching strings class
 * (EnglishStrings, FrenchStrings, GermanStrings, PolishStrings, PortoStrings, RussianStrings or
 * SpanishStrings). In all but getPreview, the member has the method's name without its get prefix.
 * Nothing is stored here, so calls need no order and a language change shows up on the next call.
 * A Language value outside the seven cases makes a method return null.
 */
using UnityEngine;

/// <summary>
/// The localization class is based around switch statements and do not do anything more complicted
/// to speed up performance
/// 
/// get___ -> get functions will return the string that is in the selected language.  Every language
/// must have this function and must have a case in the get function
/// 
/// </summary>
public static partial class Localization {
	/// <summary>
	/// Unlike the other getters, this one reads Preview_Mouse rather than a member named after the
	/// method, so a member called Preview in the strings classes would not affect it. Example: with
	/// the setting at POLISH, the switch takes the POLISH case and returns
	/// PolishStrings.Preview_Mouse.
	/// </summary>
	public static string getPreview(){
		// The language is read from the global singleton on each call rather than cached. A string
		// that a caller stored earlier therefore keeps the language that was set when it was
		// fetched.
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Preview_Mouse;
		case Language.FRENCH:
			return FrenchStrings.Preview_Mouse;
		case Language.GERMAN:
			return GermanStrings.Preview_Mouse;
		// Case order differs between methods (here POLISH comes before BRAZILIAN_PORTUGUESE and
		// RUSSIAN). It has no effect, because each label is a distinct constant and at most one
		// can match.
		case Language.POLISH:
			return PolishStrings.Preview_Mouse;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Preview_Mouse;
		case Language.RUSSIAN:
			return RussianStrings.Preview_Mouse;
		case Language.SPANISH:
			return SpanishStrings.Preview_Mouse;
		}
		// This line is reached only when the current Language value matches none of the seven
		// cases above. The caller then gets null rather than the English text.
		return null;
	}
	
	/// <summary>
	/// Picks the Loading member of the class for the current language. With FRENCH, the switch
	/// lands on that case and returns FrenchStrings.Loading. Each case returns at once, so no break
	/// is needed and only one branch runs per call.
	/// </summary>
	public static string getLoading(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Loading;
		case Language.FRENCH:
			return FrenchStrings.Loading;
		case Language.GERMAN:
			return GermanStrings.Loading;
		case Language.RUSSIAN:
			return RussianStrings.Loading;
		case Language.POLISH: 
			return PolishStrings.Loading;
		case Language.SPANISH: 
			return SpanishStrings.Loading;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Loading;
		}
		// A Language value with no case in this switch, such as an enum value added without a
		// branch here, ends at this null.
		return null;
	}

	/// <summary>
	/// Returns the Quit member for the selected language, for example RussianStrings.Quit when the
	/// setting is RUSSIAN. UI text built from this value has to be fetched again after the language
	/// changes before it shows the new translation.
	/// </summary>
	public static string getQuit(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Quit;
		case Language.FRENCH:
			return FrenchStrings.Quit;
		case Language.GERMAN:
			return GermanStrings.Quit;
		case Language.RUSSIAN:
			return RussianStrings.Quit;
		case Language.POLISH: 
			return PolishStrings.Quit;
		case Language.SPANISH: 
			return SpanishStrings.Quit;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Quit;
		}
		return null;
	}

	/// <summary>
	/// The method name runs the words together, while the member it reads is Quit_To_Desktop, so a
	/// search for one name will not find the other. With SPANISH, this returns
	/// SpanishStrings.Quit_To_Desktop.
	/// </summary>
	public static string getQuitToDesktop(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Quit_To_Desktop;
		case Language.FRENCH:
			return FrenchStrings.Quit_To_Desktop;
		case Language.GERMAN:
			return GermanStrings.Quit_To_Desktop;
		case Language.RUSSIAN:
			return RussianStrings.Quit_To_Desktop;
		case Language.POLISH: 
			return PolishStrings.Quit_To_Desktop;
		case Language.SPANISH: 
			return SpanishStrings.Quit_To_Desktop;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Quit_To_Desktop;
		}
		return null;
	}
	
	/// <summary>
	/// Resolves Resume_Game through the same seven-way switch. With BRAZILIAN_PORTUGUESE, the
	/// result comes from PortoStrings, the class that every BRAZILIAN_PORTUGUESE case in this file
	/// reads.
	/// </summary>
	public static string getResume_Game(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Resume_Game;
		case Language.FRENCH:
			return FrenchStrings.Resume_Game;
		case Language.GERMAN:
			return GermanStrings.Resume_Game;
		case Language.RUSSIAN:
			return RussianStrings.Resume_Game;
		case Language.POLISH: 
			return PolishStrings.Resume_Game;
		case Language.SPANISH: 
			return SpanishStrings.Resume_Game;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Resume_Game;
		}
		return null;
	}

	/// <summary>
	/// Returns Cancel for the current language, for example GermanStrings.Cancel under GERMAN. Any
	/// value outside the seven cases yields null.
	/// </summary>
	public static string getCancel(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Cancel;
		case Language.FRENCH:
			return FrenchStrings.Cancel;
		case Language.GERMAN:
			return GermanStrings.Cancel;
		case Language.RUSSIAN:
			return RussianStrings.Cancel;
		case Language.POLISH: 
			return PolishStrings.Cancel;
		case Language.SPANISH: 
			return SpanishStrings.Cancel;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Cancel;
		}
		return null;
	}
	
	/// <summary>
	/// Fetches Yes from the class matching the setting. For ENGLISH that is EnglishStrings.Yes, and
	/// on that path the other six classes are never touched.
	/// </summary>
	public static string getYes(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Yes;
		case Language.FRENCH:
			return FrenchStrings.Yes;
		case Language.GERMAN:
			return GermanStrings.Yes;
		case Language.RUSSIAN:
			return RussianStrings.Yes;
		case Language.POLISH: 
			return PolishStrings.Yes;
		case Language.SPANISH: 
			return SpanishStrings.Yes;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Yes;
		}
		return null;
	}
		
	/// <summary>
	/// Maps the current language to its Explore_The_Island member, so POLISH gives
	/// PolishStrings.Explore_The_Island. The method takes no parameters, so the global language
	/// setting is the only input that decides the result.
	/// </summary>
	public static string getExplore_The_Island(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Explore_The_Island;
		case Language.FRENCH:
			return FrenchStrings.Explore_The_Island;
		case Language.GERMAN:
			return GermanStrings.Explore_The_Island;
		case Language.RUSSIAN:
			return RussianStrings.Explore_The_Island;
		case Language.POLISH: 
			return PolishStrings.Explore_The_Island;
		case Language.SPANISH: 
			return SpanishStrings.Explore_The_Island;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Explore_The_Island;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Settings for the selected language, for example RussianStrings.Settings under
	/// RUSSIAN. If GlobalData.Instance is null when this runs, reading its Language member throws
	/// before any case is tested.
	/// </summary>
	public static string getSettings(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Settings;
		case Language.FRENCH:
			return FrenchStrings.Settings;
		case Language.GERMAN:
			return GermanStrings.Settings;
		case Language.RUSSIAN:
			return RussianStrings.Settings;
		case Language.POLISH: 
			return PolishStrings.Settings;
		case Language.SPANISH: 
			return SpanishStrings.Settings;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Settings;
		}
		return null;
	}
	
	/// <summary>
	/// Reads a member spelled exactly SecretsFoune_Part3 in all seven strings classes. Renaming it
	/// in one class without changing the matching line here stops the code from compiling.
	/// </summary>
	public static string getSecretsFoune_Part3(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.SecretsFoune_Part3;
		case Language.FRENCH:
			return FrenchStrings.SecretsFoune_Part3;
		case Language.GERMAN:
			return GermanStrings.SecretsFoune_Part3;
		case Language.RUSSIAN:
			return RussianStrings.SecretsFoune_Part3;
		case Language.POLISH: 
			return PolishStrings.SecretsFoune_Part3;
		case Language.SPANISH: 
			return SpanishStrings.SecretsFoune_Part3;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.SecretsFoune_Part3;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the Back member for the selected language; under SPANISH, this is
	/// SpanishStrings.Back.
	/// </summary>
	public static string getBack(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Back;
		case Language.FRENCH:
			return FrenchStrings.Back;
		case Language.GERMAN:
			return GermanStrings.Back;
		case Language.RUSSIAN:
			return RussianStrings.Back;
		case Language.POLISH: 
			return PolishStrings.Back;
		case Language.SPANISH: 
			return SpanishStrings.Back;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Back;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Audio in the current language. With FRENCH, the switch returns FrenchStrings.Audio,
	/// and the trailing null is reached only for an unmatched value.
	/// </summary>
	public static string getAudio(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Audio;
		case Language.FRENCH:
			return FrenchStrings.Audio;
		case Language.GERMAN:
			return GermanStrings.Audio;
		case Language.RUSSIAN:
			return RussianStrings.Audio;
		case Language.POLISH: 
			return PolishStrings.Audio;
		case Language.SPANISH: 
			return SpanishStrings.Audio;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Audio;
		}
		return null;
	}
	
	/// <summary>
	/// Looks up Video for the selected language. The cases differ only in which strings class they
	/// name, so the member name Video must exist in all seven classes.
	/// </summary>
	public static string getVideo(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Video;
		case Language.FRENCH:
			return FrenchStrings.Video;
		case Language.GERMAN:
			return GermanStrings.Video;
		case Language.RUSSIAN:
			return RussianStrings.Video;
		case Language.POLISH:
			return PolishStrings.Video;
		case Language.SPANISH: 
			return SpanishStrings.Video;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Video;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Game from the class tied to the current setting, for example GermanStrings.Game for
	/// GERMAN.
	/// </summary>
	public static string getGame(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Game;
		case Language.FRENCH:
			return FrenchStrings.Game;
		case Language.GERMAN:
			return GermanStrings.Game;
		case Language.RUSSIAN:
			return RussianStrings.Game;
		case Language.POLISH: 
			return PolishStrings.Game;
		case Language.SPANISH: 
			return SpanishStrings.Game;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Game;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Music_On_Off for the current language. The text is the same for any music state,
	/// since this method takes no argument and reads no other setting.
	/// </summary>
	public static string getMusic_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Music_On_Off;
		case Language.FRENCH:
			return FrenchStrings.Music_On_Off;
		case Language.GERMAN:
			return GermanStrings.Music_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.Music_On_Off;
		case Language.POLISH: 
			return PolishStrings.Music_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.Music_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Music_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Picks Narration_On_Off from the class for the selected language; RUSSIAN yields
	/// RussianStrings.Narration_On_Off.
	/// </summary>
	public static string getNarration_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Narration_On_Off;
		case Language.FRENCH:
			return FrenchStrings.Narration_On_Off;
		case Language.GERMAN:
			return GermanStrings.Narration_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.Narration_On_Off;
		case Language.POLISH: 
			return PolishStrings.Narration_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.Narration_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Narration_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Sound_Fx_On_Off for the current language. Like every getter here, it gives null
	/// rather than an exception when the language value has no case.
	/// </summary>
	public static string getSound_Fx_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Sound_Fx_On_Off;
		case Language.FRENCH:
			return FrenchStrings.Sound_Fx_On_Off;
		case Language.GERMAN:
			return GermanStrings.Sound_Fx_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.Sound_Fx_On_Off;
		case Language.POLISH: 
			return PolishStrings.Sound_Fx_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.Sound_Fx_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Sound_Fx_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Maps the language setting to Subtitles_On_Off; BRAZILIAN_PORTUGUESE reads
	/// PortoStrings.Subtitles_On_Off.
	/// </summary>
	public static string getSubtitles_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Subtitles_On_Off;
		case Language.FRENCH:
			return FrenchStrings.Subtitles_On_Off;
		case Language.GERMAN:
			return GermanStrings.Subtitles_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.Subtitles_On_Off;
		case Language.POLISH: 
			return PolishStrings.Subtitles_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.Subtitles_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Subtitles_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the AA_On_Off member from the strings class for the current language, for example
	/// SpanishStrings.AA_On_Off under SPANISH.
	/// </summary>
	public static string getAA_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.AA_On_Off;
		case Language.FRENCH:
			return FrenchStrings.AA_On_Off;
		case Language.GERMAN:
			return GermanStrings.AA_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.AA_On_Off;
		case Language.POLISH: 
			return PolishStrings.AA_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.AA_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.AA_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Selects Film_Grain_On_Off for the current language; ENGLISH returns
	/// EnglishStrings.Film_Grain_On_Off.
	/// </summary>
	public static string getFilm_Grain_On_Off(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Film_Grain_On_Off;
		case Language.FRENCH:
			return FrenchStrings.Film_Grain_On_Off;
		case Language.GERMAN:
			return GermanStrings.Film_Grain_On_Off;
		case Language.RUSSIAN:
			return RussianStrings.Film_Grain_On_Off;
		case Language.POLISH: 
			return PolishStrings.Film_Grain_On_Off;
		case Language.SPANISH: 
			return SpanishStrings.Film_Grain_On_Off;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Film_Grain_On_Off;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Lightmap_Distance for the selected language, for example
	/// PolishStrings.Lightmap_Distance under POLISH.
	/// </summary>
	public static string getLightmap_Distance(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Lightmap_Distance;
		case Language.FRENCH:
			return FrenchStrings.Lightmap_Distance;
		case Language.GERMAN:
			return GermanStrings.Lightmap_Distance;
		case Language.RUSSIAN:
			return RussianStrings.Lightmap_Distance;
		case Language.POLISH: 
			return PolishStrings.Lightmap_Distance;
		case Language.SPANISH: 
			return SpanishStrings.Lightmap_Distance;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Lightmap_Distance;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the Close member for the current language; FRENCH gives FrenchStrings.Close.
	/// </summary>
	public static string getClose(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Close;
		case Language.FRENCH:
			return FrenchStrings.Close;
		case Language.GERMAN:
			return GermanStrings.Close;
		case Language.RUSSIAN:
			return RussianStrings.Close;
		case Language.POLISH: 
			return PolishStrings.Close;
		case Language.SPANISH: 
			return SpanishStrings.Close;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Close;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Medium from the class matching the setting, for example GermanStrings.Medium under
	/// GERMAN.
	/// </summary>
	public static string getMedium(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Medium;
		case Language.FRENCH:
			return FrenchStrings.Medium;
		case Language.GERMAN:
			return GermanStrings.Medium;
		case Language.RUSSIAN:
			return RussianStrings.Medium;
		case Language.POLISH: 
			return PolishStrings.Medium;
		case Language.SPANISH: 
			return SpanishStrings.Medium;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Medium;
		}
		return null;
	}

	/// <summary>
	/// Returns Normal for the current language. The member is resolved by name at compile time, so
	/// a strings class lacking Normal stops the build instead of returning null.
	/// </summary>
	public static string getNormal(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Normal;
		case Language.FRENCH:
			return FrenchStrings.Normal;
		case Language.GERMAN:
			return GermanStrings.Normal;
		case Language.RUSSIAN:
			return RussianStrings.Normal;
		case Language.POLISH: 
			return PolishStrings.Normal;
		case Language.SPANISH: 
			return SpanishStrings.Normal;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Normal;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Far for the selected language; RUSSIAN gives RussianStrings.Far.
	/// </summary>
	public static string getFar(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Far;
		case Language.FRENCH:
			return FrenchStrings.Far;
		case Language.GERMAN:
			return GermanStrings.Far;
		case Language.RUSSIAN:
			return RussianStrings.Far;
		case Language.POLISH: 
			return PolishStrings.Far;
		case Language.SPANISH: 
			return SpanishStrings.Far;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Far;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Low for the current language, for example SpanishStrings.Low under SPANISH.
	/// </summary>
	public static string getLow(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Low;
		case Language.FRENCH:
			return FrenchStrings.Low;
		case Language.GERMAN:
			return GermanStrings.Low;
		case Language.RUSSIAN:
			return RussianStrings.Low;
		case Language.POLISH: 
			return PolishStrings.Low;
		case Language.SPANISH: 
			return SpanishStrings.Low;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Low;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Superb from the class for the selected language; BRAZILIAN_PORTUGUESE reads
	/// PortoStrings.Superb.
	/// </summary>
	public static string getSuperb(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Superb;
		case Language.FRENCH:
			return FrenchStrings.Superb;
		case Language.GERMAN:
			return GermanStrings.Superb;
		case Language.RUSSIAN:
			return RussianStrings.Superb;
		case Language.POLISH: 
			return PolishStrings.Superb;
		case Language.SPANISH: 
			return SpanishStrings.Superb;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Superb;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the Set member for the current language, for example EnglishStrings.Set under
	/// ENGLISH.
	/// </summary>
	public static string getSet(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Set;
		case Language.FRENCH:
			return FrenchStrings.Set;
		case Language.GERMAN:
			return GermanStrings.Set;
		case Language.RUSSIAN:
			return RussianStrings.Set;
		case Language.POLISH: 
			return PolishStrings.Set;
		case Language.SPANISH: 
			return SpanishStrings.Set;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Set;
		}
		return null;
	}
	
	/// <summary>
	/// The member here is Object_ClippingDistance, with no underscore between Clipping and
	/// Distance, unlike Terrain_Clipping_Distance below. Both names must be kept exactly as written
	/// in every strings class.
	/// </summary>
	public static string getObject_ClippingDistance(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Object_ClippingDistance;
		case Language.FRENCH:
			return FrenchStrings.Object_ClippingDistance;
		case Language.GERMAN:
			return GermanStrings.Object_ClippingDistance;
		case Language.RUSSIAN:
			return RussianStrings.Object_ClippingDistance;
		case Language.POLISH: 
			return PolishStrings.Object_ClippingDistance;
		case Language.SPANISH: 
			return SpanishStrings.Object_ClippingDistance;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Object_ClippingDistance;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Overall_Graphical_Quality for the selected language; POLISH gives
	/// PolishStrings.Overall_Graphical_Quality.
	/// </summary>
	public static string getOverall_Graphical_Quality(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Overall_Graphical_Quality;
		case Language.FRENCH:
			return FrenchStrings.Overall_Graphical_Quality;
		case Language.GERMAN:
			return GermanStrings.Overall_Graphical_Quality;
		case Language.RUSSIAN:
			return RussianStrings.Overall_Graphical_Quality;
		case Language.POLISH: 
			return PolishStrings.Overall_Graphical_Quality;
		case Language.SPANISH: 
			return SpanishStrings.Overall_Graphical_Quality;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Overall_Graphical_Quality;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Resolutions for the current language. Only the label comes from here; this method
	/// reads no resolution data.
	/// </summary>
	public static string getResolutions(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Resolutions;
		case Language.FRENCH:
			return FrenchStrings.Resolutions;
		case Language.GERMAN:
			return GermanStrings.Resolutions;
		case Language.RUSSIAN:
			return RussianStrings.Resolutions;
		case Language.POLISH: 
			return PolishStrings.Resolutions;
		case Language.SPANISH: 
			return SpanishStrings.Resolutions;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Resolutions;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Small_Objects_Cast for the selected language, for example
	/// FrenchStrings.Small_Objects_Cast under FRENCH.
	/// </summary>
	public static string getSmall_Objects_Cast(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Small_Objects_Cast;
		case Language.FRENCH:
			return FrenchStrings.Small_Objects_Cast;
		case Language.GERMAN:
			return GermanStrings.Small_Objects_Cast;
		case Language.RUSSIAN:
			return RussianStrings.Small_Objects_Cast;
		case Language.POLISH: 
			return PolishStrings.Small_Objects_Cast;
		case Language.SPANISH: 
			return SpanishStrings.Small_Objects_Cast;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Small_Objects_Cast;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Small_Objects_Receive for the current language, for example
	/// GermanStrings.Small_Objects_Receive under GERMAN.
	/// </summary>
	public static string getSmall_Objects_Receive(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Small_Objects_Receive;
		case Language.FRENCH:
			return FrenchStrings.Small_Objects_Receive;
		case Language.GERMAN:
			return GermanStrings.Small_Objects_Receive;
		case Language.RUSSIAN:
			return RussianStrings.Small_Objects_Receive;
		case Language.POLISH: 
			return PolishStrings.Small_Objects_Receive;
		case Language.SPANISH: 
			return SpanishStrings.Small_Objects_Receive;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Small_Objects_Receive;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Small_Objects_Shadows for the selected language; RUSSIAN gives
	/// RussianStrings.Small_Objects_Shadows.
	/// </summary>
	public static string getSmall_Objects_Shadows(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Small_Objects_Shadows;
		case Language.FRENCH:
			return FrenchStrings.Small_Objects_Shadows;
		case Language.GERMAN:
			return GermanStrings.Small_Objects_Shadows;
		case Language.RUSSIAN:
			return RussianStrings.Small_Objects_Shadows;
		case Language.POLISH: 
			return PolishStrings.Small_Objects_Shadows;
		case Language.SPANISH: 
			return SpanishStrings.Small_Objects_Shadows;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Small_Objects_Shadows;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Terrain_Clipping_Distance for the current language, for example
	/// SpanishStrings.Terrain_Clipping_Distance under SPANISH.
	/// </summary>
	public static string getTerrain_Clipping_Distance(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Terrain_Clipping_Distance;
		case Language.FRENCH:
			return FrenchStrings.Terrain_Clipping_Distance;
		case Language.GERMAN:
			return GermanStrings.Terrain_Clipping_Distance;
		case Language.RUSSIAN:
			return RussianStrings.Terrain_Clipping_Distance;
		case Language.POLISH: 
			return PolishStrings.Terrain_Clipping_Distance;
		case Language.SPANISH: 
			return SpanishStrings.Terrain_Clipping_Distance;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Terrain_Clipping_Distance;
		}
		return null;
	}
	
	/// <summary>
	/// Returns Gamma_Level from the class matching the setting; BRAZILIAN_PORTUGUESE reads
	/// PortoStrings.Gamma_Level.
	/// </summary>
	public static string getGamma_Level(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Gamma_Level;
		case Language.FRENCH:
			return FrenchStrings.Gamma_Level;
		case Language.GERMAN:
			return GermanStrings.Gamma_Level;
		case Language.RUSSIAN:
			return RussianStrings.Gamma_Level;
		case Language.POLISH: 
			return PolishStrings.Gamma_Level;
		case Language.SPANISH: 
			return SpanishStrings.Gamma_Level;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Gamma_Level;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the FOV member for the current language; ENGLISH gives EnglishStrings.FOV.
	/// </summary>
	public static string getFOV(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.FOV;
		case Language.FRENCH:
			return FrenchStrings.FOV;
		case Language.GERMAN:
			return GermanStrings.FOV;
		case Language.RUSSIAN:
			return RussianStrings.FOV;
		case Language.POLISH: 
			return PolishStrings.FOV;
		case Language.SPANISH: 
			return SpanishStrings.FOV;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.FOV;
		}
		return null;
	}
	
	/// <summary>
	/// Reads a member spelled exactly ObjectHightlightText in each strings class, and the method
	/// carries the same spelling. With POLISH, it returns PolishStrings.ObjectHightlightText.
	/// </summary>
	public static string getObjectHightlightText(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.ObjectHightlightText;
		case Language.FRENCH:
			return FrenchStrings.ObjectHightlightText;
		case Language.GERMAN:
			return GermanStrings.ObjectHightlightText;
		case Language.RUSSIAN:
			return RussianStrings.ObjectHightlightText;
		case Language.POLISH: 
			return PolishStrings.ObjectHightlightText;
		case Language.SPANISH: 
			return SpanishStrings.ObjectHightlightText;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.ObjectHightlightText;
		}
		return null;
	}
	
	/// <summary>
	/// Returns In_Use for the selected language, for example FrenchStrings.In_Use under FRENCH.
	/// </summary>
	public static string getIn_Use(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.In_Use;
		case Language.FRENCH:
			return FrenchStrings.In_Use;
		case Language.GERMAN:
			return GermanStrings.In_Use;
		case Language.RUSSIAN:
			return RussianStrings.In_Use;
		case Language.POLISH: 
			return PolishStrings.In_Use;
		case Language.SPANISH: 
			return SpanishStrings.In_Use;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.In_Use;
		}
		return null;
	}
	
	/// <summary>
	/// Each strings class has a member named Language, the same word as the enum type. There is no
	/// clash, because the member is always qualified by its class, as in GermanStrings.Language,
	/// while the case labels name the enum.
	/// </summary>
	public static string getLanguage(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Language;
		case Language.FRENCH:
			return FrenchStrings.Language;
		case Language.GERMAN:
			return GermanStrings.Language;
		case Language.RUSSIAN:
			return RussianStrings.Language;
		case Language.POLISH: 
			return PolishStrings.Language;
		case Language.SPANISH: 
			return SpanishStrings.Language;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Language;
		}
		return null;
	}
	
	/// <summary>
	/// Reads the English member from whichever class matches the current setting, so the same call
	/// returns seven different strings across the seven languages. For example, under RUSSIAN it
	/// returns RussianStrings.English.
	/// </summary>
	public static string getEnglish(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.English;
		case Language.FRENCH:
			return FrenchStrings.English;
		case Language.GERMAN:
			return GermanStrings.English;
		case Language.RUSSIAN:
			return RussianStrings.English;
		case Language.POLISH: 
			return PolishStrings.English;
		case Language.SPANISH: 
			return SpanishStrings.English;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.English;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the French member of the class for the current language; under SPANISH, that is
	/// SpanishStrings.French rather than FrenchStrings.French.
	/// </summary>
	public static string getFrench(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.French;
		case Language.FRENCH:
			return FrenchStrings.French;
		case Language.GERMAN:
			return GermanStrings.French;
		case Language.RUSSIAN:
			return RussianStrings.French;
		case Language.POLISH: 
			return PolishStrings.French;
		case Language.SPANISH: 
			return SpanishStrings.French;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.French;
		}
		return null;
	}
	
	/// <summary>
	/// Returns the German member from the selected language's class. Only when the setting is
	/// GERMAN does the result come from GermanStrings.
	/// </summary>
	public static string getGerman(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.German;
		case Language.FRENCH:
			return FrenchStrings.German;
		case Language.GERMAN:
			return GermanStrings.German;
		case Language.RUSSIAN:
			return RussianStrings.German;
		case Language.POLISH: 
			return PolishStrings.German;
		case Language.SPANISH: 
			return SpanishStrings.German;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.German;
		}
		return null;
	}

	/// <summary>
	/// Returns the Spanish member for the current language; BRAZILIAN_PORTUGUESE reads
	/// PortoStrings.Spanish.
	/// </summary>
	public static string getSpanish(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Spanish;
		case Language.FRENCH:
			return FrenchStrings.Spanish;
		case Language.GERMAN:
			return GermanStrings.Spanish;
		case Language.RUSSIAN:
			return RussianStrings.Spanish;
		case Language.POLISH: 
			return PolishStrings.Spanish;
		case Language.SPANISH: 
			return SpanishStrings.Spanish;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Spanish;
		}
		return null;
	}

	/// <summary>
	/// Returns Brazilian_Portuguese from the class of the current language, for example
	/// EnglishStrings.Brazilian_Portuguese under ENGLISH.
	/// </summary>
	public static string getBrazilian_Portuguese(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Brazilian_Portuguese;
		case Language.FRENCH:
			return FrenchStrings.Brazilian_Portuguese;
		case Language.GERMAN:
			return GermanStrings.Brazilian_Portuguese;
		case Language.RUSSIAN:
			return RussianStrings.Brazilian_Portuguese;
		case Language.POLISH: 
			return PolishStrings.Brazilian_Portuguese;
		case Language.SPANISH: 
			return SpanishStrings.Brazilian_Portuguese;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Brazilian_Portuguese;
		}
		return null;
	}

	/// <summary>
	/// Returns the Polish member of the current language's class; FRENCH gives
	/// FrenchStrings.Polish.
	/// </summary>
	public static string getPolish(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Polish;
		case Language.FRENCH:
			return FrenchStrings.Polish;
		case Language.GERMAN:
			return GermanStrings.Polish;
		case Language.RUSSIAN:
			return RussianStrings.Polish;
		case Language.POLISH: 
			return PolishStrings.Polish;
		case Language.SPANISH: 
			return SpanishStrings.Polish;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Polish;
		}
		return null;
	}

	/// <summary>
	/// Returns the Russian member for the selected language, for example GermanStrings.Russian
	/// under GERMAN.
	/// </summary>
	public static string getRussian(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Russian;
		case Language.FRENCH:
			return FrenchStrings.Russian;
		case Language.GERMAN:
			return GermanStrings.Russian;
		case Language.RUSSIAN:
			return RussianStrings.Russian;
		case Language.POLISH: 
			return PolishStrings.Russian;
		case Language.SPANISH: 
			return SpanishStrings.Russian;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Russian;
		}
		return null;
	}

	/// <summary>
	/// Returns Are_You_Sure_You_Want_To_Quit for the current language; POLISH gives
	/// PolishStrings.Are_You_Sure_You_Want_To_Quit.
	/// </summary>
	public static string getAre_You_Sure_You_Want_To_Quit(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.FRENCH:
			return FrenchStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.GERMAN:
			return GermanStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.RUSSIAN:
			return RussianStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.POLISH: 
			return PolishStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.SPANISH: 
			return SpanishStrings.Are_You_Sure_You_Want_To_Quit;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Are_You_Sure_You_Want_To_Quit;
		}
		return null;
	}

	/// <summary>
	/// Returns Exit_To_Main_Menu for the selected language, for example
	/// RussianStrings.Exit_To_Main_Menu under RUSSIAN.
	/// </summary>
	public static string getExit_To_Main_Menu(){
		switch(GlobalData.Instance.Language){
		case Language.ENGLISH:
			return EnglishStrings.Exit_To_Main_Menu;
		case Language.FRENCH:
			return FrenchStrings.Exit_To_Main_Menu;
		case Language.GERMAN:
			return GermanStrings.Exit_To_Main_Menu;
		case Language.RUSSIAN:
			return RussianStrings.Exit_To_Main_Menu;
		case Language.POLISH: 
			return PolishStrings.Exit_To_Main_Menu;
		case Language.SPANISH: 
			return SpanishStrings.Exit_To_Main_Menu;
		case Language.BRAZILIAN_PORTUGUESE: 
			return PortoStrings.Exit_To_Main_Menu;
		}
		// As in every getter above, this null is the result for any Language value that none of
		// the seven cases names.
		return null;
	}


}
