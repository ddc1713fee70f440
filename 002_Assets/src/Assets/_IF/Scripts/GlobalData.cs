/*
 * Holds one GlobalData object in a static field; the first read of Instance creates it, and it
 * then lasts across scene loads because it is a plain class rather than a component. Its field
 * initializers are the defaults a fresh run starts from: English, the WASD keys, and sound, music,
 * narration and subtitles all on. Other code reads and writes the fields directly, and nothing
 * here checks ranges or keeps related fields in step.
 */
using System.Collections.Generic;
using UnityEngine;

// The settings and progress shared by every scene; FileIO reads and writes them through PlayerPrefs.
public class GlobalData
{
	private static GlobalData _instance;

	public static GlobalData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GlobalData();
			}
			return _instance;
		}
	}

	// Settings
	public Language Language = Language.ENGLISH;
	/// <summary>
	/// LanguageIndex and Language are separate fields, and nothing here keeps them equal; in the
	/// enum's order ENGLISH is 0 and RUSSIAN is 6.
	/// </summary>
	public int LanguageIndex = 0;
	public int FOV = 65;
	public float Gamma = 1f;
	public bool SoundSFXOn = true;
	public bool MusicOn = true;
	public bool NarrationOn = true;
	public bool SubTitlesOn = true;
	public bool ObjectHighlights_On = false;

	// Graphics
	public bool Gfx_AA_On = false;
	public bool Gfx_Grain_On = true;
	public bool Gfx_SmallObject_On = false;
	public bool Gfx_SmallObject_Cast_On = false;
	public bool Gfx_SmallObjects_Receive_On = false;
	/// <summary>
	/// These distances are kept apart from the *_Index fields below, which start at 0; each set is
	/// assigned on its own.
	/// </summary>
	public int LightMapShadowDistance = 30;
	public int ObjectClippingDistance = 50;
	public int TerrainClippingDistance = 140;
	public int OverallQualitySetting = 3;
	public int Lightmap_Distance_Index;
	public int ObjectClipping_Distance_Index;
	public int TerrainClipping_Distance_Index;
	public int OverallQuality_Index;

	// Screen
	public Resolution[] Resolutions = new Resolution[0];
	public Resolution InGameResolution;
	public int ResolutionIndex;
	public bool FullScreen;

	// Keys
	public KeyCode Key_Forward = KeyCode.W;
	public KeyCode Key_Back = KeyCode.S;
	public KeyCode Key_Strafe_Left = KeyCode.A;
	public KeyCode Key_Strafe_Right = KeyCode.D;
	public KeyCode Key_Compass = KeyCode.Q;
	public KeyCode Key_ObjectInformation = KeyCode.E;
	public KeyCode Key_Inventory = KeyCode.I;
	public KeyCode Key_Inventory_Left = KeyCode.Z;
	public KeyCode Key_Inventory_Right = KeyCode.X;
	public KeyCode Key_Journal = KeyCode.J;

	// Gamepad buttons (Xbox pad: A activates, B goes back)
	public string Button_Activate = "joystick button 0";
	public string Button_ObjectInformation = "joystick button 2";
	public string Button_Compass = "joystick button 3";

	// Checkpoints: the one being played, and those reached and saved
	public bool StartedACheckpoint;
	public bool CheckPoint0_Started;
	public bool CheckPoint1_Started;
	public bool CheckPoint2_Started;
	public bool CheckPoint3_Started;
	public bool CheckPoint4_Started;
	public bool CheckPoint5_Started;
	public bool CheckPoint6_Started;
	public bool CheckPoint7_Started;
	public bool CheckPoint8_Started;
	public bool CheckPoint9_Started;
	public bool CheckPoint10_Started;
	public bool CheckPoint11_Started;
	public bool CheckPoint12_Started;
	public bool CheckPoint13_Started;
	public bool CheckPoint14_Started;
	public bool CheckPoint15_Started;
	public bool CheckPoint16_Started;
	public bool CheckPoint1_Available;
	public bool CheckPoint1_Saved;
	public bool CheckPoint2_Available;
	public bool CheckPoint2_Saved;
	public bool CheckPoint3_Available;
	public bool CheckPoint3_Saved;
	public bool CheckPoint4_Available;
	public bool CheckPoint4_Saved;
	public bool CheckPoint5_Available;
	public bool CheckPoint5_Saved;
	public bool CheckPoint6_Available;
	public bool CheckPoint6_Saved;
	public bool CheckPoint7_Available;
	public bool CheckPoint7_Saved;
	public bool CheckPoint8_Available;
	public bool CheckPoint8_Saved;
	public bool CheckPoint9_Available;
	public bool CheckPoint9_Saved;
	public bool CheckPoint10_Available;
	public bool CheckPoint10_Saved;
	public bool CheckPoint11_Available;
	public bool CheckPoint11_Saved;
	public bool CheckPoint12_Available;
	public bool CheckPoint12_Saved;
	public bool CheckPoint13_Available;
	public bool CheckPoint13_Saved;
	public bool CheckPoint14_Available;
	public bool CheckPoint14_Saved;
	public bool CheckPoint15_Available;
	public bool CheckPoint15_Saved;
	public bool CheckPoint16_Available;
	public bool CheckPoint16_Saved;

	// Progress
	public bool ThisBuildIsADemo;
	public bool HaveWeLookedAtAItemYet;
	public bool BirdsFollow;
	/// <summary>
	/// Starts at the origin (0,0,0); MyBirdFollow moves the flock to this point when its flag is
	/// raised, so the value has to be set before then.
	/// </summary>
	public Vector3 BirdsPosition;
	/// <summary>
	/// Starts as an empty list, so Journal.AddJournalEntry can append at once; because GlobalData
	/// outlives scenes, entries pile up until the process ends or the list is replaced.
	/// </summary>
	public List<JournalEntry> Journal = new List<JournalEntry>();
}
