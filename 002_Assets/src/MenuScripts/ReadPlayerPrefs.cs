/*
 * Loads saved options, play statistics, key bindings and found-item progress through FileIO in
 * Awake. Unity runs Awake before any Start in the scene, so these reads are done before the option
 * buttons' Start methods copy their values from GlobalData.
 */
using UnityEngine;

public class ReadPlayerPrefs : MonoBehaviour {
	void Awake() {
		// Game Options ------------------/		
		FileIO.ReadFOV();
		FileIO.ReadGamma();
		FileIO.ReadAA();
		FileIO.ReadGrain();
		FileIO.ReadSmallObjectShadows();
		FileIO.ReadSmallObjectCastShadows();
		FileIO.ReadSmallObjectReceiveShadows();
		FileIO.ReadLightmapShadowDistance();
		FileIO.ReadObjectClippingDistance();
		FileIO.ReadTerrainClippingDistance();
		FileIO.ReadOverallQualitySetting();
		FileIO.ReadObjectHighlight();
		FileIO.ReadSoundFX();
		FileIO.ReadMusic();
		FileIO.ReadSubtitles();
		FileIO.ReadLanguage();
		// The calls from here on load play counters, then key bindings, then collectible and
		// checkpoint progress, in the same single pass.
		FileIO.ReadFootstepsTaken();
		FileIO.ReadKMWalked();
		FileIO.ReadTimePlayingSeconds();
		FileIO.ReadSecretsFound();
		FileIO.ReadObjectsExamined();
		FileIO.ReadKey_Forward();
		FileIO.ReadKey_Backwards();
		FileIO.ReadKey_StrafeLeft();
		FileIO.ReadKey_StrafeRight();
		FileIO.ReadKey_Compass();
		FileIO.ReadKey_ObjectInformation();
		FileIO.ReadKey_Inventory();
		FileIO.ReadKey_Inventory_Left();
		FileIO.ReadKey_Inventory_Right();
		FileIO.ReadKey_Journal();
		FileIO.ReadSpinnersFound();
		FileIO.ReadHowManyBeachesWalkedOn();
		FileIO.ReadGravesFound();
		FileIO.ReadPuzzleGatePiecesFound();
		FileIO.ReadStBrigidsCrossesFound();
		FileIO.ReadCandlesFound();
		FileIO.ReadAchievementsFound();
		FileIO.ReadSecretsFound();
		FileIO.ReadHaveWeSeenAnItemYet();
		FileIO.ReadCheckPointsAvailable();
		// -------------------------------/
	}
}
