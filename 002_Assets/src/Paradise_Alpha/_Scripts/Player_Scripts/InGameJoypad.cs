/*
 * Turns gamepad buttons and the D-pad into held-state flags and inventory actions each frame.
 * Buttons are read through key codes held in GlobalData, set on press and cleared on release. The
 * D-pad axes drive the Inventory component found on "__Player Logic" in Start, showing or hiding
 * it and moving its SelectIndex. Each D-pad direction is latched by a flag so one push acts once,
 * and the latch clears only when the axis comes back toward rest.
 */
using UnityEngine;

public class InGameJoypad : MonoBehaviour
{
    // state
    public bool Button_Activate_Pressed;
    public bool Button_ObjectInformation_Pressed;
    public bool Button_Compass_Pressed;
    public bool Button_Journal_Pressed;
    public bool Button_Inventory_On ;

    // objects    
    private Inventory _inventoryScript;

    // core
    private bool _inventoryShow;
    /// <summary>
    /// Latches for a D-pad push left or right; each is set when the axis passes 0.2 in its
    /// direction and cleared when the axis returns inside the rest band on that side.
    /// </summary>
    public bool _inventoryLeft;
    public bool _inventoryRight;
    /// <summary>
    /// Shared by both directions, so a push moves the highlight by only one slot until that
    /// direction's latch clears.
    /// </summary>
    public bool _moveInventoryHighlight;

    // journal
    public float Buttons_Journal;

    // Use this for initialization
    void Start()
    {
        Button_Activate_Pressed = false;
        Button_ObjectInformation_Pressed = false;
        Button_Compass_Pressed = false;
        Button_Journal_Pressed = false;
        
        _inventoryScript = GameObject.Find("__Player Logic").GetComponent<Inventory>();
    }

    // Update is called once per frame
    void Update()
    {
        // KEYS ////////////////////////////////////
        // ACTIVATE KEY -----    
        if ( Input.GetKeyDown(GlobalData.Instance.Button_Activate) )
        {
            Button_Activate_Pressed = true;
        }
        else if ( Input.GetKeyUp(GlobalData.Instance.Button_Activate) )
        {
            Button_Activate_Pressed = false;
        }
        
        // EXAMINE KEY-----
        if ( Input.GetKeyDown(GlobalData.Instance.Button_ObjectInformation) )
        {
            Button_ObjectInformation_Pressed  = true;
        }
        else if ( Input.GetKeyUp(GlobalData.Instance.Button_ObjectInformation) )
        {
            // Counted on release, so one press-and-release of the examine button adds one.
            StatisticsData.Instance.ObjectsExamined += 1;
            Button_ObjectInformation_Pressed = false;
        }

        // COMPASS KEY -----
        if ( Input.GetKeyDown(GlobalData.Instance.Button_Compass) )
        {
            Button_Compass_Pressed = true;
        }
        else if ( Input.GetKeyUp(GlobalData.Instance.Button_Compass) )
        {
            Button_Compass_Pressed = false;
        }
       
        // INVENTORY VERTICAL SHOW HIDE KEY-----
        if ( Input.GetAxis("DPAD UD") < (0 - 0.2f  )   && !Button_Inventory_On )
        {
            // DPAD UD below -0.2 acts once per push; Button_Inventory_On blocks repeats until the
            // axis rises back above -0.2.
            Button_Inventory_On = true;
            // The list is reset before the item count is read, so an empty inventory is neither
            // shown nor hidden.
            _inventoryScript.ResetInventoryList();
            if ( _inventoryScript.GetTotalItemsNumber() != 0 )
            {
                if ( !_inventoryScript.ShowInventoryBool  && !_inventoryShow )
                {
                    _inventoryShow = true;
                    _inventoryScript.ShowInventoryBool =true;
                    _inventoryScript.ShowInventory();
                    _inventoryScript.HighlightItem(_inventoryScript.SelectIndex); 
                }
                // The block above sets _inventoryShow, so within one push only one of the two
                // branches runs: show if hidden, hide if shown.
                if ( _inventoryScript.ShowInventoryBool && !_inventoryShow )
                {
                    _inventoryShow = true;
                    _inventoryScript.ShowInventoryBool =false;
                    _inventoryScript.HideInventory();
                }
            }
        }
        else if ( Input.GetAxis("DPAD UD") > (0 - 0.2f  )  &&  Button_Inventory_On)
        {
            _inventoryShow = false;
            Button_Inventory_On = false;
        }

        // INVENTORY RIGHT KEY -----
        if ( Input.GetAxis("DPAD LR") > (0 + 0.2f)  && !_inventoryRight  )
        {
            _inventoryRight = true;
            
            if ( !_moveInventoryHighlight )
            {
                _moveInventoryHighlight = true;
                
                _inventoryScript.SelectIndex += 1;
                // Clamps to the last item: with 3 items, index 2 becomes 3 and is pulled back to
                // 2. With no items the index lands on -1.
                if (   _inventoryScript.SelectIndex > _inventoryScript.GetTotalItemsNumber() - 1 )
                {  
                    _inventoryScript.SelectIndex =_inventoryScript.GetTotalItemsNumber()-1;
                }
                _inventoryScript.HighlightItem(_inventoryScript.SelectIndex);
            }
        }
        else if ( Input.GetAxis("DPAD LR") >= (0 + 0)  &&  Input.GetAxis("DPAD LR") < (0 + 0.2f)  &&  _inventoryRight)
        {
             // The right latch clears only once the axis reads from 0 up to just under 0.2; the
             // inventory's open timer is reset on each release.
             _inventoryScript.InventoryOpenTimer =0;
            _moveInventoryHighlight = false;
            _inventoryRight = false;
        }
        
        // INVENTORY LEFT KEY -----
        if ( Input.GetAxis("DPAD LR") < (0 - 0.2f)  && !_inventoryLeft  )
        {
            _inventoryLeft = true;
            
            if ( !_moveInventoryHighlight )
            {
                _moveInventoryHighlight = true;
                
                _inventoryScript.SelectIndex -= 1;
                // Clamps at the first item, so pushing left on index 0 leaves it at 0.
                if (   _inventoryScript.SelectIndex < 0 )
                {   
                    _inventoryScript.SelectIndex = 0;
                }
                _inventoryScript.HighlightItem(_inventoryScript.SelectIndex);
            }
        }
        else if ( Input.GetAxis("DPAD LR") <= (0 + 0)  && Input.GetAxis("DPAD LR") > (0 - 0.2f)  & _inventoryLeft)
        {
             _inventoryScript.InventoryOpenTimer =0;
            _moveInventoryHighlight = false;
            _inventoryLeft = false;
        }
    }
}
