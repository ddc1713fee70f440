/*
 * Picks the crosshair image for the object the player is targeting, and finds a highlightable item
 * near a raycast hit. Both methods share the _foundObject field: the coroutine writes to it, and
 * ChangeGUIInfoImage reads its name. The image is chosen only by exact name matches against fixed
 * lists. One list gets a hand icon plus a rim-shaded material, a second gets an info icon, a third
 * and some single objects get the hand alone, and every other name gets a smaller cross. The info
 * branch also records, once, that an item has been looked at.
 */
using UnityEngine;
using System.Collections;

public partial class RayCastingAndPicking : MonoBehaviour{
	
	/// <summary>
	/// Chooses the crosshair texture and size from _foundObject.name using case-sensitive, ordinal
	/// string comparisons. The branches are tested in order, so a name that matches an earlier list
	/// never reaches a later one. _foundObject must be non-null, because its name is read with no
	/// check. Every branch except the final fallback uses the 36-pixel size.
	/// </summary>
	void ChangeGUIInfoImage (){
		// Writes the targeted object to the Unity console on every call.
		Debug.Log(_foundObject);
		// Names in this list get the hand icon, and their material is swapped to the
		// RimShadedMaterial held by their Item component. Each of these objects must carry an Item
		// component; otherwise GetComponent returns null and reading the material throws.
		if(_foundObject.name.Equals("ValveHandle") || _foundObject.name.Equals("Spinner1") || _foundObject.name.Equals("Spinner2") || _foundObject.name.Equals("Spinner3") || _foundObject.name.Equals("Spinner4") || _foundObject.name.Equals("Wood Shed Keys") || _foundObject.name.Equals("Generator Jerry Can") || _foundObject.name.Equals("Generator Jerry Can 2") || _foundObject.name.Equals("Generator Jerry Can 3") || _foundObject.name.Equals("Generator Jerry Can 4") || _foundObject.name.Equals("VinylRecord Complete") || _foundObject.name.Equals("SundialShadowCatcher") || _foundObject.name.Equals("Sextant") || _foundObject.name.Equals("WalkingStickGround") || _foundObject.name.Equals("Wooden_Lift_Handle") || _foundObject.name.Equals("Drawer") || _foundObject.name.Equals("Bridge2_Handle") || _foundObject.name.Equals("McLaughlinGrave1") || _foundObject.name.Equals("McLaughlinGrave2") || _foundObject.name.Equals("McLaughlinGrave3") || _foundObject.name.Equals("McLaughlinGrave4") || _foundObject.name.Equals("McLaughlinGrave5") || _foundObject.name.Equals("PuzzleGatePieces_1") || _foundObject.name.Equals("PuzzleGatePieces_2") || _foundObject.name.Equals("PuzzleGatePieces_3") || _foundObject.name.Equals("PuzzleGatePieces_4") || _foundObject.name.Equals("PuzzleGatePlinth_Top") || _foundObject.name.Equals("BrokenOar") || _foundObject.name.Equals("WoodenLifterThread") || _foundObject.name.Equals("WoodenLifterTop") || _foundObject.name.Equals("Candle1") || _foundObject.name.Equals("Candle2") || _foundObject.name.Equals("Candle3") || _foundObject.name.Equals("Candle4") || _foundObject.name.Equals("Candle5") || _foundObject.name.Equals("Candle6") || _foundObject.name.Equals("Safe_Combination") || _foundObject.name.Equals("Safe_Handle") || _foundObject.name.Equals("Crank_Small") || _foundObject.name.Equals("TVSwitch") || _foundObject.name.Equals("TVDial") || _foundObject.name.Equals("CogPuzzle_Cog1") || _foundObject.name.Equals("CogPuzzle_Cog2") || _foundObject.name.Equals("CogPuzzle_Cog3") || _foundObject.name.Equals("Key1") || _foundObject.name.Equals("Key2") || _foundObject.name.Equals("Key3") || _foundObject.name.Equals("gramaphoneOn") || _foundObject.name.Equals("gramaphoneWinder") || _foundObject.name.Equals("tallfence_lock_parta") || _foundObject.name.Equals("TriAngle_Handle")) {
			// Rect(-18, -18, 36, 36) shifts the 36-pixel square back by half its width and height.
			// This centres the icon on the GUITexture's screen position.
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = HandTexture;
			// The Sextant highlight goes onto two objects looked up by name across the whole
			// scene, and each candle's highlight goes onto its CandleShaft child, not onto the hit
			// object's own renderer. If that object or child is missing, Find returns null and the
			// renderer access throws.
			if(_foundObject.name.Equals("Sextant")) {
				(GameObject.Find("Sextant Body").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
				(GameObject.Find("Sextant Pointer").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle1")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle2")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle3")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle4")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle5")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else if(_foundObject.name.Equals("Candle6")) {
				(_foundObject.transform.FindChild("CandleShaft").renderer).material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}else {
				// Every other name in the list recolours its own renderer, so the object itself
				// must have a Renderer. Nothing in this method puts the original material back.
				_foundObject.renderer.material = _foundObject.GetComponent<Item>().RimShadedMaterial;
			}
		}else if(_foundObject.name.Equals("Test Puzzle Asset") || _foundObject.name.Equals("Suitcase Closed") || _foundObject.name.Equals("LobsterPotGroup") || _foundObject.name.Equals("Photoframe01") || _foundObject.name.Equals("Photoframe02") || _foundObject.name.Equals("Photoframe03") || _foundObject.name.Equals("Photoframe04") || _foundObject.name.Equals("Photoframe05") || _foundObject.name.Equals("Photoframe06") || _foundObject.name.Equals("PhotoframeStu1") || _foundObject.name.Equals("PhotoframeStu2") || _foundObject.name.Equals("Pots01") || _foundObject.name.Equals("Pots2") || _foundObject.name.Equals("Pots3") || _foundObject.name.Equals("Pots4") || _foundObject.name.Equals("Pots5") || _foundObject.name.Equals("Pots7") || _foundObject.name.Equals("Pots8") || _foundObject.name.Equals("Pots9") || _foundObject.name.Equals("Pots10") || _foundObject.name.Equals("Pots11") || _foundObject.name.Equals("Boat") || _foundObject.name.Equals("Man 01 Lying 01") || _foundObject.name.Equals("Man 01 Lying Blue") || _foundObject.name.Equals("Man 01 RedBlack Dirty") || _foundObject.name.Equals("Man 01 Slumped 01 Blue") || _foundObject.name.Equals("Man 01 Slumped 01 Red") || _foundObject.name.Equals("Man 02 FenceSlumped 01 Green") || _foundObject.name.Equals("Man 02 Lying 01 BrownGrey") || _foundObject.name.Equals("Man 02 Lying 01 GreenGrey") || _foundObject.name.Equals("Man 02 Lying 01 RedBlue") || _foundObject.name.Equals("Man 02 WallSlumped 01 Blue") || _foundObject.name.Equals("Man 02 DeadAtTable 01") || _foundObject.name.Equals("Woman 01 Fence Orange") || _foundObject.name.Equals("Woman 01 Fence Pink") || _foundObject.name.Equals("Woman 01 OverFence 01") || _foundObject.name.Equals("Woman 01 Sitting Blue") || _foundObject.name.Equals("Woman 01 Sitting Green") || _foundObject.name.Equals("Woman 01 Sitting Orange") || _foundObject.name.Equals("Woman 01 DeadAtTable") || _foundObject.name.Equals("Woman 02 laying 01 BlueGreen") || _foundObject.name.Equals("Woman 02 Laying 01 PinkBlue") || _foundObject.name.Equals("Woman 02 Laying 01 whiteGreen") || _foundObject.name.Equals("FishingBoat") || _foundObject.name.Equals("gramaphoneBody") || _foundObject.name.Equals("Vinyl Record Broken 1") || _foundObject.name.Equals("Vinyl Record Broken 2") || _foundObject.name.Equals("Vinyl Record Broken 3") || _foundObject.name.Equals("DirtyPlank") || _foundObject.name.Equals("GroynePost") || _foundObject.name.Equals("Barrel") || _foundObject.name.Equals("Barrel3")|| _foundObject.name.Equals("Beach Fence")|| _foundObject.name.Equals("Matress01_Flat")|| _foundObject.name.Equals("Bed Frame")|| _foundObject.name.Equals("bookClosed")|| _foundObject.name.Equals("bookCabinet")|| _foundObject.name.Equals("bookCabinetWithBooks")|| _foundObject.name.Equals("bookClosedBusted001")|| _foundObject.name.Equals("bookOpen001")|| _foundObject.name.Equals("bookOpenBusted001")|| _foundObject.name.Equals("Foot Stool") || _foundObject.name.Equals("Pallet") || _foundObject.name.Equals("Clock Face") || _foundObject.name.Equals("Matress01_Flat") || _foundObject.name.Equals("Paper") || _foundObject.name.Equals("Bed Frame") || _foundObject.name.Equals("Bridge2_Cog1") || _foundObject.name.Equals("Bridge2Post") || _foundObject.name.Equals("Sign-FishermansBeach") || _foundObject.name.Equals("Sign-MulligansSlope") || _foundObject.name.Equals("Sign-MulligansSlopeRight") || _foundObject.name.Equals("Sign-PitcairnPoint") || _foundObject.name.Equals("Sign-PitcairnBeach") || _foundObject.name.Equals("Sign-OSullivansStrand") || _foundObject.name.Equals("Sign-Caves") || _foundObject.name.Equals("Sign-BlindFoxsTongue") || _foundObject.name.Equals("Sign-McKennasDock") || _foundObject.name.Equals("Sign-BrennansFolly") || _foundObject.name.Equals("Sign-FlandersCove") || _foundObject.name.Equals("CaveDoor") || _foundObject.name.Equals("CaveDoorPole") || _foundObject.name.Equals("CaveDoorLifter") || _foundObject.name.Equals("CaveDoorSign") || _foundObject.name.Equals("WoodenLifterBase") || _foundObject.name.Equals("FootPlate1") || _foundObject.name.Equals("FootPlate2") || _foundObject.name.Equals("FootPlate3") || _foundObject.name.Equals("TriAngle_Plinth1") || _foundObject.name.Equals("TriAngle_Plinth2") || _foundObject.name.Equals("TriAngle_Plinth3") || _foundObject.name.Equals("HeatFan_Spinner") || _foundObject.name.Equals("Safe") || _foundObject.name.Equals("Safe_Door") || _foundObject.name.Equals("TV") || _foundObject.name.Equals("StonePlaque") || _foundObject.name.Equals("SemaphoreCase") || _foundObject.name.Equals("StoneStore") || _foundObject.name.Equals("OldStove") || _foundObject.name.Equals("ChestBody") || _foundObject.name.Equals("WoodPecker") || _foundObject.name.Equals("OldStove_StaticBroken") || _foundObject.name.Equals("OldStove_StaticBroken2") || _foundObject.name.Equals("DockTie") || _foundObject.name.Equals("Kettle") || _foundObject.name.Equals("Shrine") || _foundObject.name.Equals("Toilet_Whole_Prefab") || _foundObject.name.Equals("Stone Plaque Standard") || _foundObject.name.Equals("WindChimes") || _foundObject.name.Equals("Sofa") || _foundObject.name.Equals("Shelves_1") || _foundObject.name.Equals("Shelves_2") || _foundObject.name.Equals("Shelves_3") || _foundObject.name.Equals("Shelves_4") || _foundObject.name.Equals("Can_Food") || _foundObject.name.Equals("SmallBuoy") || _foundObject.name.Equals("Suitcase Open") || _foundObject.name.Equals("LifeRing") || _foundObject.name.Equals("Polaroid_01") || _foundObject.name.Equals("Polaroid_02") || _foundObject.name.Equals("Polaroid_03") || _foundObject.name.Equals("Polaroid_04") || _foundObject.name.Equals("Religious Stone") || _foundObject.name.Equals("SandMound") || _foundObject.name.Equals("ChalkBoard_TRI") || _foundObject.name.Equals("Well") || _foundObject.name.Equals("Gate") || _foundObject.name.Equals("Log Pile 01") || _foundObject.name.Equals("ShallowGraveCross") || _foundObject.name.Equals("TriAngle_Lid") || _foundObject.name.Equals("TriAngle_PlinthLid1") || _foundObject.name.Equals("TriAngle_PlinthLid2") || _foundObject.name.Equals("TriAngle_PlinthLid3") || _foundObject.name.Equals("BodyPile") || _foundObject.name.Equals("WoodenBox") || _foundObject.name.Equals("WheeledCart") || _foundObject.name.Equals("TunnelGate_Gate") || _foundObject.name.Equals("TunnelCross") || _foundObject.name.Equals("buoy") || _foundObject.name.Equals("StoneBench") || _foundObject.name.Equals("Bench_Aged") || _foundObject.name.Equals("LookoutSign") || _foundObject.name.Equals("Safe3_1Paper") || _foundObject.name.Equals("Safe3_2Paper") || _foundObject.name.Equals("Safe3_3Paper") || _foundObject.name.Equals("Safe3_4Paper") || _foundObject.name.Equals("Polaroid_Family01") || _foundObject.name.Equals("Polaroid_Family02") || _foundObject.name.Equals("Polaroid_Family03") || _foundObject.name.Equals("Polaroid_Family04") || _foundObject.name.Equals("Polaroid_Family05") || _foundObject.name.Equals("Polaroid_Family06") || _foundObject.name.Equals("Polaroid_Family07") || _foundObject.name.Equals("Polaroid_Family08") || _foundObject.name.Equals("Polaroid_Family09") || _foundObject.name.Equals("Polaroid_Family10") || _foundObject.name.Equals("Polaroid_Family11") || _foundObject.name.Equals("Polaroid_Family12") || _foundObject.name.Equals("Polaroid_Family13") || _foundObject.name.Equals("Polaroid_Family14") || _foundObject.name.Equals("Polaroid_Family15") || _foundObject.name.Equals("Polaroid_Family16") || _foundObject.name.Equals("Old Wood Cave")){
			// This block runs only while the flag is still false and ShowCursorGUI is true. Once
			// it sets the flag and calls FileIO.WriteHaveWeSeenAnItemYet, later info targets skip
			// it and only change the icon.
			if (!GlobalData.Instance.HaveWeLookedAtAItemYet && ShowCursorGUI) {
				// The scene is searched by name twice here, once to test and once to destroy. If
				// no FeedbackText object exists, the destroy is skipped.
				if (GameObject.Find("FeedbackText")) {
					Destroy (GameObject.Find ("FeedbackText"));
				}
				GlobalData.Instance.HaveWeLookedAtAItemYet = true;
				FileIO.WriteHaveWeSeenAnItemYet();
			}
			// Info objects use the same centred 36-pixel size as the hand icon and differ only by
			// InfoTexture. This branch changes no material, so these objects need no Item
			// component.
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = InfoTexture;
		}else if(_foundObject.name.Equals("Generic_Wooden_Gate") || _foundObject.name.Equals("Generic_Wooden_Latch") || _foundObject.name.Equals("Gate_Wooden_Gate") || _foundObject.name.Equals("Gate_Wooden_Latch") || _foundObject.name.Equals("ValveHandleBase") || _foundObject.name.Equals("Old Shed 01_Door") || _foundObject.name.Equals("Generator Jerry Can") || _foundObject.name.Equals("Generator Jerry Can 2") || _foundObject.name.Equals("Generator Jerry Can 3") || _foundObject.name.Equals("Old Generator") || _foundObject.name.Equals("Old Generator 2") || _foundObject.name.Equals("Old Generator 3") || _foundObject.name.Equals("Old Generator 4") || _foundObject.name.Equals("SundialPlinth") || _foundObject.name.Equals("Slot1") || _foundObject.name.Equals("Slot2") || _foundObject.name.Equals("Slot3") || _foundObject.name.Equals("Slot4") || _foundObject.name.Equals("BuildingLights_Switch") || _foundObject.name.Equals("BuildingLight") || _foundObject.name.Equals("Celtic Cross 1") || _foundObject.name.Equals("CelticCross5") || _foundObject.name.Equals("gramaphoneTurnTable") || _foundObject.name.Equals("ElectricalBox1") || _foundObject.name.Equals("ElectricalBox1Gate") || _foundObject.name.Equals("Bridge2HandlePivot") || _foundObject.name.Equals("Bridge2_Handle") || _foundObject.name.Equals("HeatFanCandleHolder1") || _foundObject.name.Equals("HeatFanCandleHolder2") || _foundObject.name.Equals("HeatFanCandleHolder3") || _foundObject.name.Equals("HeatFanCandleHolder4") || _foundObject.name.Equals("HeatFanCandleHolder5") || _foundObject.name.Equals("HeatFanCandleHolder6") || _foundObject.name.Equals("WellHolderSpindle") || _foundObject.name.Equals("CogPuzzle_Door") || _foundObject.name.Equals("CogPuzzle_Handle") || _foundObject.name.Equals("CogPuzzle_StoreDoor") || _foundObject.name.Equals("BrennansSign") || _foundObject.name.Equals("SemaphoreLid") || _foundObject.name.Equals("StoneStoreLid") || _foundObject.name.Equals("SemaphoreDisk1") || _foundObject.name.Equals("SemaphoreDisk2") || _foundObject.name.Equals("SemaphoreDisk3") || _foundObject.name.Equals("SemaphoreDisk4") || _foundObject.name.Equals("Semaphore_Gate") || _foundObject.name.Equals("Semaphore_Latch") || _foundObject.name.Equals("Folly_Gate") || _foundObject.name.Equals("Folly_Latch") || _foundObject.name.Equals("OldStoveDoor") || _foundObject.name.Equals("ChestDoor") || _foundObject.name.Equals("Chest_Left_Draw") || _foundObject.name.Equals("Chest_Right_Draw") || _foundObject.name.Equals("SundialPlinth_resetHandle") || _foundObject.name.Equals("StBrigidCross_01") || _foundObject.name.Equals("StBrigidCross_02") || _foundObject.name.Equals("StBrigidCross_03") || _foundObject.name.Equals("StBrigidCross_04") || _foundObject.name.Equals("StBrigidCross_05") || _foundObject.name.Equals("StBrigidCross_06") || _foundObject.name.Equals("StBrigidCross_07") || _foundObject.name.Equals("StBrigidCross_08") || _foundObject.name.Equals("StBrigidCross_09") || _foundObject.name.Equals("StBrigidCross_10") || _foundObject.name.Equals("StBrigidCross_11") || _foundObject.name.Equals("StBrigidCross_12") || _foundObject.name.Equals("StBrigidCross_13") || _foundObject.name.Equals("StBrigidCross_14") || _foundObject.name.Equals("StBrigidCross_15") || _foundObject.name.Equals("StBrigidCross_16") || _foundObject.name.Equals("StBrigidCross_17") || _foundObject.name.Equals("StBrigidCross_18") || _foundObject.name.Equals("StBrigidCross_19") || _foundObject.name.Equals("StBrigidCross_20") || _foundObject.name.Equals("StBrigidCross_21") || _foundObject.name.Equals("StBrigidCross_22") || _foundObject.name.Equals("BridgeHint_Box_LeftDoor") || _foundObject.name.Equals("BridgeHint_Box_RightDoor") || _foundObject.name.Equals("ShallowGraveGate") || _foundObject.name.Equals("LeverOnWoodCage") || _foundObject.name.Equals("LeverOnWoodButton") || _foundObject.name.Equals("MetalBox") || _foundObject.name.Equals("Metal Box Door") || _foundObject.name.Equals("DearRachelPaper") || _foundObject.name.Equals("Secret1_Postcard") || _foundObject.name.Equals("Secret2_Postcard") || _foundObject.name.Equals("Secret3_Postcard") || _foundObject.name.Equals("Secret4_Postcard") || _foundObject.name.Equals("Secret5_Postcard")){

			// This list only switches the icon to the hand. Unlike the first list it leaves
			// materials untouched, so these objects need neither an Item component nor a Renderer.
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = HandTexture;

		}else if(_foundObject.name.Equals("Sculpture01_Top")){
			// The scene is searched every time this name is targeted. OverlookPuzzle must exist
			// and carry an OverlookSculpture component, or the property read on the next line
			// throws.
			OverlookSculpture sculp = GameObject.Find("OverlookPuzzle").GetComponent<OverlookSculpture>();
			// While LookingThroughSculpture is true, neither the texture nor the size is set. The
			// crosshair keeps whatever image the previous call left.
			if(!sculp.LookingThroughSculpture){
				GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
				GuiCrosshair.texture = HandTexture;
			}
		}else if(_foundObject.name.Equals("TriAngle_Top1")){
			// Each of the three TriAngle tops flags its own TurnTriTop component and turns on
			// fko's texture before showing the hand. The three branches differ only in the name
			// they match.
			TurnTriTop triTop = _foundObject.GetComponent<TurnTriTop>();
			// This method sets the flag to true but never sets it back to false when the crosshair
			// moves to another object.
			triTop.IsHandOverWoodenTop = true;
			fko.ShowTexture = true;
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = HandTexture;
		}else if(_foundObject.name.Equals("TriAngle_Top2")){
			TurnTriTop triTop = _foundObject.GetComponent<TurnTriTop>();
			triTop.IsHandOverWoodenTop = true;
			fko.ShowTexture = true;
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = HandTexture;
		}else if(_foundObject.name.Equals("TriAngle_Top3")){
			TurnTriTop triTop = _foundObject.GetComponent<TurnTriTop>();
			triTop.IsHandOverWoodenTop = true;
			fko.ShowTexture = true;
			GuiCrosshair.pixelInset = new Rect(-18f, -18f, 36f, 36f);
			GuiCrosshair.texture = HandTexture;
		}else{
			// Rect(-13, -13, 26, 26) centres a smaller 26-pixel square: half of 26 is 13. The
			// plain cross is therefore 10 pixels narrower than the 36-pixel hand or info icon.
			GuiCrosshair.pixelInset = new Rect(-13f, -13f, 26f, 26f);
			GuiCrosshair.texture = CrossTexture;
			// Only this fallback clears fko.ShowTexture. After a TriAngle top, targeting any other
			// listed object leaves it true until an unlisted object is targeted.
			fko.ShowTexture = false;
		}
	}
	
	/// <summary>
	/// Coroutine that, after a delay, points _foundObject at the first highlightable item near a
	/// raycast hit. RaycastHit is a struct passed by value, so hit.point is the position from when
	/// the coroutine started, not from after the wait. If no item qualifies, _foundObject keeps its
	/// previous value.
	/// </summary>
	IEnumerator CheckAnyHightableObjectInRange (RaycastHit hit){
		// The wait comes before the search, so the result lags the ray by ItemCheckRateSecs
		// seconds.
		yield return new WaitForSeconds(ItemCheckRateSecs);
		// Items are tested in list order and the first one in range is taken, not the nearest. For
		// example, with DistanceCheck 3, an item 2.5 units away that is listed before one 0.5
		// units away is the one chosen.
		foreach ( GameObject go in _worldItemsScript.ItemsHighlightable ) {
    	  // Destroyed GameObjects compare equal to null through Unity's overloaded operator, so
    	  // removed entries are skipped instead of throwing.
    	  if(go != null){
			  float distance = Vector3.Distance(hit.point, go.transform.position);
			  // The test is strict. With DistanceCheck 2, an item exactly 2 units from the hit
			  // point is out of range, and one 1.9 units away is in range.
			  if(distance < DistanceCheck) {
				  // isVisible is true while any camera renders the object. The item must also have
				  // a Renderer, or this line throws.
				  if(go.renderer.isVisible){
					   _foundObject = go;
				  }
				  
				  // The loop ends at the first item in range, whether or not it was visible. An
				  // off-screen item earlier in the list therefore stops the search and leaves
				  // _foundObject unchanged.
				  break;
			  }
    	  }
		}  
  	}
}
