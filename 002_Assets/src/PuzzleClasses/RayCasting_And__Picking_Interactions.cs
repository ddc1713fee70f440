using UnityEngine;

public partial class RayCastingAndPicking : MonoBehaviour
{
	//*****************************ProcessObjectCollectionAndInterations  ************************************
	//
	// What the player's click does to the object in the crosshair: collectables go to the inventory,
	// and the puzzles' parts and receptacles get their flags.
	void ProcessObjectCollectionAndInterations()
	{
		if (!ShowCursorGUI || !(Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate)))
			return;

		if (!Physics.Raycast(Ray, out Hit, DistanceCheck, layerMask))
			return;

		GameObject go = Hit.collider.gameObject;
		Item item = go.GetComponent<Item>();

		if (item != null && go.tag == "highlightable" && go.GetComponent<rotateobject>() != null)
		{
			if (_inventoryScript.GetTotalItemsNumber() < 5)
			{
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
			if (_woodShedPuzzle.AreKeysFound)
			{
				_woodShedPuzzle.OpenDoorBool = true;
				_inventoryScript.RemoveItem("Wood Shed Keys");
				_inventoryScript.HideInventory();
				_inventoryScript.ResetInventoryList();
			}
			else
			{
				ShowFeedbackText(Localization.getThis_Door_Appears_Locked());
			}
		}
	}

	// The "Found" flag of the puzzle that waits for a picked-up item, as the checkpoint loader sets it.
	void SetItemFoundFlag(string goName)
	{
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
	}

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
		AchievementData.Instance.HOW_MANY_SPINNERS_FOUND = UpdateSpinnersFound();
		if (AchievementData.Instance.HOW_MANY_SPINNERS_FOUND == 4 && !AchievementData.Instance.FOUND_4_SPINNERS)
		{
			AchievementData.Instance.FOUND_4_SPINNERS = true;
			AchievementData.Instance.ACHIEVEMENTS_FOUND++;
			ShowFeedbackText(Localization.getAchievement10());
		}
	}

	//! if message exists, destroy it so we can create a new one
	void ShowFeedbackText(string txt)
	{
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
		if (!ShowCursorGUI || !(Input.GetKeyDown(GlobalData.Instance.Key_ObjectInformation) || Input.GetKeyDown(GlobalData.Instance.Button_ObjectInformation)))
			return;

		if (GameObject.Find("ObjHUDDesc") || !Physics.Raycast(Ray, out Hit, DistanceCheck, layerMask))
			return;

		Item item = Hit.collider.gameObject.GetComponent<Item>();
		if (item == null || string.IsNullOrEmpty(item.LongDescEnglish))
			return;

		EnglishText = item.LongDescEnglish;
		IrishText = item.LongDescIrish;
		GameObject descriptionGO = (GameObject)Instantiate(ObjHUDDescriptionPrefab);
		descriptionGO.name = "ObjHUDDesc";

		// the joypad counts its examine on key-up (InGameJoypad)
		if (Input.GetKeyDown(GlobalData.Instance.Key_ObjectInformation))
		{
			StatisticsData.Instance.ObjectsExamined++;
		}
		if (StatisticsData.Instance.ObjectsExamined >= 25 && !AchievementData.Instance.LOOKED_AT_25_OBJECTS)
		{
			AchievementData.Instance.LOOKED_AT_25_OBJECTS = true;
			AchievementData.Instance.ACHIEVEMENTS_FOUND++;
			ShowFeedbackText(Localization.getAchievement11());
		}
		if (StatisticsData.Instance.ObjectsExamined >= 100 && !AchievementData.Instance.LOOKED_AT_100_OBJECTS)
		{
			AchievementData.Instance.LOOKED_AT_100_OBJECTS = true;
			AchievementData.Instance.ACHIEVEMENTS_FOUND++;
			ShowFeedbackText(Localization.getAchievement12());
		}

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
