/*
 * Saves and restores player settings, key bindings, checkpoint flags, play statistics and
 * collectible progress through Unity's PlayerPrefs store. Each Write method copies fields from one
 * of three singletons (GlobalData.Instance, StatisticsData.Instance or AchievementData.Instance)
 * into PlayerPrefs under fixed string keys. The matching Read method copies the values back into
 * the same singleton fields. Booleans are stored as 1 or 0. Reads use one of two fallback styles:
 * a HasKey check, where only a missing key gets the default, or a zero check, where a missing key
 * and a stored 0 both get the default. SaveQuitData and SaveQuitDataMenu run the statistics and
 * achievement writers in a single batch.
 */
using System;
using UnityEngine;

/// <summary>
/// The singletons must exist before any method here runs, because every method touches a singleton
/// Instance directly and does no null check. Nothing in this class calls PlayerPrefs.Save, so every
/// write stays in Unity's PlayerPrefs store until that store is flushed.
/// </summary>
public static class FileIO
{
	/// <summary>
	/// Stores the field of view as an int under "FOV". ReadFOV reads the same key back.
	/// </summary>
	public static void WriteFOV()
	{
		PlayerPrefs.SetInt("FOV", GlobalData.Instance.FOV);
	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so this method cannot tell "never saved"
	/// apart from a stored 0.
	/// </summary>
	public static void ReadFOV()
	{
		int fov = PlayerPrefs.GetInt("FOV");
		// A saved FOV of 0 therefore comes back as 65, the same value a first run gets. Any value
		// other than 0, including a negative one, is used as stored.
		if (fov == 0)
		{
			GlobalData.Instance.FOV = 65;
		}
		else
		{
			GlobalData.Instance.FOV = fov;
		}
	}

	/// <summary>
	/// Stores gamma as a float, so a fractional value such as 1.2 keeps its precision, unlike the
	/// int settings.
	/// </summary>
	public static void WriteGamma()
	{
		PlayerPrefs.SetFloat("GAMMA", GlobalData.Instance.Gamma);
	}

	/// <summary>
	/// GetFloat returns 0f for a missing key, so this method uses the same zero-means-default rule
	/// as ReadFOV.
	/// </summary>
	public static void ReadGamma()
	{
		float gamma = PlayerPrefs.GetFloat("GAMMA");
		// Uses an exact float compare against 0f. A stored 0.0 becomes 1, while a tiny value such
		// as 0.001 is kept as it is.
		if (gamma == 0f)
		{
			GlobalData.Instance.Gamma = 1f;
		}
		else
		{
			GlobalData.Instance.Gamma = gamma;
		}
	}

	/// <summary>
	/// Convert.ToInt32 on a bool gives 1 for true and 0 for false. This is the encoding every
	/// boolean writer in this class uses.
	/// </summary>
	public static void WriteAA()
	{
		PlayerPrefs.SetInt("AA", Convert.ToInt32(GlobalData.Instance.Gfx_AA_On));
	}

	/// <summary>
	/// Unlike ReadFOV, this method checks HasKey first, so a stored 0 is kept as false and the
	/// default applies only when the key is absent.
	/// </summary>
	public static void ReadAA()
	{
		if (PlayerPrefs.HasKey("AA"))
		{
			int aa = PlayerPrefs.GetInt("AA");
			// Any non-zero value reads back as true, not just 1. For example, a stored 5 turns
			// anti-aliasing on.
			if (aa == 0)
			{
				GlobalData.Instance.Gfx_AA_On = false;
			}
			else
			{
				GlobalData.Instance.Gfx_AA_On = true;
			}
		}
		else
		{
			// First-run default: with no "AA" key, anti-aliasing starts off.
			GlobalData.Instance.Gfx_AA_On = false;
		}
	}

	/// <summary>
	/// Stores the highlight flag as 1 or 0 under "OBJECTHIGHLIGHT".
	/// </summary>
	public static void WriteObjectHighlight()
	{
		PlayerPrefs.SetInt("OBJECTHIGHLIGHT", Convert.ToInt32(GlobalData.Instance.ObjectHighlights_On));
	}

	/// <summary>
	/// Decodes the flag with the same HasKey pattern as ReadAA. A missing key leaves highlights
	/// off.
	/// </summary>
	public static void ReadObjectHighlight()
	{
		if (PlayerPrefs.HasKey("OBJECTHIGHLIGHT"))
		{
			int objectHighlight = PlayerPrefs.GetInt("OBJECTHIGHLIGHT");
			if (objectHighlight == 0)
			{
				GlobalData.Instance.ObjectHighlights_On = false;
			}
			else
			{
				GlobalData.Instance.ObjectHighlights_On = true;
			}
		}
		else
		{
			GlobalData.Instance.ObjectHighlights_On = false;
		}
	}

	/// <summary>
	/// Stores the grain flag as 1 or 0 under "GRAIN".
	/// </summary>
	public static void WriteGrain()
	{
		PlayerPrefs.SetInt("GRAIN", Convert.ToInt32(GlobalData.Instance.Gfx_Grain_On));
	}

	/// <summary>
	/// Uses the HasKey pattern, so an explicit 0 keeps grain off, even though the default is on.
	/// </summary>
	public static void ReadGrain()
	{
		if (PlayerPrefs.HasKey("GRAIN"))
		{
			int grain = PlayerPrefs.GetInt("GRAIN");
			if (grain == 0)
			{
				GlobalData.Instance.Gfx_Grain_On = false;
			}
			else
			{
				GlobalData.Instance.Gfx_Grain_On = true;
			}
		}
		else
		{
			// Unlike AA and highlights, grain defaults to on when the key has never been written.
			GlobalData.Instance.Gfx_Grain_On = true;
		}
	}

	/// <summary>
	/// Stores the small-object flag under the short key "SOCS". Reads must use the same string, or
	/// they will fall back to GetInt's 0.
	/// </summary>
	public static void WriteSmallObjectShadows()
	{
		PlayerPrefs.SetInt("SOCS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObject_On));
	}

	/// <summary>
	/// Has no HasKey check. A missing key and a stored 0 both give false, so this setting starts
	/// off on first run.
	/// </summary>
	public static void ReadSmallObjectShadows()
	{
		int smallObjectShadows = PlayerPrefs.GetInt("SOCS");
		if (smallObjectShadows == 0)
		{
			GlobalData.Instance.Gfx_SmallObject_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObject_On = true;
		}
	}

	/// <summary>
	/// Stores the cast flag under "SOCCASTS". The key is separate from "SOCS", so the two flags are
	/// saved independently.
	/// </summary>
	public static void WriteSmallObjectCastShadows()
	{
		PlayerPrefs.SetInt("SOCCASTS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObject_Cast_On));
	}

	/// <summary>
	/// Uses zero-check decoding, like ReadSmallObjectShadows: a missing key means false, and any
	/// non-zero value means true.
	/// </summary>
	public static void ReadSmallObjectCastShadows()
	{
		int smallObjectCastShadows = PlayerPrefs.GetInt("SOCCASTS");
		if (smallObjectCastShadows == 0)
		{
			GlobalData.Instance.Gfx_SmallObject_Cast_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObject_Cast_On = true;
		}
	}

	/// <summary>
	/// Stores the receive flag under "SOCRECS". Note the plural field name
	/// Gfx_SmallObjects_Receive_On, which differs from the two cast-related fields.
	/// </summary>
	public static void WriteSmallObjectReceiveShadows()
	{
		PlayerPrefs.SetInt("SOCRECS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObjects_Receive_On));
	}

	/// <summary>
	/// Uses the same zero-check decoding. The receive flag defaults to off when the key is missing.
	/// </summary>
	public static void ReadSmallObjectReceiveShadows()
	{
		int smallObjectReceiveShadows = PlayerPrefs.GetInt("SOCRECS");
		if (smallObjectReceiveShadows == 0)
		{
			GlobalData.Instance.Gfx_SmallObjects_Receive_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObjects_Receive_On = true;
		}
	}

	/// <summary>
	/// Stores the distance as an int, so a fractional distance cannot be saved here.
	/// </summary>
	public static void WriteLightmapShadowDistance()
	{
		PlayerPrefs.SetInt("LIGHTMAPSHADOWDIST", GlobalData.Instance.LightMapShadowDistance);
	}

	/// <summary>
	/// Zero-check fallback: a missing key or a stored 0 both give 30. Any other int, including a
	/// negative one, is passed through unchanged.
	/// </summary>
	public static void ReadLightmapShadowDistance()
	{
		int lightMapShadowDistance = PlayerPrefs.GetInt("LIGHTMAPSHADOWDIST");
		if (lightMapShadowDistance == 0)
		{
			GlobalData.Instance.LightMapShadowDistance = 30;
		}
		else
		{
			GlobalData.Instance.LightMapShadowDistance = lightMapShadowDistance;
		}
	}

	/// <summary>
	/// Stores the object clipping distance as an int under "OBJECTCLIPPINGDIST".
	/// </summary>
	public static void WriteObjectClippingDistance()
	{
		PlayerPrefs.SetInt("OBJECTCLIPPINGDIST", GlobalData.Instance.ObjectClippingDistance);
	}

	/// <summary>
	/// Falls back to 50 when the stored value is 0 or absent. Otherwise it uses the stored int as
	/// it is.
	/// </summary>
	public static void ReadObjectClippingDistance()
	{
		int objectClippingDistance = PlayerPrefs.GetInt("OBJECTCLIPPINGDIST");
		if (objectClippingDistance == 0)
		{
			GlobalData.Instance.ObjectClippingDistance = 50;
		}
		else
		{
			GlobalData.Instance.ObjectClippingDistance = objectClippingDistance;
		}
	}

	/// <summary>
	/// Stores the terrain clipping distance as an int under "TERRAINCLIPPINGDIST".
	/// </summary>
	public static void WriteTerrainClippingDistance()
	{
		PlayerPrefs.SetInt("TERRAINCLIPPINGDIST", GlobalData.Instance.TerrainClippingDistance);
	}

	/// <summary>
	/// Falls back to 140 when the stored value is 0 or absent, following the same rule as the other
	/// distance settings.
	/// </summary>
	public static void ReadTerrainClippingDistance()
	{
		int terrainClippingDistance = PlayerPrefs.GetInt("TERRAINCLIPPINGDIST");
		if (terrainClippingDistance == 0)
		{
			GlobalData.Instance.TerrainClippingDistance = 140;
		}
		else
		{
			GlobalData.Instance.TerrainClippingDistance = terrainClippingDistance;
		}
	}

	/// <summary>
	/// Stores the overall quality setting as an int under "OVERALLQUALITYSETTING".
	/// </summary>
	public static void WriteOverallQualitySetting()
	{
		PlayerPrefs.SetInt("OVERALLQUALITYSETTING", GlobalData.Instance.OverallQualitySetting);
	}

	/// <summary>
	/// A quality value of 0 can never survive a round trip. Writing 0 and reading it back gives 3,
	/// the same as a first run.
	/// </summary>
	public static void ReadOverallQualitySetting()
	{
		int overallQualitySetting = PlayerPrefs.GetInt("OVERALLQUALITYSETTING");
		if (overallQualitySetting == 0)
		{
			GlobalData.Instance.OverallQualitySetting = 3;
		}
		else
		{
			GlobalData.Instance.OverallQualitySetting = overallQualitySetting;
		}
	}

	/// <summary>
	/// Stores the sound effects flag as 1 or 0 under "SOUNDFX".
	/// </summary>
	public static void WriteSoundFX()
	{
		PlayerPrefs.SetInt("SOUNDFX", Convert.ToInt32(GlobalData.Instance.SoundSFXOn));
	}

	/// <summary>
	/// HasKey pattern: sound effects start on when the key is missing, but a saved 0 keeps them
	/// off.
	/// </summary>
	public static void ReadSoundFX()
	{
		if (PlayerPrefs.HasKey("SOUNDFX"))
		{
			int soundFX = PlayerPrefs.GetInt("SOUNDFX");
			if (soundFX == 0)
			{
				GlobalData.Instance.SoundSFXOn = false;
			}
			else
			{
				GlobalData.Instance.SoundSFXOn = true;
			}
		}
		else
		{
			GlobalData.Instance.SoundSFXOn = true;
		}
	}

	/// <summary>
	/// Stores the music flag as 1 or 0 under "MUSIC".
	/// </summary>
	public static void WriteMusic()
	{
		PlayerPrefs.SetInt("MUSIC", Convert.ToInt32(GlobalData.Instance.MusicOn));
	}

	/// <summary>
	/// Works the same way as ReadSoundFX: music defaults to on only when "MUSIC" has never been
	/// written.
	/// </summary>
	public static void ReadMusic()
	{
		if (PlayerPrefs.HasKey("MUSIC"))
		{
			int music = PlayerPrefs.GetInt("MUSIC");
			if (music == 0)
			{
				GlobalData.Instance.MusicOn = false;
			}
			else
			{
				GlobalData.Instance.MusicOn = true;
			}
		}
		else
		{
			GlobalData.Instance.MusicOn = true;
		}
	}

	/// <summary>
	/// Stores the language as its integer index. ReadLanguage casts that index back to the Language
	/// enum.
	/// </summary>
	public static void WriteLanguage()
	{
		PlayerPrefs.SetInt("LanguageIndex", GlobalData.Instance.LanguageIndex);
	}

	/// <summary>
	/// Picks a language by checking three sources in order: the saved index, then the operating
	/// system language, then English. In every case it also updates GlobalData.Language to match
	/// the index.
	/// </summary>
	public static void ReadLanguage()
	{
		// The value is fetched before HasKey is checked, but it is only used in the branch where
		// the key exists.
		int languageIndex = PlayerPrefs.GetInt("LanguageIndex");
		// Only a missing key triggers detection, so a saved index of 0 is kept, unlike the
		// zero-check settings.
		if (!PlayerPrefs.HasKey("LanguageIndex"))
		{
			// Application.systemLanguage is Unity's SystemLanguage enum. ToString gives its member
			// name, which is then compared as plain text.
			string text = Application.systemLanguage.ToString();
			// Matching is by exact enum name. For example, "French" maps to Language.FRENCH, and
			// "German" maps to Language.GERMAN.
			if (text.Equals("French"))
			{
				GlobalData.Instance.LanguageIndex = (int)Language.FRENCH;
			}
			else if (text.Equals("German"))
			{
				GlobalData.Instance.LanguageIndex = (int)Language.GERMAN;
			}
			else
			{
				// Any other system language, including Unknown, falls back to English.
				GlobalData.Instance.LanguageIndex = (int)Language.ENGLISH;
			}
		}
		else
		{
			GlobalData.Instance.LanguageIndex = languageIndex;
		}
		// Runs on both branches, so Language and LanguageIndex always agree after a read. A stored
		// index outside the enum's range is cast without any check.
		GlobalData.Instance.Language = (Language)GlobalData.Instance.LanguageIndex;
	}

	/// <summary>
	/// Stores the narration flag as 1 or 0 under "NARRATION".
	/// </summary>
	public static void WriteNarration()
	{
		PlayerPrefs.SetInt("NARRATION", Convert.ToInt32(GlobalData.Instance.NarrationOn));
	}

	/// <summary>
	/// No HasKey check is made, so narration defaults to off on first run. This differs from
	/// subtitles, which default to on.
	/// </summary>
	public static void ReadNarration()
	{
		int narration = PlayerPrefs.GetInt("NARRATION");
		if (narration == 0)
		{
			GlobalData.Instance.NarrationOn = false;
		}
		else
		{
			GlobalData.Instance.NarrationOn = true;
		}
	}

	/// <summary>
	/// Stores the subtitles flag as 1 or 0 under "SUBTITLES".
	/// </summary>
	public static void WriteSubtitles()
	{
		PlayerPrefs.SetInt("SUBTITLES", Convert.ToInt32(GlobalData.Instance.SubTitlesOn));
	}

	/// <summary>
	/// HasKey pattern: subtitles start on when the key is missing, and a saved 0 keeps them off.
	/// </summary>
	public static void ReadSubtitles()
	{
		if (PlayerPrefs.HasKey("SUBTITLES"))
		{
			int subtitles = PlayerPrefs.GetInt("SUBTITLES");
			if (subtitles == 0)
			{
				GlobalData.Instance.SubTitlesOn = false;
			}
			else
			{
				GlobalData.Instance.SubTitlesOn = true;
			}
		}
		else
		{
			// First-run default for subtitles is true.
			GlobalData.Instance.SubTitlesOn = true;
		}
	}

	/// <summary>
	/// Saves the binding as the underlying int value of Unity's KeyCode enum.
	/// </summary>
	public static void WriteKey_Forward()
	{
		PlayerPrefs.SetInt("ForwardKey", (int)GlobalData.Instance.Key_Forward);
	}

	/// <summary>
	/// Restores a key binding. In Unity, KeyCode.None is 0, so an unbound key and a missing key
	/// both come back as W.
	/// </summary>
	public static void ReadKey_Forward()
	{
		int forwardKey = PlayerPrefs.GetInt("ForwardKey");
		if (forwardKey == 0)
		{
			GlobalData.Instance.Key_Forward = KeyCode.W;
		}
		else
		{
			// The stored int is cast straight back to KeyCode without checking that it names a
			// defined key.
			GlobalData.Instance.Key_Forward = (KeyCode)forwardKey;
		}
	}

	/// <summary>
	/// Stores the backward-movement key from the field Key_Back under "BackwardsKey".
	/// </summary>
	public static void WriteKey_Backwards()
	{
		PlayerPrefs.SetInt("BackwardsKey", (int)GlobalData.Instance.Key_Back);
	}

	/// <summary>
	/// Uses the zero-check rule: a missing key or KeyCode.None restores S. Any other value is cast
	/// back to KeyCode.
	/// </summary>
	public static void ReadKey_Backwards()
	{
		int backwardsKey = PlayerPrefs.GetInt("BackwardsKey");
		if (backwardsKey == 0)
		{
			GlobalData.Instance.Key_Back = KeyCode.S;
		}
		else
		{
			GlobalData.Instance.Key_Back = (KeyCode)backwardsKey;
		}
	}

	/// <summary>
	/// Stores the strafe-left binding as its KeyCode int under "StrafeLeftKey".
	/// </summary>
	public static void WriteKey_StrafeLeft()
	{
		PlayerPrefs.SetInt("StrafeLeftKey", (int)GlobalData.Instance.Key_Strafe_Left);
	}

	/// <summary>
	/// Defaults to A when the stored value is 0. As with the other bindings, the key can never be
	/// saved as None.
	/// </summary>
	public static void ReadKey_StrafeLeft()
	{
		int strafeLeftKey = PlayerPrefs.GetInt("StrafeLeftKey");
		if (strafeLeftKey == 0)
		{
			GlobalData.Instance.Key_Strafe_Left = KeyCode.A;
		}
		else
		{
			GlobalData.Instance.Key_Strafe_Left = (KeyCode)strafeLeftKey;
		}
	}

	/// <summary>
	/// Stores the strafe-right binding as its KeyCode int under "StrafeRightKey".
	/// </summary>
	public static void WriteKey_StrafeRight()
	{
		PlayerPrefs.SetInt("StrafeRightKey", (int)GlobalData.Instance.Key_Strafe_Right);
	}

	/// <summary>
	/// Defaults to D when the stored value is 0 or the key is missing.
	/// </summary>
	public static void ReadKey_StrafeRight()
	{
		int strafeRightKey = PlayerPrefs.GetInt("StrafeRightKey");
		if (strafeRightKey == 0)
		{
			GlobalData.Instance.Key_Strafe_Right = KeyCode.D;
		}
		else
		{
			GlobalData.Instance.Key_Strafe_Right = (KeyCode)strafeRightKey;
		}
	}

	/// <summary>
	/// Stores the compass binding as its KeyCode int under "CompassKey".
	/// </summary>
	public static void WriteKey_Compass()
	{
		PlayerPrefs.SetInt("CompassKey", (int)GlobalData.Instance.Key_Compass);
	}

	/// <summary>
	/// Defaults to Q when the stored value is 0 or the key is missing.
	/// </summary>
	public static void ReadKey_Compass()
	{
		int compassKey = PlayerPrefs.GetInt("CompassKey");
		if (compassKey == 0)
		{
			GlobalData.Instance.Key_Compass = KeyCode.Q;
		}
		else
		{
			GlobalData.Instance.Key_Compass = (KeyCode)compassKey;
		}
	}

	/// <summary>
	/// Stores the object information binding as its KeyCode int under "ObjectInformationKey".
	/// </summary>
	public static void WriteKey_ObjectInformation()
	{
		PlayerPrefs.SetInt("ObjectInformationKey", (int)GlobalData.Instance.Key_ObjectInformation);
	}

	/// <summary>
	/// Defaults to E when the stored value is 0 or the key is missing.
	/// </summary>
	public static void ReadKey_ObjectInformation()
	{
		int objectInformationKey = PlayerPrefs.GetInt("ObjectInformationKey");
		if (objectInformationKey == 0)
		{
			GlobalData.Instance.Key_ObjectInformation = KeyCode.E;
		}
		else
		{
			GlobalData.Instance.Key_ObjectInformation = (KeyCode)objectInformationKey;
		}
	}

	/// <summary>
	/// Stores the inventory binding as its KeyCode int under "InventoryKey".
	/// </summary>
	public static void WriteKey_Inventory()
	{
		PlayerPrefs.SetInt("InventoryKey", (int)GlobalData.Instance.Key_Inventory);
	}

	public static void ReadKey_Inventory()
	{
		int inventoryKey = PlayerPrefs.GetInt("InventoryKey");
		if (inventoryKey == 0)
		{
			GlobalData.Instance.Key_Inventory = KeyCode.I;
		}
		else
		{
			GlobalData.Instance.Key_Inventory = (KeyCode)inventoryKey;
		}
	}

	/// <summary>
	/// Stores the inventory-left binding as its KeyCode int under "InventoryLeftKey".
	/// </summary>
	public static void WriteKey_Inventory_Left()
	{
		PlayerPrefs.SetInt("InventoryLeftKey", (int)GlobalData.Instance.Key_Inventory_Left);
	}

	/// <summary>
	/// Defaults to Z when the stored value is 0 or the key is missing.
	/// </summary>
	public static void ReadKey_Inventory_Left()
	{
		int inventoryLeftKey = PlayerPrefs.GetInt("InventoryLeftKey");
		if (inventoryLeftKey == 0)
		{
			GlobalData.Instance.Key_Inventory_Left = KeyCode.Z;
		}
		else
		{
			GlobalData.Instance.Key_Inventory_Left = (KeyCode)inventoryLeftKey;
		}
	}

	/// <summary>
	/// Stores the inventory-right binding as its KeyCode int under "InventoryRightKey".
	/// </summary>
	public static void WriteKey_Inventory_Right()
	{
		PlayerPrefs.SetInt("InventoryRightKey", (int)GlobalData.Instance.Key_Inventory_Right);
	}

	/// <summary>
	/// Defaults to X when the stored value is 0 or the key is missing.
	/// </summary>
	public static void ReadKey_Inventory_Right()
	{
		int inventoryRightKey = PlayerPrefs.GetInt("InventoryRightKey");
		if (inventoryRightKey == 0)
		{
			GlobalData.Instance.Key_Inventory_Right = KeyCode.X;
		}
		else
		{
			GlobalData.Instance.Key_Inventory_Right = (KeyCode)inventoryRightKey;
		}
	}

	/// <summary>
	/// Stores the journal binding as its KeyCode int under "JournalKey".
	/// </summary>
	public static void WriteKey_Journal()
	{
		PlayerPrefs.SetInt("JournalKey", (int)GlobalData.Instance.Key_Journal);
	}

	/// <summary>
	/// Defaults to J when the stored value is 0 or the key is missing. None of the binding readers
	/// checks whether two actions share the same key.
	/// </summary>
	public static void ReadKey_Journal()
	{
		int journalKey = PlayerPrefs.GetInt("JournalKey");
		if (journalKey == 0)
		{
			GlobalData.Instance.Key_Journal = KeyCode.J;
		}
		else
		{
			GlobalData.Instance.Key_Journal = (KeyCode)journalKey;
		}
	}

	/// <summary>
	/// Writes two flags for each of checkpoints 1 to 16: one under "CheckPointN_Available" and one
	/// under "CheckPointN_Saved". That makes 32 keys, all stored as 1 or 0.
	/// </summary>
	public static void WriteCheckPointsAvailable()
	{
		// The key names are built by hand for each checkpoint. Adding a checkpoint means adding a
		// matching pair of lines here and a pair of blocks in ReadCheckPointsAvailable.
		PlayerPrefs.SetInt("CheckPoint1_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint1_Available));
		PlayerPrefs.SetInt("CheckPoint1_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint1_Saved));
		PlayerPrefs.SetInt("CheckPoint2_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint2_Available));
		PlayerPrefs.SetInt("CheckPoint2_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint2_Saved));
		PlayerPrefs.SetInt("CheckPoint3_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint3_Available));
		PlayerPrefs.SetInt("CheckPoint3_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint3_Saved));
		PlayerPrefs.SetInt("CheckPoint4_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint4_Available));
		PlayerPrefs.SetInt("CheckPoint4_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint4_Saved));
		PlayerPrefs.SetInt("CheckPoint5_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint5_Available));
		PlayerPrefs.SetInt("CheckPoint5_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint5_Saved));
		PlayerPrefs.SetInt("CheckPoint6_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint6_Available));
		PlayerPrefs.SetInt("CheckPoint6_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint6_Saved));
		PlayerPrefs.SetInt("CheckPoint7_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint7_Available));
		PlayerPrefs.SetInt("CheckPoint7_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint7_Saved));
		PlayerPrefs.SetInt("CheckPoint8_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint8_Available));
		PlayerPrefs.SetInt("CheckPoint8_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint8_Saved));
		PlayerPrefs.SetInt("CheckPoint9_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint9_Available));
		PlayerPrefs.SetInt("CheckPoint9_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint9_Saved));
		PlayerPrefs.SetInt("CheckPoint10_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint10_Available));
		PlayerPrefs.SetInt("CheckPoint10_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint10_Saved));
		PlayerPrefs.SetInt("CheckPoint11_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint11_Available));
		PlayerPrefs.SetInt("CheckPoint11_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint11_Saved));
		PlayerPrefs.SetInt("CheckPoint12_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint12_Available));
		PlayerPrefs.SetInt("CheckPoint12_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint12_Saved));
		PlayerPrefs.SetInt("CheckPoint13_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint13_Available));
		PlayerPrefs.SetInt("CheckPoint13_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint13_Saved));
		PlayerPrefs.SetInt("CheckPoint14_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint14_Available));
		PlayerPrefs.SetInt("CheckPoint14_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint14_Saved));
		PlayerPrefs.SetInt("CheckPoint15_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint15_Available));
		PlayerPrefs.SetInt("CheckPoint15_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint15_Saved));
		PlayerPrefs.SetInt("CheckPoint16_Available", Convert.ToInt32(GlobalData.Instance.CheckPoint16_Available));
		PlayerPrefs.SetInt("CheckPoint16_Saved", Convert.ToInt32(GlobalData.Instance.CheckPoint16_Saved));
	}

	/// <summary>
	/// Restores all 32 checkpoint flags, one fixed block per flag, in the same order as the writer.
	/// </summary>
	public static void ReadCheckPointsAvailable()
	{
		// HasKey guards each flag separately, so a partly written save restores what exists and
		// sets every other flag to false.
		if (PlayerPrefs.HasKey("CheckPoint1_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint1_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint1_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint1_Available = true;
			}
		}
		else
		{
			// A missing Available key means the checkpoint is not available.
			GlobalData.Instance.CheckPoint1_Available = false;
		}
		// The Saved flag is read independently of Available, so a checkpoint can come back saved
		// but not available, if that is what was stored.
		if (PlayerPrefs.HasKey("CheckPoint1_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint1_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint1_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint1_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint1_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint2_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint2_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint2_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint2_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint2_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint2_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint2_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint2_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint2_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint2_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint3_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint3_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint3_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint3_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint3_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint3_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint3_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint3_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint3_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint3_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint4_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint4_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint4_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint4_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint4_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint4_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint4_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint4_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint4_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint4_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint5_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint5_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint5_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint5_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint5_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint5_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint5_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint5_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint5_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint5_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint6_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint6_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint6_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint6_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint6_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint6_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint6_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint6_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint6_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint6_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint7_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint7_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint7_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint7_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint7_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint7_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint7_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint7_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint7_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint7_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint8_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint8_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint8_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint8_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint8_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint8_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint8_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint8_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint8_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint8_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint9_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint9_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint9_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint9_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint9_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint9_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint9_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint9_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint9_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint9_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint10_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint10_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint10_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint10_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint10_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint10_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint10_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint10_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint10_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint10_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint11_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint11_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint11_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint11_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint11_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint11_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint11_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint11_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint11_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint11_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint12_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint12_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint12_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint12_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint12_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint12_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint12_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint12_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint12_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint12_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint13_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint13_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint13_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint13_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint13_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint13_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint13_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint13_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint13_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint13_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint14_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint14_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint14_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint14_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint14_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint14_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint14_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint14_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint14_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint14_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint15_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint15_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint15_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint15_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint15_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint15_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint15_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint15_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint15_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint15_Saved = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint16_Available"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint16_Available");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint16_Available = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint16_Available = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint16_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint16_Saved"))
		{
			int stored = PlayerPrefs.GetInt("CheckPoint16_Saved");
			if (stored == 0)
			{
				GlobalData.Instance.CheckPoint16_Saved = false;
			}
			else
			{
				GlobalData.Instance.CheckPoint16_Saved = true;
			}
		}
		else
		{
			GlobalData.Instance.CheckPoint16_Saved = false;
		}
	}

	/// <summary>
	/// Stores the lifetime step count from StatisticsData under "FootStepsTaken".
	/// </summary>
	public static void WriteFootstepsTaken()
	{
		PlayerPrefs.SetInt("FootStepsTaken", StatisticsData.Instance.FootStepsTaken);
	}

	/// <summary>
	/// Copies the stored count with no fallback. A missing key gives GetInt's 0, which is also the
	/// natural starting count.
	/// </summary>
	public static void ReadFootstepsTaken()
	{
		int footstepsTaken = PlayerPrefs.GetInt("FootStepsTaken");
		StatisticsData.Instance.FootStepsTaken = footstepsTaken;
	}

	/// <summary>
	/// Adds this session's seconds to the stored total, rather than overwriting it, then clears the
	/// session counter.
	/// </summary>
	public static void WriteTimePlayingSeconds()
	{
		// The session-only counter, read once so that the same amount is added to both the stored
		// total and the in-memory total.
		int timePlayingSeconds_Local = StatisticsData.Instance.TimePlayingSeconds_Local;
		// Reads the previous total first. A missing key gives 0, so the first save stores just the
		// session time.
		int savedTimePlayingSeconds = PlayerPrefs.GetInt("TimePlayingSeconds1");
		// Example: a stored total of 100 and a session count of 30 save 130. The int sum is not
		// guarded against overflow.
		PlayerPrefs.SetInt("TimePlayingSeconds1", timePlayingSeconds_Local + savedTimePlayingSeconds);
		// Keeps the in-memory total in step with the stored one, assuming TimePlayingSeconds was
		// loaded from this key by ReadTimePlayingSeconds.
		StatisticsData.Instance.TimePlayingSeconds += timePlayingSeconds_Local;
		// Resetting the counter makes a repeat call add 0. This is why SaveQuitData can run more
		// than once without counting time twice.
		StatisticsData.Instance.TimePlayingSeconds_Local = 0;
	}

	/// <summary>
	/// Loads the accumulated total. It does not touch the session counter, which keeps counting
	/// separately until WriteTimePlayingSeconds folds it in.
	/// </summary>
	public static void ReadTimePlayingSeconds()
	{
		int timePlayingSeconds = PlayerPrefs.GetInt("TimePlayingSeconds1");
		// Both branches end with the stored value, since 0 maps to 0, so a missing key simply
		// starts the total at zero.
		if (timePlayingSeconds == 0)
		{
			StatisticsData.Instance.TimePlayingSeconds = 0;
		}
		else
		{
			StatisticsData.Instance.TimePlayingSeconds = timePlayingSeconds;
		}
	}

	/// <summary>
	/// Stores distance walked as a float, so partial kilometres such as 0.75 are kept.
	/// </summary>
	public static void WriteKMWalked()
	{
		PlayerPrefs.SetFloat("KMWalked", StatisticsData.Instance.KMsWalked);
	}

	/// <summary>
	/// Loads the float total. A missing key gives 0f, which the zero branch assigns unchanged.
	/// </summary>
	public static void ReadKMWalked()
	{
		float kmWalked = PlayerPrefs.GetFloat("KMWalked");
		if (kmWalked == 0f)
		{
			StatisticsData.Instance.KMsWalked = 0f;
		}
		else
		{
			StatisticsData.Instance.KMsWalked = kmWalked;
		}
	}

	/// <summary>
	/// Stores the examined-object count as an int under "ObjectsExamined".
	/// </summary>
	public static void WriteObjectsExamined()
	{
		PlayerPrefs.SetInt("ObjectsExamined", StatisticsData.Instance.ObjectsExamined);
	}

	/// <summary>
	/// Loads the count. As with the other statistics, 0 and a missing key both start at zero.
	/// </summary>
	public static void ReadObjectsExamined()
	{
		int objectsExamined = PlayerPrefs.GetInt("ObjectsExamined");
		if (objectsExamined == 0)
		{
			StatisticsData.Instance.ObjectsExamined = 0;
		}
		else
		{
			StatisticsData.Instance.ObjectsExamined = objectsExamined;
		}
	}

	/// <summary>
	/// Writes the achievement total, every achievement flag, and two progress counters under keys
	/// named after the AchievementData fields.
	/// </summary>
	public static void WriteAchievementsFound()
	{
		// The total is saved as stored in AchievementData. This method does not recompute it from
		// the flags below.
		PlayerPrefs.SetInt("AchievementsFound", AchievementData.Instance.ACHIEVEMENTS_FOUND);
		PlayerPrefs.SetInt("OLD_HERMITS_SHACK", Convert.ToInt32(AchievementData.Instance.OLD_HERMITS_SHACK));
		PlayerPrefs.SetInt("WALKING_STICK", Convert.ToInt32(AchievementData.Instance.WALKING_STICK));
		PlayerPrefs.SetInt("WALKED1KM", Convert.ToInt32(AchievementData.Instance.WALKED1KM));
		PlayerPrefs.SetInt("WALKED10KM", Convert.ToInt32(AchievementData.Instance.WALKED10KM));
		PlayerPrefs.SetInt("WALKED_ON_4_BEACHES", Convert.ToInt32(AchievementData.Instance.WALKED_ON_4_BEACHES));
		// This counter is also written by WriteHowManyBeachesWalkedOn under the differently cased
		// key "HowManyBeachesWalkedOn". SaveQuitData calls both methods, so both keys hold the
		// same number.
		PlayerPrefs.SetInt("HOW_MANY_BEACHES_WALKED_ON", AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON);
		PlayerPrefs.SetInt("WALKED_BEACH_1", Convert.ToInt32(AchievementData.Instance.WALKED_BEACH_1));
		PlayerPrefs.SetInt("WALKED_BEACH_2", Convert.ToInt32(AchievementData.Instance.WALKED_BEACH_2));
		PlayerPrefs.SetInt("WALKED_BEACH_3", Convert.ToInt32(AchievementData.Instance.WALKED_BEACH_3));
		PlayerPrefs.SetInt("WALKED_BEACH_4", Convert.ToInt32(AchievementData.Instance.WALKED_BEACH_4));
		PlayerPrefs.SetInt("STARTED_GENERATOR", Convert.ToInt32(AchievementData.Instance.STARTED_GENERATOR));
		PlayerPrefs.SetInt("FLASHING_LIGHTS", Convert.ToInt32(AchievementData.Instance.FLASHING_LIGHTS));
		PlayerPrefs.SetInt("SWEET_MUSIC", Convert.ToInt32(AchievementData.Instance.SWEET_MUSIC));
		PlayerPrefs.SetInt("MCLAUGHLINS_GRAVES", Convert.ToInt32(AchievementData.Instance.MCLAUGHLINS_GRAVES));
		PlayerPrefs.SetInt("SECRETS", Convert.ToInt32(AchievementData.Instance.SECRETS));
		PlayerPrefs.SetInt("STBRIDGETS_CROSSES", Convert.ToInt32(AchievementData.Instance.STBRIDGETS_CROSSES));
		PlayerPrefs.SetInt("HEATFAN", Convert.ToInt32(AchievementData.Instance.HEATFAN));
		PlayerPrefs.SetInt("FOUND_4_SPINNERS", Convert.ToInt32(AchievementData.Instance.FOUND_4_SPINNERS));
		// This is the only place the spinner count is saved. WriteSpinnersFound stores just the
		// four individual flags.
		PlayerPrefs.SetInt("HOW_MANY_SPINNERS_FOUND", AchievementData.Instance.HOW_MANY_SPINNERS_FOUND);
		PlayerPrefs.SetInt("LOOKED_AT_25_OBJECTS", Convert.ToInt32(AchievementData.Instance.LOOKED_AT_25_OBJECTS));
		PlayerPrefs.SetInt("LOOKED_AT_100_OBJECTS", Convert.ToInt32(AchievementData.Instance.LOOKED_AT_100_OBJECTS));
		PlayerPrefs.SetInt("LOWERED_BRIDGE", Convert.ToInt32(AchievementData.Instance.LOWERED_BRIDGE));
		PlayerPrefs.SetInt("TEENAGER", Convert.ToInt32(AchievementData.Instance.TEENAGER));
		PlayerPrefs.SetInt("ADULT", Convert.ToInt32(AchievementData.Instance.ADULT));
		PlayerPrefs.SetInt("OLD_TIMER", Convert.ToInt32(AchievementData.Instance.OLD_TIMER));
		PlayerPrefs.SetInt("SO_MANY_GATES", Convert.ToInt32(AchievementData.Instance.SO_MANY_GATES));
	}

	/// <summary>
	/// Restores every achievement field with no HasKey checks. Any key never written reads as 0,
	/// which gives false for flags and zero for counters.
	/// </summary>
	public static void ReadAchievementsFound()
	{
		// The total is assigned directly, without any default substitution.
		int achievementsFound = PlayerPrefs.GetInt("AchievementsFound");
		AchievementData.Instance.ACHIEVEMENTS_FOUND = achievementsFound;
		int oldHermitsShack = PlayerPrefs.GetInt("OLD_HERMITS_SHACK");
		// Flags use a "!= 0" test, so any non-zero stored value unlocks the achievement, matching
		// the 1 or 0 written by WriteAchievementsFound.
		AchievementData.Instance.OLD_HERMITS_SHACK = (oldHermitsShack != 0);
		int walkingStick = PlayerPrefs.GetInt("WALKING_STICK");
		AchievementData.Instance.WALKING_STICK = (walkingStick != 0);
		int walked1Km = PlayerPrefs.GetInt("WALKED1KM");
		AchievementData.Instance.WALKED1KM = (walked1Km != 0);
		int walked10Km = PlayerPrefs.GetInt("WALKED10KM");
		AchievementData.Instance.WALKED10KM = (walked10Km != 0);
		int walkedOn4Beaches = PlayerPrefs.GetInt("WALKED_ON_4_BEACHES");
		AchievementData.Instance.WALKED_ON_4_BEACHES = (walkedOn4Beaches != 0);
		// The count restored here can be overwritten by ReadHowManyBeachesWalkedOn, which reads
		// the other key. Whichever of the two runs later sets the final value.
		int howManyBeachesWalkedOn = PlayerPrefs.GetInt("HOW_MANY_BEACHES_WALKED_ON");
		AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = howManyBeachesWalkedOn;
		int walkedBeach1 = PlayerPrefs.GetInt("WALKED_BEACH_1");
		AchievementData.Instance.WALKED_BEACH_1 = (walkedBeach1 != 0);
		int walkedBeach2 = PlayerPrefs.GetInt("WALKED_BEACH_2");
		AchievementData.Instance.WALKED_BEACH_2 = (walkedBeach2 != 0);
		int walkedBeach3 = PlayerPrefs.GetInt("WALKED_BEACH_3");
		AchievementData.Instance.WALKED_BEACH_3 = (walkedBeach3 != 0);
		int walkedBeach4 = PlayerPrefs.GetInt("WALKED_BEACH_4");
		AchievementData.Instance.WALKED_BEACH_4 = (walkedBeach4 != 0);
		int startedGenerator = PlayerPrefs.GetInt("STARTED_GENERATOR");
		AchievementData.Instance.STARTED_GENERATOR = (startedGenerator != 0);
		int flashingLights = PlayerPrefs.GetInt("FLASHING_LIGHTS");
		AchievementData.Instance.FLASHING_LIGHTS = (flashingLights != 0);
		int sweetMusic = PlayerPrefs.GetInt("SWEET_MUSIC");
		AchievementData.Instance.SWEET_MUSIC = (sweetMusic != 0);
		int mclaughlinsGraves = PlayerPrefs.GetInt("MCLAUGHLINS_GRAVES");
		AchievementData.Instance.MCLAUGHLINS_GRAVES = (mclaughlinsGraves != 0);
		// These three flags are decoded inline with the same "!= 0" rule, without a local
		// variable.
		AchievementData.Instance.SECRETS = (PlayerPrefs.GetInt("SECRETS") != 0);
		AchievementData.Instance.STBRIDGETS_CROSSES = (PlayerPrefs.GetInt("STBRIDGETS_CROSSES") != 0);
		AchievementData.Instance.HEATFAN = (PlayerPrefs.GetInt("HEATFAN") != 0);
		int found4Spinners = PlayerPrefs.GetInt("FOUND_4_SPINNERS");
		AchievementData.Instance.FOUND_4_SPINNERS = (found4Spinners != 0);
		// The spinner counter comes back here and nowhere else. ReadSpinnersFound restores only
		// the individual SPINNERn_FOUND flags.
		int howManySpinnersFound = PlayerPrefs.GetInt("HOW_MANY_SPINNERS_FOUND");
		AchievementData.Instance.HOW_MANY_SPINNERS_FOUND = howManySpinnersFound;
		int lookedAt25Objects = PlayerPrefs.GetInt("LOOKED_AT_25_OBJECTS");
		AchievementData.Instance.LOOKED_AT_25_OBJECTS = (lookedAt25Objects != 0);
		int lookedAt100Objects = PlayerPrefs.GetInt("LOOKED_AT_100_OBJECTS");
		AchievementData.Instance.LOOKED_AT_100_OBJECTS = (lookedAt100Objects != 0);
		int loweredBridge = PlayerPrefs.GetInt("LOWERED_BRIDGE");
		AchievementData.Instance.LOWERED_BRIDGE = (loweredBridge != 0);
		int teenager = PlayerPrefs.GetInt("TEENAGER");
		AchievementData.Instance.TEENAGER = (teenager != 0);
		int adult = PlayerPrefs.GetInt("ADULT");
		AchievementData.Instance.ADULT = (adult != 0);
		int oldTimer = PlayerPrefs.GetInt("OLD_TIMER");
		AchievementData.Instance.OLD_TIMER = (oldTimer != 0);
		int soManyGates = PlayerPrefs.GetInt("SO_MANY_GATES");
		AchievementData.Instance.SO_MANY_GATES = (soManyGates != 0);
	}

	/// <summary>
	/// Writes the beach counter under "HowManyBeachesWalkedOn". This key is separate from the
	/// "HOW_MANY_BEACHES_WALKED_ON" key used by WriteAchievementsFound.
	/// </summary>
	public static void WriteHowManyBeachesWalkedOn()
	{
		PlayerPrefs.SetInt("HowManyBeachesWalkedOn", AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON);
	}

	/// <summary>
	/// Reads only the "HowManyBeachesWalkedOn" key. The zero branch assigns 0, so both branches end
	/// with the stored value.
	/// </summary>
	public static void ReadHowManyBeachesWalkedOn()
	{
		int howManyBeachesWalkedOn = PlayerPrefs.GetInt("HowManyBeachesWalkedOn");
		if (howManyBeachesWalkedOn == 0)
		{
			AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = howManyBeachesWalkedOn;
		}
	}

	/// <summary>
	/// Saves five grave flags as 1 or 0, plus the grave counter stored as a separate int.
	/// </summary>
	public static void WriteGravesFound()
	{
		PlayerPrefs.SetInt("GRAVE1_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE1_FOUND));
		PlayerPrefs.SetInt("GRAVE2_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE2_FOUND));
		PlayerPrefs.SetInt("GRAVE3_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE3_FOUND));
		PlayerPrefs.SetInt("GRAVE4_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE4_FOUND));
		PlayerPrefs.SetInt("GRAVE5_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE5_FOUND));
		// The counter is saved as is. It is not recomputed from the five flags, so the two can
		// disagree if the caller does not keep them in step.
		PlayerPrefs.SetInt("HOW_MANY_GRAVES_FOUND", AchievementData.Instance.HOW_MANY_GRAVES_FOUND);
	}

	/// <summary>
	/// Restores five grave flags using HasKey, where a missing key means not found. It then
	/// restores the counter, where a missing key reads as 0.
	/// </summary>
	public static void ReadGravesFound()
	{
		if (PlayerPrefs.HasKey("GRAVE1_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("GRAVE1_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.GRAVE1_FOUND = false;
			}
			else
			{
				AchievementData.Instance.GRAVE1_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.GRAVE1_FOUND = false;
		}
		if (PlayerPrefs.HasKey("GRAVE2_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("GRAVE2_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.GRAVE2_FOUND = false;
			}
			else
			{
				AchievementData.Instance.GRAVE2_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.GRAVE2_FOUND = false;
		}
		if (PlayerPrefs.HasKey("GRAVE3_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("GRAVE3_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.GRAVE3_FOUND = false;
			}
			else
			{
				AchievementData.Instance.GRAVE3_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.GRAVE3_FOUND = false;
		}
		if (PlayerPrefs.HasKey("GRAVE4_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("GRAVE4_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.GRAVE4_FOUND = false;
			}
			else
			{
				AchievementData.Instance.GRAVE4_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.GRAVE4_FOUND = false;
		}
		if (PlayerPrefs.HasKey("GRAVE5_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("GRAVE5_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.GRAVE5_FOUND = false;
			}
			else
			{
				AchievementData.Instance.GRAVE5_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.GRAVE5_FOUND = false;
		}
		// The counter is read independently of the flags. For example, flags 1 and 3 set with a
		// stored counter of 1 come back exactly like that.
		int howManyGravesFound = PlayerPrefs.GetInt("HOW_MANY_GRAVES_FOUND");
		if (howManyGravesFound == 0)
		{
			AchievementData.Instance.HOW_MANY_GRAVES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_GRAVES_FOUND = howManyGravesFound;
		}
	}

	/// <summary>
	/// Saves four gate-piece flags and the piece counter. The flags use keys named after the fields
	/// FOUND_GATES_PIECE1 to FOUND_GATES_PIECE4.
	/// </summary>
	public static void WritePuzzleGatePiecesFound()
	{
		PlayerPrefs.SetInt("FOUND_GATES_PIECE1", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE1));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE2", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE2));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE3", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE3));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE4", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE4));
		PlayerPrefs.SetInt("HOW_MANY_PUZZLE_GATE_PIECES_FOUND", AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND);
	}

	/// <summary>
	/// Uses the same per-flag HasKey decoding as ReadGravesFound, with four flags and then the
	/// counter.
	/// </summary>
	public static void ReadPuzzleGatePiecesFound()
	{
		if (PlayerPrefs.HasKey("FOUND_GATES_PIECE1"))
		{
			int stored = PlayerPrefs.GetInt("FOUND_GATES_PIECE1");
			if (stored == 0)
			{
				AchievementData.Instance.FOUND_GATES_PIECE1 = false;
			}
			else
			{
				AchievementData.Instance.FOUND_GATES_PIECE1 = true;
			}
		}
		else
		{
			AchievementData.Instance.FOUND_GATES_PIECE1 = false;
		}
		if (PlayerPrefs.HasKey("FOUND_GATES_PIECE2"))
		{
			int stored = PlayerPrefs.GetInt("FOUND_GATES_PIECE2");
			if (stored == 0)
			{
				AchievementData.Instance.FOUND_GATES_PIECE2 = false;
			}
			else
			{
				AchievementData.Instance.FOUND_GATES_PIECE2 = true;
			}
		}
		else
		{
			AchievementData.Instance.FOUND_GATES_PIECE2 = false;
		}
		if (PlayerPrefs.HasKey("FOUND_GATES_PIECE3"))
		{
			int stored = PlayerPrefs.GetInt("FOUND_GATES_PIECE3");
			if (stored == 0)
			{
				AchievementData.Instance.FOUND_GATES_PIECE3 = false;
			}
			else
			{
				AchievementData.Instance.FOUND_GATES_PIECE3 = true;
			}
		}
		else
		{
			AchievementData.Instance.FOUND_GATES_PIECE3 = false;
		}
		if (PlayerPrefs.HasKey("FOUND_GATES_PIECE4"))
		{
			int stored = PlayerPrefs.GetInt("FOUND_GATES_PIECE4");
			if (stored == 0)
			{
				AchievementData.Instance.FOUND_GATES_PIECE4 = false;
			}
			else
			{
				AchievementData.Instance.FOUND_GATES_PIECE4 = true;
			}
		}
		else
		{
			AchievementData.Instance.FOUND_GATES_PIECE4 = false;
		}
		// A missing counter key reads as 0. The zero branch keeps it at 0, so no other default
		// exists.
		int howManyPuzzleGatePiecesFound = PlayerPrefs.GetInt("HOW_MANY_PUZZLE_GATE_PIECES_FOUND");
		if (howManyPuzzleGatePiecesFound == 0)
		{
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = howManyPuzzleGatePiecesFound;
		}
	}

	/// <summary>
	/// Writes only the four spinner flags. The spinner counter is saved by WriteAchievementsFound
	/// under "HOW_MANY_SPINNERS_FOUND".
	/// </summary>
	public static void WriteSpinnersFound()
	{
		PlayerPrefs.SetInt("SPINNER1_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER1_FOUND));
		PlayerPrefs.SetInt("SPINNER2_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER2_FOUND));
		PlayerPrefs.SetInt("SPINNER3_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER3_FOUND));
		PlayerPrefs.SetInt("SPINNER4_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER4_FOUND));
	}

	/// <summary>
	/// Restores the four spinner flags. Each missing key gives false, and any non-zero value gives
	/// true.
	/// </summary>
	public static void ReadSpinnersFound()
	{
		if (PlayerPrefs.HasKey("SPINNER1_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("SPINNER1_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.SPINNER1_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SPINNER1_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SPINNER1_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SPINNER2_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("SPINNER2_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.SPINNER2_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SPINNER2_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SPINNER2_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SPINNER3_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("SPINNER3_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.SPINNER3_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SPINNER3_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SPINNER3_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SPINNER4_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("SPINNER4_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.SPINNER4_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SPINNER4_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SPINNER4_FOUND = false;
		}
	}

	/// <summary>
	/// Saves five secret flags and the secret counter. The key names differ from the field names.
	/// </summary>
	public static void WriteSecretsFound()
	{
		// The keys are "SECRET_1" to "SECRET_5", while the fields are SECRET1_FOUND to
		// SECRET5_FOUND. Readers must use the key strings, not the field names.
		PlayerPrefs.SetInt("SECRET_1", Convert.ToInt32(AchievementData.Instance.SECRET1_FOUND));
		PlayerPrefs.SetInt("SECRET_2", Convert.ToInt32(AchievementData.Instance.SECRET2_FOUND));
		PlayerPrefs.SetInt("SECRET_3", Convert.ToInt32(AchievementData.Instance.SECRET3_FOUND));
		PlayerPrefs.SetInt("SECRET_4", Convert.ToInt32(AchievementData.Instance.SECRET4_FOUND));
		PlayerPrefs.SetInt("SECRET_5", Convert.ToInt32(AchievementData.Instance.SECRET5_FOUND));
		PlayerPrefs.SetInt("HOW_MANY_SECRETS_FOUND", AchievementData.Instance.HOW_MANY_SECRETS_FOUND);
	}

	/// <summary>
	/// Restores the five secret flags using the SECRET_n keys, then the counter, using the same
	/// HasKey and zero rules as the graves.
	/// </summary>
	public static void ReadSecretsFound()
	{
		if (PlayerPrefs.HasKey("SECRET_1"))
		{
			int stored = PlayerPrefs.GetInt("SECRET_1");
			if (stored == 0)
			{
				AchievementData.Instance.SECRET1_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SECRET1_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SECRET1_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SECRET_2"))
		{
			int stored = PlayerPrefs.GetInt("SECRET_2");
			if (stored == 0)
			{
				AchievementData.Instance.SECRET2_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SECRET2_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SECRET2_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SECRET_3"))
		{
			int stored = PlayerPrefs.GetInt("SECRET_3");
			if (stored == 0)
			{
				AchievementData.Instance.SECRET3_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SECRET3_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SECRET3_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SECRET_4"))
		{
			int stored = PlayerPrefs.GetInt("SECRET_4");
			if (stored == 0)
			{
				AchievementData.Instance.SECRET4_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SECRET4_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SECRET4_FOUND = false;
		}
		if (PlayerPrefs.HasKey("SECRET_5"))
		{
			int stored = PlayerPrefs.GetInt("SECRET_5");
			if (stored == 0)
			{
				AchievementData.Instance.SECRET5_FOUND = false;
			}
			else
			{
				AchievementData.Instance.SECRET5_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.SECRET5_FOUND = false;
		}
		// Each key is independent, so the counter can be present even when some SECRET_n flags are
		// missing, and the reverse.
		int howManySecretsFound = PlayerPrefs.GetInt("HOW_MANY_SECRETS_FOUND");
		if (howManySecretsFound == 0)
		{
			AchievementData.Instance.HOW_MANY_SECRETS_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_SECRETS_FOUND = howManySecretsFound;
		}
	}

	/// <summary>
	/// Saves 22 cross flags under "BRIDCROSS_1" to "BRIDCROSS_22", plus the cross counter.
	/// </summary>
	public static void WriteStBrigidsCrossesFound()
	{
		// Each key number matches the field number: BRIDCROSS_n stores CROSSn_FOUND, for n from 1
		// to 22.
		PlayerPrefs.SetInt("BRIDCROSS_1", Convert.ToInt32(AchievementData.Instance.CROSS1_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_2", Convert.ToInt32(AchievementData.Instance.CROSS2_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_3", Convert.ToInt32(AchievementData.Instance.CROSS3_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_4", Convert.ToInt32(AchievementData.Instance.CROSS4_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_5", Convert.ToInt32(AchievementData.Instance.CROSS5_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_6", Convert.ToInt32(AchievementData.Instance.CROSS6_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_7", Convert.ToInt32(AchievementData.Instance.CROSS7_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_8", Convert.ToInt32(AchievementData.Instance.CROSS8_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_9", Convert.ToInt32(AchievementData.Instance.CROSS9_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_10", Convert.ToInt32(AchievementData.Instance.CROSS10_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_11", Convert.ToInt32(AchievementData.Instance.CROSS11_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_12", Convert.ToInt32(AchievementData.Instance.CROSS12_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_13", Convert.ToInt32(AchievementData.Instance.CROSS13_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_14", Convert.ToInt32(AchievementData.Instance.CROSS14_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_15", Convert.ToInt32(AchievementData.Instance.CROSS15_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_16", Convert.ToInt32(AchievementData.Instance.CROSS16_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_17", Convert.ToInt32(AchievementData.Instance.CROSS17_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_18", Convert.ToInt32(AchievementData.Instance.CROSS18_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_19", Convert.ToInt32(AchievementData.Instance.CROSS19_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_20", Convert.ToInt32(AchievementData.Instance.CROSS20_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_21", Convert.ToInt32(AchievementData.Instance.CROSS21_FOUND));
		PlayerPrefs.SetInt("BRIDCROSS_22", Convert.ToInt32(AchievementData.Instance.CROSS22_FOUND));
		// The counter is written straight from HOW_MANY_CROSSES_FOUND. It is not counted from the
		// 22 flags above.
		PlayerPrefs.SetInt("HOW_MANY_CROSSES_FOUND", AchievementData.Instance.HOW_MANY_CROSSES_FOUND);
	}

	/// <summary>
	/// Restores all 22 cross flags in order with HasKey, then the counter. Adding a cross means
	/// adding a block here and a line in the writer.
	/// </summary>
	public static void ReadStBrigidsCrossesFound()
	{
		if (PlayerPrefs.HasKey("BRIDCROSS_1"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_1");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS1_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS1_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS1_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_2"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_2");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS2_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS2_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS2_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_3"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_3");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS3_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS3_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS3_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_4"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_4");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS4_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS4_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS4_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_5"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_5");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS5_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS5_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS5_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_6"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_6");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS6_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS6_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS6_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_7"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_7");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS7_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS7_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS7_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_8"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_8");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS8_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS8_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS8_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_9"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_9");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS9_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS9_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS9_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_10"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_10");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS10_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS10_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS10_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_11"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_11");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS11_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS11_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS11_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_12"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_12");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS12_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS12_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS12_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_13"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_13");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS13_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS13_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS13_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_14"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_14");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS14_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS14_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS14_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_15"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_15");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS15_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS15_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS15_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_16"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_16");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS16_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS16_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS16_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_17"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_17");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS17_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS17_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS17_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_18"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_18");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS18_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS18_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS18_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_19"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_19");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS19_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS19_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS19_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_20"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_20");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS20_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS20_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS20_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_21"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_21");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS21_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS21_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS21_FOUND = false;
		}
		if (PlayerPrefs.HasKey("BRIDCROSS_22"))
		{
			int stored = PlayerPrefs.GetInt("BRIDCROSS_22");
			if (stored == 0)
			{
				AchievementData.Instance.CROSS22_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CROSS22_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CROSS22_FOUND = false;
		}
		// A missing key reads as 0, so on a fresh save the counter starts at 0 and every flag
		// starts at false.
		int howManyCrossesFound = PlayerPrefs.GetInt("HOW_MANY_CROSSES_FOUND");
		if (howManyCrossesFound == 0)
		{
			AchievementData.Instance.HOW_MANY_CROSSES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_CROSSES_FOUND = howManyCrossesFound;
		}
	}

	/// <summary>
	/// Saves six candle flags as 1 or 0, plus the candle counter.
	/// </summary>
	public static void WriteCandlesFound()
	{
		PlayerPrefs.SetInt("CANDLE1_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE1_FOUND));
		PlayerPrefs.SetInt("CANDLE2_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE2_FOUND));
		PlayerPrefs.SetInt("CANDLE3_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE3_FOUND));
		PlayerPrefs.SetInt("CANDLE4_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE4_FOUND));
		PlayerPrefs.SetInt("CANDLE5_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE5_FOUND));
		PlayerPrefs.SetInt("CANDLE6_FOUND", Convert.ToInt32(AchievementData.Instance.CANDLE6_FOUND));
		PlayerPrefs.SetInt("HOW_MANY_CANDLES_FOUND", AchievementData.Instance.HOW_MANY_CANDLES_FOUND);
	}

	/// <summary>
	/// Restores the six candle flags with HasKey, then the candle counter with GetInt's 0 default.
	/// </summary>
	public static void ReadCandlesFound()
	{
		if (PlayerPrefs.HasKey("CANDLE1_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE1_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE1_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE1_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE1_FOUND = false;
		}
		if (PlayerPrefs.HasKey("CANDLE2_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE2_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE2_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE2_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE2_FOUND = false;
		}
		if (PlayerPrefs.HasKey("CANDLE3_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE3_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE3_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE3_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE3_FOUND = false;
		}
		if (PlayerPrefs.HasKey("CANDLE4_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE4_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE4_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE4_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE4_FOUND = false;
		}
		if (PlayerPrefs.HasKey("CANDLE5_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE5_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE5_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE5_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE5_FOUND = false;
		}
		if (PlayerPrefs.HasKey("CANDLE6_FOUND"))
		{
			int stored = PlayerPrefs.GetInt("CANDLE6_FOUND");
			if (stored == 0)
			{
				AchievementData.Instance.CANDLE6_FOUND = false;
			}
			else
			{
				AchievementData.Instance.CANDLE6_FOUND = true;
			}
		}
		else
		{
			AchievementData.Instance.CANDLE6_FOUND = false;
		}
		// Both branches end with the stored count. There is no cap at six, even though only six
		// flags exist.
		int howManyCandlesFound = PlayerPrefs.GetInt("HOW_MANY_CANDLES_FOUND");
		if (howManyCandlesFound == 0)
		{
			AchievementData.Instance.HOW_MANY_CANDLES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_CANDLES_FOUND = howManyCandlesFound;
		}
	}

	/// <summary>
	/// Stores whether the player has looked at an item yet, as 1 or 0.
	/// </summary>
	public static void WriteHaveWeSeenAnItemYet()
	{
		PlayerPrefs.SetInt("HAVEWESEENANITEMYET", Convert.ToInt32(GlobalData.Instance.HaveWeLookedAtAItemYet));
	}

	/// <summary>
	/// No HasKey check is made: a missing key or a stored 0 both mean no item has been seen yet.
	/// </summary>
	public static void ReadHaveWeSeenAnItemYet()
	{
		int haveWeSeenAnItem = PlayerPrefs.GetInt("HAVEWESEENANITEMYET");
		if (haveWeSeenAnItem == 0)
		{
			GlobalData.Instance.HaveWeLookedAtAItemYet = false;
		}
		else
		{
			GlobalData.Instance.HaveWeLookedAtAItemYet = true;
		}
	}

	/// <summary>
	/// Writes statistics and all collectible progress in one pass. It does not write settings, key
	/// bindings or checkpoints.
	/// </summary>
	public static void SaveQuitData()
	{
		FileIO.WriteFootstepsTaken();
		FileIO.WriteKMWalked();
		FileIO.WriteObjectsExamined();
		// This is the one call in the batch with side effects on memory: it adds the session
		// seconds to the total and clears them. Calling the batch a second time adds no extra
		// time.
		FileIO.WriteTimePlayingSeconds();
		FileIO.WriteAchievementsFound();
		// Runs after WriteAchievementsFound, so both beach-count keys end up holding the same
		// value.
		FileIO.WriteHowManyBeachesWalkedOn();
		FileIO.WriteGravesFound();
		FileIO.WriteStBrigidsCrossesFound();
		FileIO.WriteCandlesFound();
		FileIO.WritePuzzleGatePiecesFound();
		FileIO.WriteSecretsFound();
		FileIO.WriteSpinnersFound();
	}

	/// <summary>
	/// Makes the same calls, in the same order, as SaveQuitData, so both entry points leave
	/// PlayerPrefs in the same state.
	/// </summary>
	public static void SaveQuitDataMenu()
	{
		FileIO.WriteFootstepsTaken();
		FileIO.WriteKMWalked();
		FileIO.WriteObjectsExamined();
		FileIO.WriteTimePlayingSeconds();
		FileIO.WriteAchievementsFound();
		FileIO.WriteHowManyBeachesWalkedOn();
		FileIO.WriteGravesFound();
		FileIO.WriteStBrigidsCrossesFound();
		FileIO.WriteCandlesFound();
		FileIO.WritePuzzleGatePiecesFound();
		FileIO.WriteSecretsFound();
		FileIO.WriteSpinnersFound();
	}
}
