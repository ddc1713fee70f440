/*
 * Finishes the in-game handle puzzles once their handler scripts report completion, and keeps the
 * info crosshair on the cursor. Each check method returns immediately until its handler script's
 * PuzzleComplete turns true. Then it triggers the matching world effect, such as lowering a
 * bridge, starting a generator or winding the gramophone. It also hands movement and mouse-look
 * back to the player and cues a cymbal. Finally it clears the check flag and the stored handle
 * name that these methods share.
 */
using UnityEngine;

public partial class RayCastingAndPicking : MonoBehaviour {
	
	private void CheckForHorizontalHandler()
	{
		// Nothing happens until the horizontal handle script reports completion. Then the bridge
		// is lowered, and player movement and both mouse-look components are turned back on.
		if(_horizontalPuzzleHandleLocalScript.PuzzleComplete)
		{
			_bridgeAPuzzle.LowerBridgeBool = true;
			
			CharacterMotorScript.canControl = true;
			MouseLook1.enabled = true;
			MouseLook2.enabled = true;
			
			// Clearing the check flag and stored handle name, cueing the cymbal and hiding the
			// handler together end this puzzle's handling.
			_checkForHorizontalHandler = false;
			_puzzleHandleName = string.Empty;
			_inGameMusicScript.PlayCymbal = true;
			IsPuzzleHandlerVisible = false;
		}
	}
	
	private void CheckForCircularHandler()
	{
		if(_circlularHandlerLocalScript.PuzzleComplete)
		{
			
			// The stored handle name picks the branch: one of four generator handles or the
			// gramophone handle. A name matching none of them still reaches the shared reset
			// below.
			if(_puzzleHandleName.Equals("Generator_Handle_PuzzleHandle"))
			{
				_generatorPuzzle.StartGeneratorBool = true;
				
				#region Achievements Code - Started Generator No.1
				// The flag check means the achievement counter rises only on the first generator
				// start, for example from 3 to 4, and never again after that.
				if(AchievementData.Instance.STARTED_GENERATOR == false)
				{
					AchievementData.Instance.STARTED_GENERATOR = true; //For Achievement 2.005
					AchievementData.Instance.ACHIEVEMENTS_FOUND++;
				}
				#endregion
				
				PuzzleHandleInventoryObject.GetComponent<rotateobject>().enabled = false; //Turns Off rotate Object Script on the Handle Puzzle.
				
				// The jerry can is removed before the item count is read. So the inventory is
				// shown again only if other items remain.
				_inventoryScript.RemoveItem("Generator Jerry Can");
				_inventoryScript.HideInventory();
				_inventoryScript.ResetInventoryList();
				
				if(_inventoryScript.GetTotalItemsNumber() != 0)
				{
					_inGameKeysScript._inventoryShow = true;
				}
				
				Destroy(PuzzleHandleInventoryObject);
				
				CharacterMotorScript.canControl = true;
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
				
				GameObject.Find("Information Pointer").guiTexture.enabled = true;
			}
			else if(_puzzleHandleName.Equals("Generator_Handle_PuzzleHandle2"))
			{
				_generatorPuzzle2.StartGeneratorBool = true;
				
				PuzzleHandleInventoryObject.GetComponent<rotateobject>().enabled = false; //Turns Off rotate Object Script on the Handle Puzzle.
				
				_inventoryScript.RemoveItem("Generator Jerry Can");
				_inventoryScript.HideInventory();
				_inventoryScript.ResetInventoryList();
				
				if(_inventoryScript.GetTotalItemsNumber() != 0)
				{
					_inGameKeysScript._inventoryShow = true;
				}
				
				Destroy(PuzzleHandleInventoryObject);
				
				CharacterMotorScript.canControl = true;
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
				
				GameObject.Find("Information Pointer").guiTexture.enabled = true;
			}
			else if(_puzzleHandleName.Equals("Generator_Handle_PuzzleHandle3"))
			{
				_generatorPuzzle3.StartGeneratorBool = true;
				
				PuzzleHandleInventoryObject.GetComponent<rotateobject>().enabled = false; //Turns Off rotate Object Script on the Handle Puzzle.
				
				_inventoryScript.RemoveItem("Generator Jerry Can");
				_inventoryScript.HideInventory();
				_inventoryScript.ResetInventoryList();
				
				if(_inventoryScript.GetTotalItemsNumber() != 0)
				{
					_inGameKeysScript._inventoryShow = true;
				}
				
				Destroy(PuzzleHandleInventoryObject);
				
				CharacterMotorScript.canControl = true;
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
				
				GameObject.Find("Information Pointer").guiTexture.enabled = true;
			}
			else if(_puzzleHandleName.Equals("Generator_Handle_PuzzleHandle4"))
			{
				_generatorPuzzle4.StartGeneratorBool = true;
				// Besides starting the generator, this fourth handle also opens the plinth lid.
				_wellShallowGraveGateScript.OpenPlinthLid = true;
				
				PuzzleHandleInventoryObject.GetComponent<rotateobject>().enabled = false; //Turns Off rotate Object Script on the Handle Puzzle.
				
				_inventoryScript.RemoveItem("Generator Jerry Can");
				_inventoryScript.HideInventory();
				_inventoryScript.ResetInventoryList();
				
				if(_inventoryScript.GetTotalItemsNumber() != 0)
				{
					_inGameKeysScript._inventoryShow = true;
				}
				
				Destroy(PuzzleHandleInventoryObject);
				
				CharacterMotorScript.canControl = true;
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
				
				GameObject.Find("Information Pointer").guiTexture.enabled = true;
			}
			else if(_puzzleHandleName.Equals("Gramaphone_Handle_PuzzleHandle"))
			{
				// Unlike the generator branches, this one leaves the inventory and the handle
				// object untouched.
				_gramaphoneAPuzzleScript.IsGramaphoneWoundUp = true;
			
				CharacterMotorScript.canControl = true;
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
			
				GameObject.Find("Information Pointer").guiTexture.enabled = true;
			}
			
			
			// This shared reset runs after every branch, or after none if the name matched
			// nothing.
			_checkForCircularHandler = false;
			
			FadeTextureBoolScript.CircularPuzzleHandlerOn = false;
			
			_puzzleHandleName = string.Empty;
			
			_inGameMusicScript.PlayCymbal = true;
			
			IsPuzzleHandlerVisible = false;
		}
	}
	
	private void MoveGUIInfoImage()
	{
		// The crosshair takes the cursor's x and y, while z stays fixed at 4.
		Vector3 position = new Vector3(_inGameMouseScript.CursorPosition.x, _inGameMouseScript.CursorPosition.y, 4);
		
		this.GuiCrosshair.transform.position = position;
	}
	
	
}
