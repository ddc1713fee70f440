using System;
using UnityEngine;

public static class FileIO
{
	public static void WriteFOV()
	{
		PlayerPrefs.SetInt("FOV", GlobalData.Instance.FOV);
	}

	public static void ReadFOV()
	{
		int @int = PlayerPrefs.GetInt("FOV");
		if (@int == 0)
		{
			GlobalData.Instance.FOV = 65;
		}
		else
		{
			GlobalData.Instance.FOV = @int;
		}
	}

	public static void WriteGamma()
	{
		PlayerPrefs.SetFloat("GAMMA", GlobalData.Instance.Gamma);
	}

	public static void ReadGamma()
	{
		float @float = PlayerPrefs.GetFloat("GAMMA");
		if (@float == 0f)
		{
			GlobalData.Instance.Gamma = 1f;
		}
		else
		{
			GlobalData.Instance.Gamma = @float;
		}
	}

	public static void WriteAA()
	{
		PlayerPrefs.SetInt("AA", Convert.ToInt32(GlobalData.Instance.Gfx_AA_On));
	}

	public static void ReadAA()
	{
		if (PlayerPrefs.HasKey("AA"))
		{
			int @int = PlayerPrefs.GetInt("AA");
			if (@int == 0)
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
			GlobalData.Instance.Gfx_AA_On = false;
		}
	}

	public static void WriteObjectHighlight()
	{
		PlayerPrefs.SetInt("OBJECTHIGHLIGHT", Convert.ToInt32(GlobalData.Instance.ObjectHighlights_On));
	}

	public static void ReadObjectHighlight()
	{
		if (PlayerPrefs.HasKey("OBJECTHIGHLIGHT"))
		{
			int @int = PlayerPrefs.GetInt("OBJECTHIGHLIGHT");
			if (@int == 0)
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

	public static void WriteGrain()
	{
		PlayerPrefs.SetInt("GRAIN", Convert.ToInt32(GlobalData.Instance.Gfx_Grain_On));
	}

	public static void ReadGrain()
	{
		if (PlayerPrefs.HasKey("GRAIN"))
		{
			int @int = PlayerPrefs.GetInt("GRAIN");
			if (@int == 0)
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
			GlobalData.Instance.Gfx_Grain_On = true;
		}
	}

	public static void WriteSmallObjectShadows()
	{
		PlayerPrefs.SetInt("SOCS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObject_On));
	}

	public static void ReadSmallObjectShadows()
	{
		int @int = PlayerPrefs.GetInt("SOCS");
		if (@int == 0)
		{
			GlobalData.Instance.Gfx_SmallObject_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObject_On = true;
		}
	}

	public static void WriteSmallObjectCastShadows()
	{
		PlayerPrefs.SetInt("SOCCASTS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObject_Cast_On));
	}

	public static void ReadSmallObjectCastShadows()
	{
		int @int = PlayerPrefs.GetInt("SOCCASTS");
		if (@int == 0)
		{
			GlobalData.Instance.Gfx_SmallObject_Cast_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObject_Cast_On = true;
		}
	}

	public static void WriteSmallObjectReceiveShadows()
	{
		PlayerPrefs.SetInt("SOCRECS", Convert.ToInt32(GlobalData.Instance.Gfx_SmallObjects_Receive_On));
	}

	public static void ReadSmallObjectReceiveShadows()
	{
		int @int = PlayerPrefs.GetInt("SOCRECS");
		if (@int == 0)
		{
			GlobalData.Instance.Gfx_SmallObjects_Receive_On = false;
		}
		else
		{
			GlobalData.Instance.Gfx_SmallObjects_Receive_On = true;
		}
	}

	public static void WriteLightmapShadowDistance()
	{
		PlayerPrefs.SetInt("LIGHTMAPSHADOWDIST", GlobalData.Instance.LightMapShadowDistance);
	}

	public static void ReadLightmapShadowDistance()
	{
		int @int = PlayerPrefs.GetInt("LIGHTMAPSHADOWDIST");
		if (@int == 0)
		{
			GlobalData.Instance.LightMapShadowDistance = 30;
		}
		else
		{
			GlobalData.Instance.LightMapShadowDistance = @int;
		}
	}

	public static void WriteObjectClippingDistance()
	{
		PlayerPrefs.SetInt("OBJECTCLIPPINGDIST", GlobalData.Instance.ObjectClippingDistance);
	}

	public static void ReadObjectClippingDistance()
	{
		int @int = PlayerPrefs.GetInt("OBJECTCLIPPINGDIST");
		if (@int == 0)
		{
			GlobalData.Instance.ObjectClippingDistance = 50;
		}
		else
		{
			GlobalData.Instance.ObjectClippingDistance = @int;
		}
	}

	public static void WriteTerrainClippingDistance()
	{
		PlayerPrefs.SetInt("TERRAINCLIPPINGDIST", GlobalData.Instance.TerrainClippingDistance);
	}

	public static void ReadTerrainClippingDistance()
	{
		int @int = PlayerPrefs.GetInt("TERRAINCLIPPINGDIST");
		if (@int == 0)
		{
			GlobalData.Instance.TerrainClippingDistance = 140;
		}
		else
		{
			GlobalData.Instance.TerrainClippingDistance = @int;
		}
	}

	public static void WriteOverallQualitySetting()
	{
		PlayerPrefs.SetInt("OVERALLQUALITYSETTING", GlobalData.Instance.OverallQualitySetting);
	}

	public static void ReadOverallQualitySetting()
	{
		int @int = PlayerPrefs.GetInt("OVERALLQUALITYSETTING");
		if (@int == 0)
		{
			GlobalData.Instance.OverallQualitySetting = 3;
		}
		else
		{
			GlobalData.Instance.OverallQualitySetting = @int;
		}
	}

	public static void WriteSoundFX()
	{
		PlayerPrefs.SetInt("SOUNDFX", Convert.ToInt32(GlobalData.Instance.SoundSFXOn));
	}

	public static void ReadSoundFX()
	{
		if (PlayerPrefs.HasKey("SOUNDFX"))
		{
			int @int = PlayerPrefs.GetInt("SOUNDFX");
			if (@int == 0)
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

	public static void WriteMusic()
	{
		PlayerPrefs.SetInt("MUSIC", Convert.ToInt32(GlobalData.Instance.MusicOn));
	}

	public static void ReadMusic()
	{
		if (PlayerPrefs.HasKey("MUSIC"))
		{
			int @int = PlayerPrefs.GetInt("MUSIC");
			if (@int == 0)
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

	public static void WriteLanguage()
	{
		PlayerPrefs.SetInt("LanguageIndex", GlobalData.Instance.LanguageIndex);
	}

	public static void ReadLanguage()
	{
		int @int = PlayerPrefs.GetInt("LanguageIndex");
		if (!PlayerPrefs.HasKey("LanguageIndex"))
		{
			string text = Application.systemLanguage.ToString();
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
				GlobalData.Instance.LanguageIndex = (int)Language.ENGLISH;
			}
		}
		else
		{
			GlobalData.Instance.LanguageIndex = @int;
		}
		GlobalData.Instance.Language = (Language)GlobalData.Instance.LanguageIndex;
	}

	public static void WriteNarration()
	{
		PlayerPrefs.SetInt("NARRATION", Convert.ToInt32(GlobalData.Instance.NarrationOn));
	}

	public static void ReadNarration()
	{
		int @int = PlayerPrefs.GetInt("NARRATION");
		if (@int == 0)
		{
			GlobalData.Instance.NarrationOn = false;
		}
		else
		{
			GlobalData.Instance.NarrationOn = true;
		}
	}

	public static void WriteSubtitles()
	{
		PlayerPrefs.SetInt("SUBTITLES", Convert.ToInt32(GlobalData.Instance.SubTitlesOn));
	}

	public static void ReadSubtitles()
	{
		if (PlayerPrefs.HasKey("SUBTITLES"))
		{
			int @int = PlayerPrefs.GetInt("SUBTITLES");
			if (@int == 0)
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
			GlobalData.Instance.SubTitlesOn = true;
		}
	}

	public static void WriteKey_Forward()
	{
		PlayerPrefs.SetInt("ForwardKey", (int)GlobalData.Instance.Key_Forward);
	}

	public static void ReadKey_Forward()
	{
		int @int = PlayerPrefs.GetInt("ForwardKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Forward = KeyCode.W;
		}
		else
		{
			GlobalData.Instance.Key_Forward = (KeyCode)@int;
		}
	}

	public static void WriteKey_Backwards()
	{
		PlayerPrefs.SetInt("BackwardsKey", (int)GlobalData.Instance.Key_Back);
	}

	public static void ReadKey_Backwards()
	{
		int @int = PlayerPrefs.GetInt("BackwardsKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Back = KeyCode.S;
		}
		else
		{
			GlobalData.Instance.Key_Back = (KeyCode)@int;
		}
	}

	public static void WriteKey_StrafeLeft()
	{
		PlayerPrefs.SetInt("StrafeLeftKey", (int)GlobalData.Instance.Key_Strafe_Left);
	}

	public static void ReadKey_StrafeLeft()
	{
		int @int = PlayerPrefs.GetInt("StrafeLeftKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Strafe_Left = KeyCode.A;
		}
		else
		{
			GlobalData.Instance.Key_Strafe_Left = (KeyCode)@int;
		}
	}

	public static void WriteKey_StrafeRight()
	{
		PlayerPrefs.SetInt("StrafeRightKey", (int)GlobalData.Instance.Key_Strafe_Right);
	}

	public static void ReadKey_StrafeRight()
	{
		int @int = PlayerPrefs.GetInt("StrafeRightKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Strafe_Right = KeyCode.D;
		}
		else
		{
			GlobalData.Instance.Key_Strafe_Right = (KeyCode)@int;
		}
	}

	public static void WriteKey_Compass()
	{
		PlayerPrefs.SetInt("CompassKey", (int)GlobalData.Instance.Key_Compass);
	}

	public static void ReadKey_Compass()
	{
		int @int = PlayerPrefs.GetInt("CompassKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Compass = KeyCode.Q;
		}
		else
		{
			GlobalData.Instance.Key_Compass = (KeyCode)@int;
		}
	}

	public static void WriteKey_ObjectInformation()
	{
		PlayerPrefs.SetInt("ObjectInformationKey", (int)GlobalData.Instance.Key_ObjectInformation);
	}

	public static void ReadKey_ObjectInformation()
	{
		int @int = PlayerPrefs.GetInt("ObjectInformationKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_ObjectInformation = KeyCode.E;
		}
		else
		{
			GlobalData.Instance.Key_ObjectInformation = (KeyCode)@int;
		}
	}

	public static void WriteKey_Inventory()
	{
		PlayerPrefs.SetInt("InventoryKey", (int)GlobalData.Instance.Key_Inventory);
	}

	public static void ReadKey_Inventory()
	{
		int @int = PlayerPrefs.GetInt("InventoryKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Inventory = KeyCode.I;
		}
		else
		{
			GlobalData.Instance.Key_Inventory = (KeyCode)@int;
		}
	}

	public static void WriteKey_Inventory_Left()
	{
		PlayerPrefs.SetInt("InventoryLeftKey", (int)GlobalData.Instance.Key_Inventory_Left);
	}

	public static void ReadKey_Inventory_Left()
	{
		int @int = PlayerPrefs.GetInt("InventoryLeftKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Inventory_Left = KeyCode.Z;
		}
		else
		{
			GlobalData.Instance.Key_Inventory_Left = (KeyCode)@int;
		}
	}

	public static void WriteKey_Inventory_Right()
	{
		PlayerPrefs.SetInt("InventoryRightKey", (int)GlobalData.Instance.Key_Inventory_Right);
	}

	public static void ReadKey_Inventory_Right()
	{
		int @int = PlayerPrefs.GetInt("InventoryRightKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Inventory_Right = KeyCode.X;
		}
		else
		{
			GlobalData.Instance.Key_Inventory_Right = (KeyCode)@int;
		}
	}

	public static void WriteKey_Journal()
	{
		PlayerPrefs.SetInt("JournalKey", (int)GlobalData.Instance.Key_Journal);
	}

	public static void ReadKey_Journal()
	{
		int @int = PlayerPrefs.GetInt("JournalKey");
		if (@int == 0)
		{
			GlobalData.Instance.Key_Journal = KeyCode.J;
		}
		else
		{
			GlobalData.Instance.Key_Journal = (KeyCode)@int;
		}
	}

	public static void WriteCheckPointsAvailable()
	{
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

	public static void ReadCheckPointsAvailable()
	{
		if (PlayerPrefs.HasKey("CheckPoint1_Available"))
		{
			int @int = PlayerPrefs.GetInt("CheckPoint1_Available");
			if (@int == 0)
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
			GlobalData.Instance.CheckPoint1_Available = false;
		}
		if (PlayerPrefs.HasKey("CheckPoint1_Saved"))
		{
			int int2 = PlayerPrefs.GetInt("CheckPoint1_Saved");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("CheckPoint2_Available");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("CheckPoint2_Saved");
			if (int4 == 0)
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
			int int5 = PlayerPrefs.GetInt("CheckPoint3_Available");
			if (int5 == 0)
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
			int int6 = PlayerPrefs.GetInt("CheckPoint3_Saved");
			if (int6 == 0)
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
			int int7 = PlayerPrefs.GetInt("CheckPoint4_Available");
			if (int7 == 0)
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
			int int8 = PlayerPrefs.GetInt("CheckPoint4_Saved");
			if (int8 == 0)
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
			int int9 = PlayerPrefs.GetInt("CheckPoint5_Available");
			if (int9 == 0)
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
			int int10 = PlayerPrefs.GetInt("CheckPoint5_Saved");
			if (int10 == 0)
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
			int int11 = PlayerPrefs.GetInt("CheckPoint6_Available");
			if (int11 == 0)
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
			int int12 = PlayerPrefs.GetInt("CheckPoint6_Saved");
			if (int12 == 0)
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
			int int13 = PlayerPrefs.GetInt("CheckPoint7_Available");
			if (int13 == 0)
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
			int int14 = PlayerPrefs.GetInt("CheckPoint7_Saved");
			if (int14 == 0)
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
			int int15 = PlayerPrefs.GetInt("CheckPoint8_Available");
			if (int15 == 0)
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
			int int16 = PlayerPrefs.GetInt("CheckPoint8_Saved");
			if (int16 == 0)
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
			int int17 = PlayerPrefs.GetInt("CheckPoint9_Available");
			if (int17 == 0)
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
			int int18 = PlayerPrefs.GetInt("CheckPoint9_Saved");
			if (int18 == 0)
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
			int int19 = PlayerPrefs.GetInt("CheckPoint10_Available");
			if (int19 == 0)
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
			int int20 = PlayerPrefs.GetInt("CheckPoint10_Saved");
			if (int20 == 0)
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
			int int21 = PlayerPrefs.GetInt("CheckPoint11_Available");
			if (int21 == 0)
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
			int int22 = PlayerPrefs.GetInt("CheckPoint11_Saved");
			if (int22 == 0)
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
			int int23 = PlayerPrefs.GetInt("CheckPoint12_Available");
			if (int23 == 0)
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
			int int24 = PlayerPrefs.GetInt("CheckPoint12_Saved");
			if (int24 == 0)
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
			int int25 = PlayerPrefs.GetInt("CheckPoint13_Available");
			if (int25 == 0)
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
			int int26 = PlayerPrefs.GetInt("CheckPoint13_Saved");
			if (int26 == 0)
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
			int int27 = PlayerPrefs.GetInt("CheckPoint14_Available");
			if (int27 == 0)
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
			int int28 = PlayerPrefs.GetInt("CheckPoint14_Saved");
			if (int28 == 0)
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
			int int29 = PlayerPrefs.GetInt("CheckPoint15_Available");
			if (int29 == 0)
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
			int int30 = PlayerPrefs.GetInt("CheckPoint15_Saved");
			if (int30 == 0)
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
			int int31 = PlayerPrefs.GetInt("CheckPoint16_Available");
			if (int31 == 0)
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
			int int32 = PlayerPrefs.GetInt("CheckPoint16_Saved");
			if (int32 == 0)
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

	public static void WriteFootstepsTaken()
	{
		PlayerPrefs.SetInt("FootStepsTaken", StatisticsData.Instance.FootStepsTaken);
	}

	public static void ReadFootstepsTaken()
	{
		int @int = PlayerPrefs.GetInt("FootStepsTaken");
		StatisticsData.Instance.FootStepsTaken = @int;
	}

	public static void WriteTimePlayingSeconds()
	{
		int timePlayingSeconds_Local = StatisticsData.Instance.TimePlayingSeconds_Local;
		int @int = PlayerPrefs.GetInt("TimePlayingSeconds1");
		PlayerPrefs.SetInt("TimePlayingSeconds1", timePlayingSeconds_Local + @int);
		StatisticsData.Instance.TimePlayingSeconds += timePlayingSeconds_Local;
		StatisticsData.Instance.TimePlayingSeconds_Local = 0;
	}

	public static void ReadTimePlayingSeconds()
	{
		int @int = PlayerPrefs.GetInt("TimePlayingSeconds1");
		if (@int == 0)
		{
			StatisticsData.Instance.TimePlayingSeconds = 0;
		}
		else
		{
			StatisticsData.Instance.TimePlayingSeconds = @int;
		}
	}

	public static void WriteKMWalked()
	{
		PlayerPrefs.SetFloat("KMWalked", StatisticsData.Instance.KMsWalked);
	}

	public static void ReadKMWalked()
	{
		float @float = PlayerPrefs.GetFloat("KMWalked");
		if (@float == 0f)
		{
			StatisticsData.Instance.KMsWalked = 0f;
		}
		else
		{
			StatisticsData.Instance.KMsWalked = @float;
		}
	}

	public static void WriteObjectsExamined()
	{
		PlayerPrefs.SetInt("ObjectsExamined", StatisticsData.Instance.ObjectsExamined);
	}

	public static void ReadObjectsExamined()
	{
		int @int = PlayerPrefs.GetInt("ObjectsExamined");
		if (@int == 0)
		{
			StatisticsData.Instance.ObjectsExamined = 0;
		}
		else
		{
			StatisticsData.Instance.ObjectsExamined = @int;
		}
	}

	public static void WriteAchievementsFound()
	{
		PlayerPrefs.SetInt("AchievementsFound", AchievementData.Instance.ACHIEVEMENTS_FOUND);
		PlayerPrefs.SetInt("OLD_HERMITS_SHACK", Convert.ToInt32(AchievementData.Instance.OLD_HERMITS_SHACK));
		PlayerPrefs.SetInt("WALKING_STICK", Convert.ToInt32(AchievementData.Instance.WALKING_STICK));
		PlayerPrefs.SetInt("WALKED1KM", Convert.ToInt32(AchievementData.Instance.WALKED1KM));
		PlayerPrefs.SetInt("WALKED10KM", Convert.ToInt32(AchievementData.Instance.WALKED10KM));
		PlayerPrefs.SetInt("WALKED_ON_4_BEACHES", Convert.ToInt32(AchievementData.Instance.WALKED_ON_4_BEACHES));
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
		PlayerPrefs.SetInt("HOW_MANY_SPINNERS_FOUND", AchievementData.Instance.HOW_MANY_SPINNERS_FOUND);
		PlayerPrefs.SetInt("LOOKED_AT_25_OBJECTS", Convert.ToInt32(AchievementData.Instance.LOOKED_AT_25_OBJECTS));
		PlayerPrefs.SetInt("LOOKED_AT_100_OBJECTS", Convert.ToInt32(AchievementData.Instance.LOOKED_AT_100_OBJECTS));
		PlayerPrefs.SetInt("LOWERED_BRIDGE", Convert.ToInt32(AchievementData.Instance.LOWERED_BRIDGE));
		PlayerPrefs.SetInt("TEENAGER", Convert.ToInt32(AchievementData.Instance.TEENAGER));
		PlayerPrefs.SetInt("ADULT", Convert.ToInt32(AchievementData.Instance.ADULT));
		PlayerPrefs.SetInt("OLD_TIMER", Convert.ToInt32(AchievementData.Instance.OLD_TIMER));
		PlayerPrefs.SetInt("SO_MANY_GATES", Convert.ToInt32(AchievementData.Instance.SO_MANY_GATES));
	}

	public static void ReadAchievementsFound()
	{
		int @int = PlayerPrefs.GetInt("AchievementsFound");
		AchievementData.Instance.ACHIEVEMENTS_FOUND = @int;
		int int2 = PlayerPrefs.GetInt("OLD_HERMITS_SHACK");
		AchievementData.Instance.OLD_HERMITS_SHACK = (int2 != 0);
		int int3 = PlayerPrefs.GetInt("WALKING_STICK");
		AchievementData.Instance.WALKING_STICK = (int3 != 0);
		int int4 = PlayerPrefs.GetInt("WALKED1KM");
		AchievementData.Instance.WALKED1KM = (int4 != 0);
		int int5 = PlayerPrefs.GetInt("WALKED10KM");
		AchievementData.Instance.WALKED10KM = (int5 != 0);
		int int6 = PlayerPrefs.GetInt("WALKED_ON_4_BEACHES");
		AchievementData.Instance.WALKED_ON_4_BEACHES = (int6 != 0);
		int int7 = PlayerPrefs.GetInt("HOW_MANY_BEACHES_WALKED_ON");
		AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = int7;
		int int8 = PlayerPrefs.GetInt("WALKED_BEACH_1");
		AchievementData.Instance.WALKED_BEACH_1 = (int8 != 0);
		int int9 = PlayerPrefs.GetInt("WALKED_BEACH_2");
		AchievementData.Instance.WALKED_BEACH_2 = (int9 != 0);
		int int10 = PlayerPrefs.GetInt("WALKED_BEACH_3");
		AchievementData.Instance.WALKED_BEACH_3 = (int10 != 0);
		int int11 = PlayerPrefs.GetInt("WALKED_BEACH_4");
		AchievementData.Instance.WALKED_BEACH_4 = (int11 != 0);
		int int12 = PlayerPrefs.GetInt("STARTED_GENERATOR");
		AchievementData.Instance.STARTED_GENERATOR = (int12 != 0);
		int int13 = PlayerPrefs.GetInt("FLASHING_LIGHTS");
		AchievementData.Instance.FLASHING_LIGHTS = (int13 != 0);
		int int14 = PlayerPrefs.GetInt("SWEET_MUSIC");
		AchievementData.Instance.SWEET_MUSIC = (int14 != 0);
		int int15 = PlayerPrefs.GetInt("MCLAUGHLINS_GRAVES");
		AchievementData.Instance.MCLAUGHLINS_GRAVES = (int15 != 0);
		AchievementData.Instance.SECRETS = (PlayerPrefs.GetInt("SECRETS") != 0);
		AchievementData.Instance.STBRIDGETS_CROSSES = (PlayerPrefs.GetInt("STBRIDGETS_CROSSES") != 0);
		AchievementData.Instance.HEATFAN = (PlayerPrefs.GetInt("HEATFAN") != 0);
		int int16 = PlayerPrefs.GetInt("FOUND_4_SPINNERS");
		AchievementData.Instance.FOUND_4_SPINNERS = (int16 != 0);
		int int17 = PlayerPrefs.GetInt("HOW_MANY_SPINNERS_FOUND");
		AchievementData.Instance.HOW_MANY_SPINNERS_FOUND = int17;
		int int18 = PlayerPrefs.GetInt("LOOKED_AT_25_OBJECTS");
		AchievementData.Instance.LOOKED_AT_25_OBJECTS = (int18 != 0);
		int int19 = PlayerPrefs.GetInt("LOOKED_AT_100_OBJECTS");
		AchievementData.Instance.LOOKED_AT_100_OBJECTS = (int19 != 0);
		int int20 = PlayerPrefs.GetInt("LOWERED_BRIDGE");
		AchievementData.Instance.LOWERED_BRIDGE = (int20 != 0);
		int int21 = PlayerPrefs.GetInt("TEENAGER");
		AchievementData.Instance.TEENAGER = (int21 != 0);
		int int22 = PlayerPrefs.GetInt("ADULT");
		AchievementData.Instance.ADULT = (int22 != 0);
		int int23 = PlayerPrefs.GetInt("OLD_TIMER");
		AchievementData.Instance.OLD_TIMER = (int23 != 0);
		int int24 = PlayerPrefs.GetInt("SO_MANY_GATES");
		AchievementData.Instance.SO_MANY_GATES = (int24 != 0);
	}

	public static void WriteHowManyBeachesWalkedOn()
	{
		PlayerPrefs.SetInt("HowManyBeachesWalkedOn", AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON);
	}

	public static void ReadHowManyBeachesWalkedOn()
	{
		int @int = PlayerPrefs.GetInt("HowManyBeachesWalkedOn");
		if (@int == 0)
		{
			AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_BEACHES_WALKED_ON = @int;
		}
	}

	public static void WriteGravesFound()
	{
		PlayerPrefs.SetInt("GRAVE1_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE1_FOUND));
		PlayerPrefs.SetInt("GRAVE2_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE2_FOUND));
		PlayerPrefs.SetInt("GRAVE3_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE3_FOUND));
		PlayerPrefs.SetInt("GRAVE4_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE4_FOUND));
		PlayerPrefs.SetInt("GRAVE5_FOUND", Convert.ToInt32(AchievementData.Instance.GRAVE5_FOUND));
		PlayerPrefs.SetInt("HOW_MANY_GRAVES_FOUND", AchievementData.Instance.HOW_MANY_GRAVES_FOUND);
	}

	public static void ReadGravesFound()
	{
		if (PlayerPrefs.HasKey("GRAVE1_FOUND"))
		{
			int @int = PlayerPrefs.GetInt("GRAVE1_FOUND");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("GRAVE2_FOUND");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("GRAVE3_FOUND");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("GRAVE4_FOUND");
			if (int4 == 0)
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
			int int5 = PlayerPrefs.GetInt("GRAVE5_FOUND");
			if (int5 == 0)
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
		int int6 = PlayerPrefs.GetInt("HOW_MANY_GRAVES_FOUND");
		if (int6 == 0)
		{
			AchievementData.Instance.HOW_MANY_GRAVES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_GRAVES_FOUND = int6;
		}
	}

	public static void WritePuzzleGatePiecesFound()
	{
		PlayerPrefs.SetInt("FOUND_GATES_PIECE1", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE1));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE2", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE2));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE3", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE3));
		PlayerPrefs.SetInt("FOUND_GATES_PIECE4", Convert.ToInt32(AchievementData.Instance.FOUND_GATES_PIECE4));
		PlayerPrefs.SetInt("HOW_MANY_PUZZLE_GATE_PIECES_FOUND", AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND);
	}

	public static void ReadPuzzleGatePiecesFound()
	{
		if (PlayerPrefs.HasKey("FOUND_GATES_PIECE1"))
		{
			int @int = PlayerPrefs.GetInt("FOUND_GATES_PIECE1");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("FOUND_GATES_PIECE2");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("FOUND_GATES_PIECE3");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("FOUND_GATES_PIECE4");
			if (int4 == 0)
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
		int int5 = PlayerPrefs.GetInt("HOW_MANY_PUZZLE_GATE_PIECES_FOUND");
		if (int5 == 0)
		{
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = int5;
		}
	}

	public static void WriteSpinnersFound()
	{
		PlayerPrefs.SetInt("SPINNER1_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER1_FOUND));
		PlayerPrefs.SetInt("SPINNER2_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER2_FOUND));
		PlayerPrefs.SetInt("SPINNER3_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER3_FOUND));
		PlayerPrefs.SetInt("SPINNER4_FOUND", Convert.ToInt32(AchievementData.Instance.SPINNER4_FOUND));
	}

	public static void ReadSpinnersFound()
	{
		if (PlayerPrefs.HasKey("SPINNER1_FOUND"))
		{
			int @int = PlayerPrefs.GetInt("SPINNER1_FOUND");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("SPINNER2_FOUND");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("SPINNER3_FOUND");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("SPINNER4_FOUND");
			if (int4 == 0)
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

	public static void WriteSecretsFound()
	{
		PlayerPrefs.SetInt("SECRET_1", Convert.ToInt32(AchievementData.Instance.SECRET1_FOUND));
		PlayerPrefs.SetInt("SECRET_2", Convert.ToInt32(AchievementData.Instance.SECRET2_FOUND));
		PlayerPrefs.SetInt("SECRET_3", Convert.ToInt32(AchievementData.Instance.SECRET3_FOUND));
		PlayerPrefs.SetInt("SECRET_4", Convert.ToInt32(AchievementData.Instance.SECRET4_FOUND));
		PlayerPrefs.SetInt("SECRET_5", Convert.ToInt32(AchievementData.Instance.SECRET5_FOUND));
		PlayerPrefs.SetInt("HOW_MANY_SECRETS_FOUND", AchievementData.Instance.HOW_MANY_SECRETS_FOUND);
	}

	public static void ReadSecretsFound()
	{
		if (PlayerPrefs.HasKey("SECRET_1"))
		{
			int @int = PlayerPrefs.GetInt("SECRET_1");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("SECRET_2");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("SECRET_3");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("SECRET_4");
			if (int4 == 0)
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
			int int5 = PlayerPrefs.GetInt("SECRET_5");
			if (int5 == 0)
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
		int int6 = PlayerPrefs.GetInt("HOW_MANY_SECRETS_FOUND");
		if (int6 == 0)
		{
			AchievementData.Instance.HOW_MANY_SECRETS_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_SECRETS_FOUND = int6;
		}
	}

	public static void WriteStBrigidsCrossesFound()
	{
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
		PlayerPrefs.SetInt("HOW_MANY_CROSSES_FOUND", AchievementData.Instance.HOW_MANY_CROSSES_FOUND);
	}

	public static void ReadStBrigidsCrossesFound()
	{
		if (PlayerPrefs.HasKey("BRIDCROSS_1"))
		{
			int @int = PlayerPrefs.GetInt("BRIDCROSS_1");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("BRIDCROSS_2");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("BRIDCROSS_3");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("BRIDCROSS_4");
			if (int4 == 0)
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
			int int5 = PlayerPrefs.GetInt("BRIDCROSS_5");
			if (int5 == 0)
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
			int int6 = PlayerPrefs.GetInt("BRIDCROSS_6");
			if (int6 == 0)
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
			int int7 = PlayerPrefs.GetInt("BRIDCROSS_7");
			if (int7 == 0)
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
			int int8 = PlayerPrefs.GetInt("BRIDCROSS_8");
			if (int8 == 0)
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
			int int9 = PlayerPrefs.GetInt("BRIDCROSS_9");
			if (int9 == 0)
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
			int int10 = PlayerPrefs.GetInt("BRIDCROSS_10");
			if (int10 == 0)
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
			int int11 = PlayerPrefs.GetInt("BRIDCROSS_11");
			if (int11 == 0)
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
			int int12 = PlayerPrefs.GetInt("BRIDCROSS_12");
			if (int12 == 0)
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
			int int13 = PlayerPrefs.GetInt("BRIDCROSS_13");
			if (int13 == 0)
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
			int int14 = PlayerPrefs.GetInt("BRIDCROSS_14");
			if (int14 == 0)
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
			int int15 = PlayerPrefs.GetInt("BRIDCROSS_15");
			if (int15 == 0)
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
			int int16 = PlayerPrefs.GetInt("BRIDCROSS_16");
			if (int16 == 0)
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
			int int17 = PlayerPrefs.GetInt("BRIDCROSS_17");
			if (int17 == 0)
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
			int int18 = PlayerPrefs.GetInt("BRIDCROSS_18");
			if (int18 == 0)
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
			int int19 = PlayerPrefs.GetInt("BRIDCROSS_19");
			if (int19 == 0)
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
			int int20 = PlayerPrefs.GetInt("BRIDCROSS_20");
			if (int20 == 0)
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
			int int21 = PlayerPrefs.GetInt("BRIDCROSS_21");
			if (int21 == 0)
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
			int int22 = PlayerPrefs.GetInt("BRIDCROSS_22");
			if (int22 == 0)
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
		int int23 = PlayerPrefs.GetInt("HOW_MANY_CROSSES_FOUND");
		if (int23 == 0)
		{
			AchievementData.Instance.HOW_MANY_CROSSES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_CROSSES_FOUND = int23;
		}
	}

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

	public static void ReadCandlesFound()
	{
		if (PlayerPrefs.HasKey("CANDLE1_FOUND"))
		{
			int @int = PlayerPrefs.GetInt("CANDLE1_FOUND");
			if (@int == 0)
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
			int int2 = PlayerPrefs.GetInt("CANDLE2_FOUND");
			if (int2 == 0)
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
			int int3 = PlayerPrefs.GetInt("CANDLE3_FOUND");
			if (int3 == 0)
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
			int int4 = PlayerPrefs.GetInt("CANDLE4_FOUND");
			if (int4 == 0)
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
			int int5 = PlayerPrefs.GetInt("CANDLE5_FOUND");
			if (int5 == 0)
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
			int int6 = PlayerPrefs.GetInt("CANDLE6_FOUND");
			if (int6 == 0)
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
		int int7 = PlayerPrefs.GetInt("HOW_MANY_CANDLES_FOUND");
		if (int7 == 0)
		{
			AchievementData.Instance.HOW_MANY_CANDLES_FOUND = 0;
		}
		else
		{
			AchievementData.Instance.HOW_MANY_CANDLES_FOUND = int7;
		}
	}

	public static void WriteHaveWeSeenAnItemYet()
	{
		PlayerPrefs.SetInt("HAVEWESEENANITEMYET", Convert.ToInt32(GlobalData.Instance.HaveWeLookedAtAItemYet));
	}

	public static void ReadHaveWeSeenAnItemYet()
	{
		int @int = PlayerPrefs.GetInt("HAVEWESEENANITEMYET");
		if (@int == 0)
		{
			GlobalData.Instance.HaveWeLookedAtAItemYet = false;
		}
		else
		{
			GlobalData.Instance.HaveWeLookedAtAItemYet = true;
		}
	}

	public static void SaveQuitData()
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
