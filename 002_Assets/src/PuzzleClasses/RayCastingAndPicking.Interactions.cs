/*
 * Handles the player's clicks and examine key on whatever object the crosshair ray hits. The hit
 * object's name chooses one branch of a long if/else chain. Pickups go to the inventory and set
 * the matching "Found" flag through SetItemFoundFlag. Receptacles later use that flag in
 * PlaceItem, which takes the item out of the inventory and parents it to the receptacle. Other
 * parts set one-shot request flags (open, turn, raise) on puzzle and mechanism scripts, which act
 * on them elsewhere. The examine path shows an object's description, counts it toward achievements
 * and adds it to the journal once, keyed by the item's ID.
 */
using UnityEngine;

public partial class RayCastingAndPicking : MonoBehaviour
{
	//*****************************ProcessObjectCollectionAndInterations  ************************************
	//
	// What the player's click does to the object in the crosshair: collectables go to the inventory,
	// and the puzzles' parts and receptacles get their flags.
	void ProcessObjectCollectionAndInterations()
	{
		// GetMouseButtonDown and GetKeyDown are true only on the frame of the press, so holding
		// the button does not repeat the action.
		bool activate = Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate);

		// the other mouse button only turns the sundial's gnomon back; cut-scenes, the safe and a postcard's reveal hold the clicks
		if (!ShowCursorGUI || !CanWeExamineAnObject || !(activate || Input.GetMouseButtonDown(1)) || !Physics.Raycast(Ray, out Hit, DistanceCheck, layerMask))
			return;

		// Hit was filled by the Physics.Raycast in the guard above. Because || short-circuits, the
		// ray is cast only on a frame that has a click.
		GameObject go = Hit.collider.gameObject;
		// Item is null for most puzzle parts. Only the pickup branch below reads it.
		Item item = go.GetComponent<Item>();

		// This test comes before the !activate return, so a right click can reach the gnomon.
		// TurnShadowCatcher gets activate as its direction: a left click or the activate button
		// turns it forward, and a right click turns it back.
		if (go.name.Equals("SundialShadowCatcher") && _overlookSculpturePuzzleScript.IsSextantAttachedToPlinth)
		{
			// The gnomon is only turnable once it sits on the plinth; before that, the plinth
			// branch in ProcessPuzzleInteractions places it.
			TurnShadowCatcher(activate);
		}
		else if (!activate)
		{
			// A right click on any other object ends here, so every branch below runs only for the
			// activate input.
			return;
		}
		else if (go.name.Equals("WalkingStickGround"))
		{
			// The walking stick is not an inventory item. It only sets flags and shows the hand
			// model, so it needs no room in the five-item inventory.
			_walkingStickPuzzleScript.WalkingStickFound = true;
			PlayerAnimationsScript.PlayerHasWalkingStick = true;
			GameObject.Find("WalkingStickHand").renderer.enabled = true;
			// The narration trigger may already be gone, so it is destroyed only if Find still
			// returns it.
			if (GameObject.Find("NarrationWalkingStick_Trigger")) Destroy(GameObject.Find("NarrationWalkingStick_Trigger"));
			Destroy(go);
			// Achievement sets the flag by ref and shows the text only the first time, so repeated
			// calls do nothing.
			Achievement(ref AchievementData.Instance.WALKING_STICK, Localization.getInventory_WalkingStick());
		}
		else if (item != null && go.tag == "highlightable" && go.GetComponent<rotateobject>() != null)
		{
			// The inventory holds five items. With four held the pickup goes ahead, and with five
			// it is refused with a message.
			if (_inventoryScript.GetTotalItemsNumber() < 5)
			{
				// ProcessCollection runs before SetItemFoundFlag. The flag is matched on the scene
				// object's name, so a renamed object still goes to the inventory but no puzzle
				// will accept it.
				ProcessCollection(go, item);
				SetItemFoundFlag(go.name);
				PlayerAnimationsScript.PickingUpAnimation = true;
				ShowFeedbackText(Localization.getInventory_Item_Added());
			}
			else
			{
				ShowFeedbackText(Localization.getInventory_TooManyItems());
			}
		}
		else if (go.name.Equals("Old Shed 01_Door"))
		{
			// AreKeysFound is set when the keys are picked up (SetItemFoundFlag). Opening the door
			// also uses up the keys.
			if (_woodShedPuzzle.AreKeysFound)
			{
				_woodShedPuzzle.OpenDoorBool = true;
				UseInventoryItem("Wood Shed Keys");
			}
			else
			{
				ShowFeedbackText(Localization.getThis_Door_Appears_Locked());
			}
		}
		else
		{
			// Pickups, the walking stick and the shed door never get here because of the else-if
			// chain. Every other click, hit or miss, is tried against the puzzle names.
			ProcessPuzzleInteractions(go);
		}
	}

	// The puzzles' receptacles, handles and parts, the props that open and close, and the finds that count
	void ProcessPuzzleInteractions(GameObject go)
	{
		//Generators and gramophone: the circular handler
		if (go.name.Equals("Old Generator") && !_generatorPuzzle.PuzzleComplete)
		{
			// Each generator branch is skipped once its puzzle is complete, so clicks on a running
			// generator fall through and do nothing.
			UseJerryCan(_generatorPuzzle.JerryCanFound, "Generator_Handle_PuzzleHandle", "Generator Jerry Can");
		}
		else if (go.name.Equals("Old Generator 2") && !_generatorPuzzle2.PuzzleComplete)
		{
			UseJerryCan(_generatorPuzzle2.JerryCanFound, "Generator_Handle_PuzzleHandle2", "Generator Jerry Can 2");
		}
		else if (go.name.Equals("Old Generator 3") && !_generatorPuzzle3.PuzzleComplete)
		{
			UseJerryCan(_generatorPuzzle3.JerryCanFound, "Generator_Handle_PuzzleHandle3", "Generator Jerry Can 3");
		}
		else if (go.name.Equals("Old Generator 4") && !_generatorPuzzle4.PuzzleComplete)
		{
			UseJerryCan(_generatorPuzzle4.JerryCanFound, "Generator_Handle_PuzzleHandle4", "Generator Jerry Can 4");
		}
		else if (go.name.Equals("gramaphoneTurnTable") && !_gramaphoneAPuzzleScript.IsVinylRecordInPlace)
		{
			GameObject record = GameObject.Find("VinylRecord Complete");
			// Passing false means no shadows on the record, and the shader set inside PlaceItem is
			// replaced just below.
			if (PlaceItem(_gramaphoneAPuzzleScript.IsVinylRecordFound, record, go, false))
			{
				// The record is first given the turntable's position and rotation by PlaceItem,
				// then turned 90 degrees about the left axis and lifted 0.04 units so it sits on
				// the platter.
				record.transform.Rotate(Vector3.left, 90);
				Vector3 temp = record.transform.position;
				temp.y = temp.y + 0.04f;
				record.transform.position = temp;
				record.renderer.material.shader = _diffuseShader;
				// Without its collider the record no longer catches the ray, so later clicks reach
				// the turntable parts around it.
				Destroy(record.collider);
				_gramaphoneAPuzzleScript.IsVinylRecordInPlace = true;
			}
		}
		else if (go.name.Equals("gramaphoneWinder") && _gramaphoneAPuzzleScript.IsVinylRecordInPlace)
		{
			// The winder works only once the record is in place; there is no inventory object to
			// hand to the handler, so null is passed.
			OpenCircularHandler("Gramaphone_Handle_PuzzleHandle", null);
		}
		else if (go.name.Equals("gramaphoneOn"))
		{
			if (_gramaphoneAPuzzleScript.ReadyToPlay)
			{
				// Each click toggles playback. The achievement is awarded only on the first click
				// while ReadyToPlay is set.
				_gramaphoneAPuzzleScript.IsGramaphoneOn = !_gramaphoneAPuzzleScript.IsGramaphoneOn;
				Achievement(ref AchievementData.Instance.SWEET_MUSIC, Localization.getAchievement8());
			}
			else
			{
				ShowFeedbackText(Localization.getGramaphone_Needs_Winding());
			}
		}

		//Spinners
		else if (go.name.Equals("Slot1") && !_spinnerPuzzle.Spinner1InPlace)
		{
			// PlaceItem's result is stored directly. When the barrel has not been found it returns
			// false, the slot stays empty and the missing-item text is shown.
			_spinnerPuzzle.Spinner1InPlace = PlaceItem(_spinnerPuzzle.IsSpinnerBarrel1Found, GameObject.Find("Spinner1"), go, false);
		}
		else if (go.name.Equals("Slot2") && !_spinnerPuzzle.Spinner2InPlace)
		{
			_spinnerPuzzle.Spinner2InPlace = PlaceItem(_spinnerPuzzle.IsSpinnerBarrel2Found, GameObject.Find("Spinner2"), go, false);
		}
		else if (go.name.Equals("Slot3") && !_spinnerPuzzle.Spinner3InPlace)
		{
			_spinnerPuzzle.Spinner3InPlace = PlaceItem(_spinnerPuzzle.IsSpinnerBarrel3Found, GameObject.Find("Spinner3"), go, false);
		}
		else if (go.name.Equals("Slot4") && !_spinnerPuzzle.Spinner4InPlace)
		{
			_spinnerPuzzle.Spinner4InPlace = PlaceItem(_spinnerPuzzle.IsSpinnerBarrel4Found, GameObject.Find("Spinner4"), go, false);
		}
		else if (go.name.Equals("Spinner1") && _spinnerPuzzle.Spinner1InPlace && _spinnerPuzzle.CanWeTurnSpinner)
		{
			//a turn is a third of the barrel
			_spinnerPuzzle.CanWeTurnSpinner = false;
			// Positions cycle 0, 1, 2: from 2, (2 + 1) % 3 gives 0. CanWeTurnSpinner is shared by
			// all four barrels, so only one turn runs at a time until it is set true again.
			_spinnerPuzzle.SpinnerBarrel1Position = (_spinnerPuzzle.SpinnerBarrel1Position + 1) % 3;
			_spinnerPuzzle.TurnSpinnerBarrel1 = true;
		}
		else if (go.name.Equals("Spinner2") && _spinnerPuzzle.Spinner2InPlace && _spinnerPuzzle.CanWeTurnSpinner)
		{
			//a turn is a third of the barrel
			_spinnerPuzzle.CanWeTurnSpinner = false;
			_spinnerPuzzle.SpinnerBarrel2Position = (_spinnerPuzzle.SpinnerBarrel2Position + 1) % 3;
			_spinnerPuzzle.TurnSpinnerBarrel2 = true;
		}
		else if (go.name.Equals("Spinner3") && _spinnerPuzzle.Spinner3InPlace && _spinnerPuzzle.CanWeTurnSpinner)
		{
			//a turn is a third of the barrel
			_spinnerPuzzle.CanWeTurnSpinner = false;
			_spinnerPuzzle.SpinnerBarrel3Position = (_spinnerPuzzle.SpinnerBarrel3Position + 1) % 3;
			_spinnerPuzzle.TurnSpinnerBarrel3 = true;
		}
		else if (go.name.Equals("Spinner4") && _spinnerPuzzle.Spinner4InPlace && _spinnerPuzzle.CanWeTurnSpinner)
		{
			//a turn is a third of the barrel
			_spinnerPuzzle.CanWeTurnSpinner = false;
			_spinnerPuzzle.SpinnerBarrel4Position = (_spinnerPuzzle.SpinnerBarrel4Position + 1) % 3;
			_spinnerPuzzle.TurnSpinnerBarrel4 = true;
		}

		//Sundial and sculpture
		else if (go.name.Equals("SundialPlinth") && !_overlookSculpturePuzzleScript.IsSextantAttachedToPlinth)
		{
			GameObject gnomon = GameObject.Find("SundialShadowCatcher");
			// The gnomon is the same scene object that was picked up as the sextant, so it is
			// found by its own name and moved onto the plinth.
			if (PlaceItem(_overlookSculpturePuzzleScript.IsSextantFound, gnomon, go, true))
			{
				// After PlaceItem copies the plinth's transform, the gnomon is turned -60 degrees
				// about up and raised 1.01 units to sit on the plinth top.
				gnomon.transform.Rotate(Vector3.up, -60f);
				Vector3 temp = gnomon.transform.position;
				temp.y = temp.y + 1.01f;
				gnomon.transform.position = temp;
				// This flag enables the turning branch at the top of
				// ProcessObjectCollectionAndInterations and disables this placing branch.
				_overlookSculpturePuzzleScript.IsSextantAttachedToPlinth = true;
				_sundialPuzzleScript.SundialTimeText.GetComponent<SundialTextFade>().ShowText = true;
			}
		}
		else if (go.name.Equals("SundialPlinth_resetHandle"))
		{
			_sundialPuzzleScript.ResetCounter = true;
		}
		else if (go.name.Equals("Sculpture01_Top"))
		{
			_overlookSculpturePuzzleScript.LookingThroughSculpture = true;
		}

		//Electrical box, bridges, tunnel and cave door
		else if (go.name.Equals("ElectricalBox1"))
		{
			if (_electricalBox1PuzzleScript.IsTheElectricityEnabled)
			{
				// With power the lever request is PullLeaver; without it, PullLeaverNoPower. Both
				// are set on the same puzzle script and come with different messages.
				_electricalBox1PuzzleScript.PullLeaver = true;
				ShowFeedbackText(Localization.getPuzzle_ElectricalBox_Handle());
			}
			else
			{
				_electricalBox1PuzzleScript.PullLeaverNoPower = true;
				ShowFeedbackText(Localization.getPuzzle_ElectricalBox_NoElec());
			}
		}
		else if (go.name.Equals("ElectricalBox1Gate"))
		{
			if (_electricalBox1PuzzleScript.PuzzleComplete)
			{
				_electricalBox1PuzzleScript.OpenGate = true;
				ShowFeedbackText(Localization.getPuzzle_ElectricalBox_Gate_Open());
			}
			else
			{
				ShowFeedbackText(Localization.getThe_Gate_Wont_Open());
			}
		}
		else if (go.name.Equals("ValveHandleBase") && !_bridgeAPuzzle.PuzzleComplete)
		{
			//the valve handle's crank: CheckForHorizontalHandler lowers the bridge
			if (PlaceItem(_bridgeAPuzzle.IsHandleFound, GameObject.Find("ValveHandle"), go, true))
			{
				// The horizontal handler takes the following clicks. _checkForHorizontalHandler
				// tells CheckForHorizontalHandler to watch it, and HoldPlayer freezes movement
				// while it is up.
				GameObject handlerGO = (GameObject)Instantiate(HorizontalPuzzleHandlePrefab);
				_horizontalPuzzleHandleLocalScript = handlerGO.GetComponent<HorizontalHandler>();
				_checkForHorizontalHandler = true;
				HoldPlayer();
			}
		}
		else if (go.name.Equals("Bridge2HandlePivot") && !_bridge2PuzzleScript.IsHandleInPlace)
		{
			// Once the handle is in place this branch is skipped, and a click on the handle
			// reaches the branch below.
			_bridge2PuzzleScript.IsHandleInPlace = PlaceItem(_bridge2PuzzleScript.IsHandleFound, GameObject.Find("Bridge2_Handle"), go, true);
		}
		else if (go.name.Equals("Bridge2_Handle") && _bridge2PuzzleScript.IsHandleInPlace && !_bridge2PuzzleScript.PuzzleComplete)
		{
			_bridge2PuzzleScript.GetComponent<Bridge2_Rotator>().Rotating = true;
			// The puzzle is marked complete as soon as rotation starts, so a second click on the
			// handle does nothing.
			_bridge2PuzzleScript.PuzzleComplete = true;
		}
		else if (go.name.Equals("LeverOnWoodCage"))
		{
			_tunnelBuildingPuzzleScript.OpenCage = true;
		}
		else if (go.name.Equals("LeverOnWoodButton") && _tunnelBuildingPuzzleScript.OpenCage)
		{
			// The button responds only after the cage lever has set OpenCage; before that the
			// click does nothing.
			_tunnelBuildingPuzzleScript.PressButtonMainLoop = true;
		}
		else if (go.name.Equals("WoodenLifterTop") && !_caveDoorPuzzleScript.IsThreadInPlace)
		{
			GameObject thread = GameObject.Find("WoodenLifterThread");
			// The thread goes on first. Until it is there, a click on the lifter tries to place
			// it, with the missing-item text if it has not been found.
			if (PlaceItem(_caveDoorPuzzleScript.IsThreadFound, thread, go, true))
			{
				PlaceOnSpindle(thread);
				_caveDoorPuzzleScript.IsThreadInPlace = true;
			}
		}
		else if (go.name.Equals("WoodenLifterThread") && !_caveDoorPuzzleScript.IsBrokenOarInPlace)
		{
			GameObject oar = GameObject.Find("BrokenOar");
			// Clicking the placed thread tries to place the oar on it. Only after both are in
			// place does a click on either part reach the spindle branch below.
			if (PlaceItem(_caveDoorPuzzleScript.IsBrokenOarFound, oar, go, true))
			{
				PlaceOnSpindle(oar);
				_caveDoorPuzzleScript.IsBrokenOarInPlace = true;
			}
		}
		else if (go.name.Equals("WoodenLifterThread") || go.name.Equals("BrokenOar"))
		{
			// The thread and the oar are both on the spindle, so clicking either one drives the
			// mechanism.
			_caveDoorMechanismScript.SpindleClicked = true;
		}

		//Puzzle gates, well and shallow grave
		else if (go.name.Equals("PuzzleGatePlinth_Top"))
		{
			// The plinth has no power until the second generator's puzzle is complete.
			if (!_generatorPuzzle2.PuzzleComplete)
			{
				ShowFeedbackText(Localization.getPuzzle_PuzzleGates_NoElec());
			}
			else if (_puzzleGatePuzzleScript.IsPiece1Found && !_puzzleGatePuzzleScript.IsPiece1InPlace)
			{
				// Each click places the lowest-numbered piece that is found but not yet placed.
				// For example, with pieces 1 and 3 found and 1 placed, the next click places 3.
				// PlaceItem gets true because the found flag was already checked.
				_puzzleGatePuzzleScript.IsPiece1InPlace = PlaceItem(true, GameObject.Find("PuzzleGatePieces_1"), go, false);
			}
			else if (_puzzleGatePuzzleScript.IsPiece2Found && !_puzzleGatePuzzleScript.IsPiece2InPlace)
			{
				_puzzleGatePuzzleScript.IsPiece2InPlace = PlaceItem(true, GameObject.Find("PuzzleGatePieces_2"), go, false);
			}
			else if (_puzzleGatePuzzleScript.IsPiece3Found && !_puzzleGatePuzzleScript.IsPiece3InPlace)
			{
				_puzzleGatePuzzleScript.IsPiece3InPlace = PlaceItem(true, GameObject.Find("PuzzleGatePieces_3"), go, false);
			}
			else if (_puzzleGatePuzzleScript.IsPiece4Found && !_puzzleGatePuzzleScript.IsPiece4InPlace)
			{
				_puzzleGatePuzzleScript.IsPiece4InPlace = PlaceItem(true, GameObject.Find("PuzzleGatePieces_4"), go, false);
			}
			else if (!_puzzleGatePuzzleScript.PuzzleComplete)
			{
				// No placeable piece is left: either nothing more is found, or all four are
				// placed. In the second case PuzzleComplete is expected, and no text is shown.
				ShowMissingItemText();
			}
		}
		else if (go.name.Equals("WellHolderSpindle") && !_wellPuzzleScript.IsHandleInPlace)
		{
			_wellPuzzleScript.IsHandleInPlace = PlaceItem(_wellPuzzleScript.IsHandleFound, GameObject.Find("Crank_Small"), go, true);
			// The well counts as complete the moment its handle is placed; a failed placement
			// leaves both flags false.
			_wellPuzzleScript.PuzzleComplete = _wellPuzzleScript.IsHandleInPlace;
		}
		else if (go.name.Equals("tallfence_lock_parta") && !_wellShallowGraveGateScript.IsLockOpen)
		{
			if (_wellShallowGraveGateScript.IsKeyFound)
			{
				// The lock opens with the key from the Key3 pickup, and the key leaves the
				// inventory.
				_wellShallowGraveGateScript.IsLockOpen = true;
				UseInventoryItem("Small Rusty Key");
				ShowFeedbackText(Localization.getPuzzle_TriPuzzle_Lock_Open());
			}
			else
			{
				ShowFeedbackText(Localization.getI_Need_To_Use_An_Object());
			}
		}
		else if (go.name.Equals("ShallowGraveGate"))
		{
			if (_wellShallowGraveGateScript.IsLockOpen)
			{
				_wellShallowGraveGateScript.OpenGate = true;
			}
			else
			{
				ShowFeedbackText(Localization.getThis_Gate_Appears_Locked());
			}
		}
		else if (go.name.Equals("TriAngle_Handle") && _wellShallowGraveGateScript.OpenPlinthLid)
		{
			// The handle moves only once the plinth lid is open.
			_wellShallowGraveGateScript.MovePlinthHandle = true;
		}
		else if (go.name.StartsWith("TriAngle_Top") && !go.GetComponent<TurnTriTop>().PlayerOnPlate)
		{
			// When the player is on the plate this branch is skipped, and no later name matches,
			// so the click does nothing here.
			ShowFeedbackText(Localization.getTriTop_NotWorking());
		}

		//Cogs and candles
		else if (go.name.Equals("CogPuzzle_Cog1_Pivot") && !_cogPuzzleScript.Cog1InPlace)
		{
			// PlaceCog gives each cog its own fixed world yaw after PlaceItem has aligned it to
			// its pivot.
			_cogPuzzleScript.Cog1InPlace = PlaceCog(_cogPuzzleScript.Cog1Found, GameObject.Find("CogPuzzle_Cog1"), go, 288.0910f);
		}
		else if (go.name.Equals("CogPuzzle_Cog2_Pivot") && !_cogPuzzleScript.Cog2InPlace)
		{
			_cogPuzzleScript.Cog2InPlace = PlaceCog(_cogPuzzleScript.Cog2Found, GameObject.Find("CogPuzzle_Cog2"), go, 190.2579f);
		}
		else if (go.name.Equals("CogPuzzle_Cog3_Pivot") && !_cogPuzzleScript.Cog3InPlace)
		{
			_cogPuzzleScript.Cog3InPlace = PlaceCog(_cogPuzzleScript.Cog3Found, GameObject.Find("CogPuzzle_Cog3"), go, 123.3069f);
		}
		else if (go.name.Equals("CogPuzzle_Handle"))
		{
			_cogPuzzleScript.MoveHandle = true;
		}
		else if (go.name.Equals("CogPuzzle_Door"))
		{
			// Each click asks for the opposite of the lid's current state, so the lid script turns
			// the request into the movement.
			if (_cogPuzzleScript.LidUp) _cogPuzzleScript.LowerTheLid = true; else _cogPuzzleScript.RaiseTheLid = true;
		}
		else if (go.name.Equals("CogPuzzle_StoreDoor"))
		{
			if (_cogPuzzleScript.StoreLidUp) _cogPuzzleScript.LowerTheStoreLid = true; else _cogPuzzleScript.RaiseTheStoreLid = true;
		}
		else if (go.name.Equals("HeatFanCandleHolder1") && !_heatFanPuzzleScript.IsCandle1_InPlace)
		{
			// The candles are placed with shadows on. PlaceItem applies the material to the
			// candle's shaft child rather than to the root.
			_heatFanPuzzleScript.IsCandle1_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle1_Found, GameObject.Find("Candle1"), go, true);
		}
		else if (go.name.Equals("HeatFanCandleHolder2") && !_heatFanPuzzleScript.IsCandle2_InPlace)
		{
			_heatFanPuzzleScript.IsCandle2_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle2_Found, GameObject.Find("Candle2"), go, true);
		}
		else if (go.name.Equals("HeatFanCandleHolder3") && !_heatFanPuzzleScript.IsCandle3_InPlace)
		{
			_heatFanPuzzleScript.IsCandle3_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle3_Found, GameObject.Find("Candle3"), go, true);
		}
		else if (go.name.Equals("HeatFanCandleHolder4") && !_heatFanPuzzleScript.IsCandle4_InPlace)
		{
			_heatFanPuzzleScript.IsCandle4_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle4_Found, GameObject.Find("Candle4"), go, true);
		}
		else if (go.name.Equals("HeatFanCandleHolder5") && !_heatFanPuzzleScript.IsCandle5_InPlace)
		{
			_heatFanPuzzleScript.IsCandle5_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle5_Found, GameObject.Find("Candle5"), go, true);
		}
		else if (go.name.Equals("HeatFanCandleHolder6") && !_heatFanPuzzleScript.IsCandle6_InPlace)
		{
			_heatFanPuzzleScript.IsCandle6_InPlace = PlaceItem(_heatFanPuzzleScript.IsCandle6_Found, GameObject.Find("Candle6"), go, true);
		}

		//Brennan's Folly
		else if (go.name.Equals("BrennansSign"))
		{
			_brennansFollyPuzzleScript.SignPressed = true;
		}
		else if (go.name.Equals("StoneStoreLid"))
		{
			// The lid's script sits on the clicked object itself, so plain GetComponent is used
			// rather than GetMechanism.
			StoneStore stoneStore = go.GetComponent<StoneStore>();
			if (stoneStore.LidUp) stoneStore.LowerTheLid = true; else stoneStore.RaiseTheLid = true;
		}
		else if (go.name.Equals("SemaphoreLid") && !_brennansFollyPuzzleScript.SemaphoreCase_Key2_Used)
		{
			if (_brennansFollyPuzzleScript.SemaphoreCase_Key2_IsFound)
			{
				// The key is used only once. After that this branch is skipped, and clicks on the
				// lid match nothing else.
				_brennansFollyPuzzleScript.SemaphoreCase_Key2_Used = true;
				UseInventoryItem("Small Copper Key");
				// The case script may sit on the lid or on one of its parents, so GetMechanism
				// looks for it up the hierarchy.
				GetMechanism<SemaphoreCase>(go).RaiseTheLid = true;
			}
			else
			{
				ShowFeedbackText(Localization.getThis_Lid_Appears_Locked());
			}
		}
		else if (go.name.StartsWith("SemaphoreDisk"))
		{
			SemaphoreCase semaphoreCase = GetMechanism<SemaphoreCase>(go);
			// A disk turns only while the case lid is up and the case is unsolved. Only the names
			// Disk1 to Disk4 set a turn.
			if (semaphoreCase.LidUp && !semaphoreCase.PuzzleComplete)
			{
				if (go.name.Equals("SemaphoreDisk1")) semaphoreCase.Turn1 = true;
				if (go.name.Equals("SemaphoreDisk2")) semaphoreCase.Turn2 = true;
				if (go.name.Equals("SemaphoreDisk3")) semaphoreCase.Turn3 = true;
				if (go.name.Equals("SemaphoreDisk4")) semaphoreCase.Turn4 = true;
			}
		}
		//a gate's script goes 8 s after the gate opened, and its latch then does nothing
		else if ((go.name.Equals("Folly_Latch") && GetMechanism<FollyGate>(go)) || (go.name.Equals("Semaphore_Latch") && GetMechanism<SemaphoreGate>(go)))
		{
			//the gate key unlocks the latches
			if (!_brennansFollyPuzzleScript.GateUnLocked && _brennansFollyPuzzleScript.GateKey_Key1_IsFound)
			{
				// Both latches share one GateUnLocked flag, so using the bronze key on either
				// latch unlocks both gates.
				_brennansFollyPuzzleScript.GateKey_Key1_Used = true;
				_brennansFollyPuzzleScript.GateUnLocked = true;
				UseInventoryItem("Small Bronze Key");
			}

			// This runs right after the unlock above, so the click that uses the key also opens
			// the latch.
			if (!_brennansFollyPuzzleScript.GateUnLocked)
			{
				ShowFeedbackText(Localization.getThis_Latch_Appears_Stuck());
			}
			else if (go.name.Equals("Folly_Latch"))
			{
				GetMechanism<FollyGate>(go).OpenLatch = true;
			}
			else
			{
				GetMechanism<SemaphoreGate>(go).OpenLatch = true;
			}
		}
		else if (go.name.Equals("Folly_Gate") && GetMechanism<FollyGate>(go))
		{
			FollyGate follyGate = GetMechanism<FollyGate>(go);
			// The gate name does not end in _Latch, so the gate opens only if its latch was opened
			// earlier; otherwise the closed-gate text is shown.
			OpenLatchOrGate(go, ref follyGate.OpenLatch, ref follyGate.OpenGate);
		}
		else if (go.name.Equals("Semaphore_Gate") && GetMechanism<SemaphoreGate>(go))
		{
			SemaphoreGate semaphoreGate = GetMechanism<SemaphoreGate>(go);
			OpenLatchOrGate(go, ref semaphoreGate.OpenLatch, ref semaphoreGate.OpenGate);
		}
		else if (go.name.Equals("MetalBox") || go.name.Equals("Metal Box Door"))
		{
			// The box body and its door both toggle the same lid.
			if (_metalBoxMechanismScript.StoreLidUp) _metalBoxMechanismScript.LowerTheStoreLid = true; else _metalBoxMechanismScript.RaiseTheStoreLid = true;
		}
		else if (go.name.Equals("DearRachelPaper"))
		{
			_finalBrennansFollyCutsceneScript.PlayCutScene = true;
		}

		//House props
		else if (go.name.Equals("Safe_Combination"))
		{
			GetMechanism<SafeMechanism>(go).UsingCombination = true;
			// SafeGuiOn turns on the combination GUI. While UsingCombination is set, clicks on the
			// handle are ignored by the branch below.
			SafeGuiOn = true;
		}
		else if (go.name.Equals("Safe_Handle") && !GetMechanism<SafeMechanism>(go).UsingCombination)
		{
			GetMechanism<SafeMechanism>(go).UsingHandle = true;
		}
		else if (go.name.Equals("OldStoveDoor"))
		{
			StoveMechanism stove = GetMechanism<StoveMechanism>(go);
			if (stove.DoorOpen) stove.CloseDoor = true; else stove.OpenDoor = true;
		}
		else if (go.name.Equals("ChestDoor"))
		{
			ChestMechanism chest = GetMechanism<ChestMechanism>(go);
			if (chest.DoorOpen) chest.CloseDoor = true; else chest.OpenDoor = true;
		}
		else if (go.name.Equals("Chest_Left_Draw"))
		{
			ChestMechanism chest = GetMechanism<ChestMechanism>(go);
			if (chest.LeftDrawOpen) chest.CloseLeftDraw = true; else chest.OpenLeftDraw = true;
		}
		else if (go.name.Equals("Chest_Right_Draw"))
		{
			ChestMechanism chest = GetMechanism<ChestMechanism>(go);
			if (chest.RightDrawOpen) chest.CloseRightDraw = true; else chest.OpenRightDraw = true;
		}
		else if (go.name.Equals("Drawer") && go.GetComponent<DrawerOpen>().AbleToOpen)
		{
			// The drawer's own component holds both the permission and the open state, so each
			// allowed click flips it.
			go.GetComponent<DrawerOpen>().DrawerOpenBool = !go.GetComponent<DrawerOpen>().DrawerOpenBool;
		}
		else if (go.name.Equals("TVSwitch"))
		{
			GetMechanism<TVWorking>(go).On = !GetMechanism<TVWorking>(go).On;
		}
		else if (go.name.Equals("TVDial"))
		{
			// The setting cycles 1, 2, 3, 4, 1: 4 % 4 + 1 gives 1 and 2 % 4 + 1 gives 3. A setting
			// of 0 goes to 1.
			GetMechanism<TVWorking>(go).Setting = GetMechanism<TVWorking>(go).Setting % 4 + 1;
		}
		else if ((go.name.Equals("BuildingLights_Switch") || go.name.Equals("BuildingLight")) && GetMechanism<BuildingLights>(go).AbleToCheckLightSwitch)
		{
			BuildingLights buildingLights = GetMechanism<BuildingLights>(go);
			// The switch and the light itself both toggle the light. AbleToCheckLightSwitch is
			// cleared so further clicks are ignored until it is set true again.
			buildingLights.LightON = !buildingLights.LightON;
			buildingLights.AbleToCheckLightSwitch = false;
		}
		else if (go.name.Equals("BridgeHint_Box_LeftDoor"))
		{
			BridgeHintBox_Puzzle hintBox = GetMechanism<BridgeHintBox_Puzzle>(go);
			if (hintBox.LidLeftUp) hintBox.LowerTheLeftLid = true; else hintBox.RaiseTheLeftLid = true;
		}
		else if (go.name.Equals("BridgeHint_Box_RightDoor"))
		{
			BridgeHintBox_Puzzle hintBox = GetMechanism<BridgeHintBox_Puzzle>(go);
			if (hintBox.LidRightUp) hintBox.LowerTheRightLid = true; else hintBox.RaiseTheRightLid = true;
		}
		else if (go.name.StartsWith("Generic_Wooden_"))
		{
			GenericWoodenGate woodenGate = GetMechanism<GenericWoodenGate>(go);
			// Each generic wooden gate finds its own mechanism up its hierarchy, while every
			// Gate_Wooden_ part below shares the single _woodGatePuzzleScript.
			OpenLatchOrGate(go, ref woodenGate.OpenLatch, ref woodenGate.OpenGate);
		}
		else if (go.name.StartsWith("Gate_Wooden_"))
		{
			OpenLatchOrGate(go, ref _woodGatePuzzleScript.OpenLatch, ref _woodGatePuzzleScript.OpenGate);
		}

		//Postcards, St Brigid's crosses and graves: each counts once
		else if (go.name.StartsWith("Secret") && go.name.EndsWith("_Postcard"))
		{
			// The digit after the six-letter "Secret" prefix names the flag: Secret3_Postcard
			// gives SECRET3_FOUND. Only one character is taken, so a two-digit number would name
			// the wrong flag.
			if (FirstFind("SECRET" + go.name.Substring(6, 1) + "_FOUND"))
			{
				// The count is recomputed by UpdateSecretsFound after the flag is set, so the
				// total shown already includes this find.
				AchievementData.Instance.HOW_MANY_SECRETS_FOUND = UpdateSecretsFound();
				ShowFoundText(AchievementData.Instance.HOW_MANY_SECRETS_FOUND, 5, Localization.getSecretsFoune_Part3());
				go.GetComponent<Postcard>().ShowAnim = true;
			}
		}
		else if (go.name.StartsWith("StBrigidCross_"))
		{
			// Everything after the 14-character prefix is parsed as an integer, so a suffix of 07
			// gives CROSS7_FOUND. A non-numeric suffix makes int.Parse throw.
			if (FirstFind("CROSS" + int.Parse(go.name.Substring(14)) + "_FOUND"))
			{
				AchievementData.Instance.HOW_MANY_CROSSES_FOUND = UpdateStBrigidsCrossesFound();
				ShowFoundText(AchievementData.Instance.HOW_MANY_CROSSES_FOUND, 22, Localization.getStBrigidsCrossFound_Part3());
				// The cross is destroyed only on its first find; one whose flag is already set
				// stays in the scene.
				Destroy(go);
			}
		}
		else if (go.name.StartsWith("McLaughlinGrave"))
		{
			// The suffix after the 15-character prefix is used as written, without parsing, so a
			// name ending in 3 gives GRAVE3_FOUND.
			if (FirstFind("GRAVE" + go.name.Substring(15) + "_FOUND"))
			{
				if (go.name.Equals("McLaughlinGrave1")) ShowFeedbackText(Localization.getFoundMcLaughlinGrave1());
				if (go.name.Equals("McLaughlinGrave2")) ShowFeedbackText(Localization.getFoundMcLaughlinGrave2());
				if (go.name.Equals("McLaughlinGrave3")) ShowFeedbackText(Localization.getFoundMcLaughlinGrave3());
				if (go.name.Equals("McLaughlinGrave4")) ShowFeedbackText(Localization.getFoundMcLaughlinGrave4());
				if (go.name.Equals("McLaughlinGrave5")) ShowFeedbackText(Localization.getFoundMcLaughlinGrave5());
				// The count is updated after the message. Graves get no "n of total" text, only
				// their own message.
				AchievementData.Instance.HOW_MANY_GRAVES_FOUND = UpdateGravesFound();
			}
		}
	}

	//*****************************Helpers of the click  ************************************
	//
	// The generators start through the circular handler, once their jerry can has been found
	void UseJerryCan(bool jerryCanFound, string puzzleHandleName, string jerryCanName)
	{
		if (jerryCanFound)
		{
			// The jerry can object is handed to the circular handler so that
			// CheckForCircularHandler can deal with it when the crank finishes.
			OpenCircularHandler(puzzleHandleName, GameObject.Find(jerryCanName));
		}
		else
		{
			ShowMissingItemText();
		}
	}

	// The player is held while the handler is up; CheckForCircularHandler (or its ESC) lets go
	void OpenCircularHandler(string puzzleHandleName, GameObject inventoryObject)
	{
		// The handler prefab is created fresh for each use. Its script, the handle name and the
		// inventory object are stored for CheckForCircularHandler to read while
		// _checkForCircularHandler is set.
		GameObject handlerGO = (GameObject)Instantiate(CircularPuzzleHandleCogPrefab);
		_circlularHandlerLocalScript = handlerGO.GetComponent<CirclularHandler>();
		_puzzleHandleName = puzzleHandleName;
		PuzzleHandleInventoryObject = inventoryObject;
		_checkForCircularHandler = true;
		HoldPlayer();
	}

	// While a crank handler is up the clicks go to it, and the player stands still
	void HoldPlayer()
	{
		// IsPuzzleHandlerVisible, the motor and both mouse-look scripts must be restored together
		// by whatever closes the handler, or the player stays frozen.
		IsPuzzleHandlerVisible = true;
		CharacterMotorScript.canControl = false;
		MouseLook1.enabled = false;
		MouseLook2.enabled = false;
	}

	// An item used on the world leaves the inventory
	void UseInventoryItem(string itemName)
	{
		// The list is reset after the removal so the inventory no longer shows the used item.
		_inventoryScript.RemoveItem(itemName);
		_inventoryScript.HideInventory();
		_inventoryScript.ResetInventoryList();

		// The inventory display is reopened only if items remain. For example, using the last item
		// leaves the count at 0 and the inventory stays hidden.
		if (_inventoryScript.GetTotalItemsNumber() != 0)
		{
			_inGameKeysScript._inventoryShow = true;
		}
	}

	// A found item goes from the inventory onto its receptacle, as the checkpoint loader leaves it
	// (ProcessCheckPoints.cs); without it the player is told so
	bool PlaceItem(bool found, GameObject itemGO, GameObject receptacle, bool shadows)
	{
		if (!found)
		{
			// The item is not used up and nothing moves, and callers store false as the slot's
			// in-place flag.
			ShowMissingItemText();
			return false;
		}

		// The item object must carry an Item component whose Name matches its inventory entry, or
		// nothing is removed.
		UseInventoryItem(itemGO.GetComponent<Item>().Name);
		// The spin used to show the item as a pickup is turned off, so it stays still in the
		// receptacle.
		itemGO.GetComponent<rotateobject>().enabled = false;

		// the candles show their shaft
		GameObject model = itemGO;
		// The candles have a child named CandleShaft, and the renderer settings below go to that
		// child instead of the root.
		if (itemGO.transform.FindChild("CandleShaft"))
		{
			model = itemGO.transform.FindChild("CandleShaft").gameObject;
		}
		model.layer = 10;
		model.renderer.enabled = true;
		model.renderer.material.shader = _bumpedSpecShader;
		model.renderer.material.color = Color.white;
		model.renderer.castShadows = shadows;
		model.renderer.receiveShadows = shadows;

		// Position and rotation are copied before parenting, so the item sits at the receptacle's
		// origin and then moves with it.
		itemGO.transform.position = receptacle.transform.position;
		itemGO.transform.rotation = receptacle.transform.rotation;
		itemGO.transform.parent = receptacle.transform;
		return true;
	}

	/// <summary>
	/// PlaceCog places the cog through PlaceItem, then sets a fixed world yaw and removes its
	/// collider so the ray no longer stops on it. It returns false, and changes nothing more, when
	/// the cog has not been found.
	/// </summary>
	bool PlaceCog(bool found, GameObject cog, GameObject pivot, float angle)
	{
		if (!PlaceItem(found, cog, pivot, true))
		{
			return false;
		}
		cog.transform.rotation = Quaternion.Euler(0f, angle, 0f);
		if (cog.collider) Destroy(cog.collider);
		return true;
	}

	// The thread and the oar sit on the cave door's spindle
	void PlaceOnSpindle(GameObject part)
	{
		// The position and orientation are set in world space, overriding the receptacle alignment
		// that PlaceItem applied.
		part.transform.position = new Vector3(-77.96f, 6.36f, -26.38f);
		part.transform.rotation = Quaternion.identity;
		part.transform.RotateAround(Vector3.up, 90f);
	}

	// A receptacle without its item: the player carries none, or not the right one
	void ShowMissingItemText()
	{
		// With an empty inventory the player is told to find something; with anything in it, that
		// it is the wrong object.
		if (_inventoryScript.GetTotalItemsNumber() == 0)
		{
			ShowFeedbackText(Localization.getI_Need_To_Find_An_Object());
		}
		else
		{
			ShowFeedbackText(Localization.getThis_Is_Not_The_Right_Object());
		}
	}

	// The gnomon turns a twelfth, and the sundial's time ten minutes, forward (clockwise) or back
	void TurnShadowCatcher(bool clockwise)
	{
		// A turn is refused while a previous turn is running or after the puzzle is solved.
		// Clearing CanWeTurnSpinner blocks further turns until it is set true again.
		if (!_sundialPuzzleScript.CanWeTurnSpinner || _sundialPuzzleScript.PuzzleComplete)
		{
			return;
		}
		_sundialPuzzleScript.CanWeTurnSpinner = false;

		int minutes = _sundialPuzzleScript.SundialShadowCatcherPositionHour * 60 + _sundialPuzzleScript.SundialShadowCatcherPositionMinute;
		// Time is kept as minutes in a 1440-minute day, and 1430 is minus 10 in that day. For
		// example, 11:55 is 715, plus 10 gives 725, which is 12:05. Going back from 0:05, 5 + 1430
		// = 1435, which is 23:55.
		minutes = (minutes + (clockwise ? 10 : 1430)) % 1440;
		_sundialPuzzleScript.SundialShadowCatcherPositionHour = minutes / 60;
		_sundialPuzzleScript.SundialShadowCatcherPositionMinute = minutes % 60;

		if (clockwise)
		{
			_sundialPuzzleScript.TurnShadowCatcherClockwise = true;
		}
		else
		{
			_sundialPuzzleScript.TurnShadowCatcherAntiClockwise = true;
		}
	}

	// A gate opens once its latch is up
	void OpenLatchOrGate(GameObject go, ref bool openLatch, ref bool openGate)
	{
		// A latch click always sets openLatch. A gate click opens the gate only if openLatch is
		// already true.
		if (go.name.EndsWith("_Latch"))
		{
			openLatch = true;
		}
		else if (openLatch)
		{
			openGate = true;
		}
		else
		{
			ShowFeedbackText(Localization.getPuzzle_WoodenGate_Closed());
		}
	}

	// The mechanism a clicked part belongs to: its script on the part or on one of its parents
	T GetMechanism<T>(GameObject part) where T : Component
	{
		// The search walks from the part up to the root and returns the nearest match. The null
		// result lets callers use it as a false test, as the gate branches do.
		for (Transform t = part.transform; t != null; t = t.parent)
		{
			if (t.GetComponent<T>() != null)
			{
				return t.GetComponent<T>();
			}
		}
		return null;
	}

	// The first find of a postcard, cross or grave sets its AchievementData flag
	bool FirstFind(string flagName)
	{
		// The flag is a public field looked up by name. GetField returns null for a missing name,
		// so each postcard, cross and grave name must match an existing bool field.
		System.Reflection.FieldInfo flag = typeof(AchievementData).GetField(flagName);
		if ((bool)flag.GetValue(AchievementData.Instance))
		{
			return false;
		}
		// The field is set on the shared instance, so the find stays recorded, and the next call
		// for the same name returns false.
		flag.SetValue(AchievementData.Instance, true);
		return true;
	}

	// "You have found n of total ...", until the last one, whose achievement says it
	void ShowFoundText(int found, int total, string things)
	{
		if (found < total)
		{
			// The same two localized parts frame the message for postcards and crosses. For
			// example, with 3 of 22 found the text reads part one, 3, part two, 22, then the given
			// noun.
			ShowFeedbackText(Localization.getStBrigidsCrossFound_Part1() + " " + found + " " + Localization.getStBrigidsCrossFound_Part2() + " " + total + " " + things);
		}
	}

	/// <summary>
	/// Achievement marks the flag by ref, adds one to ACHIEVEMENTS_FOUND and shows the text, and
	/// does so only the first time; after that it does nothing.
	/// </summary>
	void Achievement(ref bool achieved, string txt)
	{
		if (!achieved)
		{
			achieved = true;
			AchievementData.Instance.ACHIEVEMENTS_FOUND++;
			ShowFeedbackText(txt);
		}
	}

	// The "Found" flag of the puzzle that waits for a picked-up item, as the checkpoint loader sets it.
	void SetItemFoundFlag(string goName)
	{
		// Names are matched exactly against scene object names. Picking up the gnomon,
		// "SundialShadowCatcher", sets the sextant flag of the overlook puzzle, while "Sextant"
		// sets a different puzzle's flag.
		if (goName.Equals("ValveHandle"))
		{
			_bridgeAPuzzle.IsHandleFound = true;
		}
		else if (goName.Equals("Wood Shed Keys"))
		{
			_woodShedPuzzle.AreKeysFound = true;
		}
		else if (goName.Equals("Generator Jerry Can"))
		{
			_generatorPuzzle.JerryCanFound = true;
		}
		else if (goName.Equals("Generator Jerry Can 2"))
		{
			_generatorPuzzle2.JerryCanFound = true;
		}
		else if (goName.Equals("Generator Jerry Can 3"))
		{
			_generatorPuzzle3.JerryCanFound = true;
		}
		else if (goName.Equals("Generator Jerry Can 4"))
		{
			_generatorPuzzle4.JerryCanFound = true;
		}
		else if (goName.Equals("Spinner1"))
		{
			_spinnerPuzzle.IsSpinnerBarrel1Found = true;
			// Both the puzzle's own flag and the AchievementData flag are set, so the find is
			// recorded in the puzzle and in the shared achievement data.
			AchievementData.Instance.SPINNER1_FOUND = true;
			SpinnerFound();
		}
		else if (goName.Equals("Spinner2"))
		{
			_spinnerPuzzle.IsSpinnerBarrel2Found = true;
			AchievementData.Instance.SPINNER2_FOUND = true;
			SpinnerFound();
		}
		else if (goName.Equals("Spinner3"))
		{
			_spinnerPuzzle.IsSpinnerBarrel3Found = true;
			AchievementData.Instance.SPINNER3_FOUND = true;
			SpinnerFound();
		}
		else if (goName.Equals("Spinner4"))
		{
			_spinnerPuzzle.IsSpinnerBarrel4Found = true;
			AchievementData.Instance.SPINNER4_FOUND = true;
			SpinnerFound();
		}
		else if (goName.Equals("VinylRecord Complete"))
		{
			_gramaphoneAPuzzleScript.IsVinylRecordFound = true;
		}
		else if (goName.Equals("SundialShadowCatcher"))
		{
			_overlookSculpturePuzzleScript.IsSextantFound = true;
		}
		else if (goName.Equals("Bridge2_Handle"))
		{
			_bridge2PuzzleScript.IsHandleFound = true;
		}
		else if (goName.Equals("PuzzleGatePieces_1"))
		{
			_puzzleGatePuzzleScript.IsPiece1Found = true;
			AchievementData.Instance.FOUND_GATES_PIECE1 = true;
			// The piece count is recomputed after the piece's flag is set, so it includes this
			// piece.
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = UpdatePuzzleGatePiecesFound();
		}
		else if (goName.Equals("PuzzleGatePieces_2"))
		{
			_puzzleGatePuzzleScript.IsPiece2Found = true;
			AchievementData.Instance.FOUND_GATES_PIECE2 = true;
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = UpdatePuzzleGatePiecesFound();
		}
		else if (goName.Equals("PuzzleGatePieces_3"))
		{
			_puzzleGatePuzzleScript.IsPiece3Found = true;
			AchievementData.Instance.FOUND_GATES_PIECE3 = true;
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = UpdatePuzzleGatePiecesFound();
		}
		else if (goName.Equals("PuzzleGatePieces_4"))
		{
			_puzzleGatePuzzleScript.IsPiece4Found = true;
			AchievementData.Instance.FOUND_GATES_PIECE4 = true;
			AchievementData.Instance.HOW_MANY_PUZZLE_GATE_PIECES_FOUND = UpdatePuzzleGatePiecesFound();
		}
		else if (goName.Equals("BrokenOar"))
		{
			_caveDoorPuzzleScript.IsBrokenOarFound = true;
		}
		else if (goName.Equals("WoodenLifterThread"))
		{
			_caveDoorPuzzleScript.IsThreadFound = true;
		}
		else if (goName.Equals("Crank_Small"))
		{
			_wellPuzzleScript.IsHandleFound = true;
		}
		else if (goName.Equals("CogPuzzle_Cog1"))
		{
			_cogPuzzleScript.Cog1Found = true;
		}
		else if (goName.Equals("CogPuzzle_Cog2"))
		{
			_cogPuzzleScript.Cog2Found = true;
		}
		else if (goName.Equals("CogPuzzle_Cog3"))
		{
			_cogPuzzleScript.Cog3Found = true;
		}
		else if (goName.StartsWith("Candle"))
		{
			// Any name starting with "Candle" goes on; names other than Candle1 to Candle6 set no
			// flag.
			SetCandleFound(goName);
		}
		else if (goName.Equals("Key1"))
		{
			_brennansFollyPuzzleScript.GateKey_Key1_IsFound = true;
		}
		else if (goName.Equals("Key2"))
		{
			_brennansFollyPuzzleScript.SemaphoreCase_Key2_IsFound = true;
		}
		else if (goName.Equals("Key3"))
		{
			_wellShallowGraveGateScript.IsKeyFound = true;
		}
		else if (goName.Equals("Sextant"))
		{
			GameObject.Find("SextantAPuzzle").GetComponent<Sextant_A_Puzzle>().SextantFound = true;
		}
	}

	/// <summary>
	/// SetCandleFound sets the puzzle flag and the achievement flag for the matching candle, then
	/// recomputes the candle count even when no name matched.
	/// </summary>
	void SetCandleFound(string goName)
	{
		if (goName.Equals("Candle1")) { _heatFanPuzzleScript.IsCandle1_Found = true; AchievementData.Instance.CANDLE1_FOUND = true; }
		if (goName.Equals("Candle2")) { _heatFanPuzzleScript.IsCandle2_Found = true; AchievementData.Instance.CANDLE2_FOUND = true; }
		if (goName.Equals("Candle3")) { _heatFanPuzzleScript.IsCandle3_Found = true; AchievementData.Instance.CANDLE3_FOUND = true; }
		if (goName.Equals("Candle4")) { _heatFanPuzzleScript.IsCandle4_Found = true; AchievementData.Instance.CANDLE4_FOUND = true; }
		if (goName.Equals("Candle5")) { _heatFanPuzzleScript.IsCandle5_Found = true; AchievementData.Instance.CANDLE5_FOUND = true; }
		if (goName.Equals("Candle6")) { _heatFanPuzzleScript.IsCandle6_Found = true; AchievementData.Instance.CANDLE6_FOUND = true; }
		AchievementData.Instance.HOW_MANY_CANDLES_FOUND = UpdateCandlesFound();
	}

	void SpinnerFound()
	{
		// The count is recomputed after the new flag is set. The achievement fires when it reaches
		// exactly 4, and Achievement ensures it is awarded once.
		AchievementData.Instance.HOW_MANY_SPINNERS_FOUND = UpdateSpinnersFound();
		if (AchievementData.Instance.HOW_MANY_SPINNERS_FOUND == 4)
		{
			Achievement(ref AchievementData.Instance.FOUND_4_SPINNERS, Localization.getAchievement10());
		}
	}

	//! if message exists, destroy it so we can create a new one
	void ShowFeedbackText(string txt)
	{
		// Only one feedback text is shown at a time. Naming the new one "FeedbackText" lets the
		// next call find it and remove it.
		if (GameObject.Find("FeedbackText"))
		{
			Destroy(GameObject.Find("FeedbackText"));
		}

		GameObject puzzleFeedbackGO = (GameObject)Instantiate(PuzzleFeedbackTextPrefab);
		puzzleFeedbackGO.name 		= "FeedbackText";
		PuzzleFeedbackText pfbTxt   = puzzleFeedbackGO.GetComponent<PuzzleFeedbackText>();
		pfbTxt.Txt 					= txt;
		pfbTxt.ShowTextCentre		= true;
	}

	//*****************************ProcessObjectHUDDescriptions  ************************************
	//
	// Examining the object in the crosshair shows its English and Irish description, counts it,
	// and adds it to the journal once.
	void ProcessObjectHUDDescriptions()
	{
		// Either the examine key or the examine button starts this, and only on the frame it is
		// pressed.
		if (!ShowCursorGUI || !(Input.GetKeyDown(GlobalData.Instance.Key_ObjectInformation) || Input.GetKeyDown(GlobalData.Instance.Button_ObjectInformation)))
			return;

		// An open description blocks a new one until it is gone, and a miss ends the call.
		if (GameObject.Find("ObjHUDDesc") || !Physics.Raycast(Ray, out Hit, DistanceCheck, layerMask))
			return;

		Item item = Hit.collider.gameObject.GetComponent<Item>();
		// Objects without an English long description show nothing and are not counted.
		if (item == null || string.IsNullOrEmpty(item.LongDescEnglish))
			return;

		// The description texts are stored before the description object is created.
		EnglishText = item.LongDescEnglish;
		IrishText = item.LongDescIrish;
		GameObject descriptionGO = (GameObject)Instantiate(ObjHUDDescriptionPrefab);
		descriptionGO.name = "ObjHUDDesc";

		// the joypad counts its examine on key-up (InGameJoypad)
		if (Input.GetKeyDown(GlobalData.Instance.Key_ObjectInformation))
		{
			// Only the keyboard key counts here, so the button press does not add to the count.
			StatisticsData.Instance.ObjectsExamined++;
		}
		// Both thresholds are checked on each examine. Achievement awards each one once, so the 25
		// award is not repeated after 100.
		if (StatisticsData.Instance.ObjectsExamined >= 25)
		{
			Achievement(ref AchievementData.Instance.LOOKED_AT_25_OBJECTS, Localization.getAchievement11());
		}
		if (StatisticsData.Instance.ObjectsExamined >= 100)
		{
			Achievement(ref AchievementData.Instance.LOOKED_AT_100_OBJECTS, Localization.getAchievement12());
		}

		// Counting happens before this check, so examining an object that already has a journal
		// entry still counts. The early return only skips adding a second entry with the same ID.
		foreach (JournalEntry entry in _journalScript.ReturnJournal())
		{
			if (entry.Uid == item.ID)
				return;
		}
		JournalEntry newEntry = new JournalEntry();
		newEntry.Uid = item.ID;
		newEntry.EnglishText = item.LongDescEnglish;
		newEntry.IrishText = item.LongDescIrish;
		_journalScript.AddJournalEntry(newEntry);
	}
}
