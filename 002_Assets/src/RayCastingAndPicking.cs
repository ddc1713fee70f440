/*
 * Tracks which object the camera ray is aimed at and lets the player drag rigidbodies while the
 * right mouse button is held. ProcessRayCollisions casts Ray into the shared Hit field. It keeps
 * the previous target in _foundObjectOld, gives a fixed set of named objects back their
 * Item.OriginalMaterial when the aim leaves them, and calls ChangeGUIInfoImage when the target
 * changes. ProcessDraggingRigidBodies reads the same Hit, so it is only as current as the last
 * ProcessRayCollisions call. On a right-button press over a rigidbody it ties that body to a
 * kinematic spring-joint object and starts DragMyObject. That coroutine moves the joint along Ray
 * each frame until the button is released, then lets the body go.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class RayCastingAndPicking: MonoBehaviour
{
    /*********************************************************************************************
    * Raycasting and collision detection of objects
    * Removes the outline from the formerly aimed object when the aim leaves it
    * returns: void
    *******************************************************************************************/

    void ProcessRayCollisions ()
    {
        // This raycast also writes Hit on a hit, so Hit is refreshed on every call whether or not
        // the second raycast below runs.
        if (!Physics.Raycast (Ray, out Hit, DistanceCheck, layerMask)) //if object is out of range
        {
            // Pixel inset -13,-13 with size 26x26 centres the 26-pixel crosshair on its screen
            // position (x spans -13 to +13); this shape and texture are set only when nothing is
            // hit.
            GuiCrosshair.pixelInset = new Rect(-13,-13,26,26);
            GuiCrosshair.texture = CrossTexture;

            //remove the outline
            if (_foundObjectOld != null)
            {
                // The triangle tops are not in the material list below: leaving them clears their
                // hover flag and hides the overlay held in fko instead of swapping a material.
                if (_foundObjectOld.name.Equals("TriAngle_Top1") || _foundObjectOld.name.Equals("TriAngle_Top2") || _foundObjectOld.name.Equals("TriAngle_Top3"))
                {
                    _foundObjectOld.GetComponent<TurnTriTop>().IsHandOverWoodenTop = false;
                    fko.ShowTexture = false;
                }
                // Only objects named here get their material restored; any other object that loses
                // the aim keeps its current material. Adding a new highlightable object means
                // adding its name here and in the matching list in the hit branch.
                if (_foundObjectOld.name.Equals("ValveHandle")|| _foundObjectOld.name.Equals("Spinner1")|| _foundObjectOld.name.Equals("Spinner2")|| _foundObjectOld.name.Equals("Spinner3")|| _foundObjectOld.name.Equals("Spinner4")|| _foundObjectOld.name.Equals("Wood Shed Keys")|| _foundObjectOld.name.Equals("Generator Jerry Can")|| _foundObjectOld.name.Equals("Generator Jerry Can 2")|| _foundObjectOld.name.Equals("Generator Jerry Can 3")|| _foundObjectOld.name.Equals("Generator Jerry Can 4")|| _foundObjectOld.name.Equals("VinylRecord Complete")|| _foundObjectOld.name.Equals("SundialShadowCatcher")|| _foundObjectOld.name.Equals("Sextant")|| _foundObjectOld.name.Equals("WalkingStickGround")|| _foundObjectOld.name.Equals("Wooden_Lift_Handle")|| _foundObjectOld.name.Equals("Drawer")|| _foundObjectOld.name.Equals("Bridge2_Handle")|| _foundObjectOld.name.Equals("McLaughlinGrave1")|| _foundObjectOld.name.Equals("McLaughlinGrave2")|| _foundObjectOld.name.Equals("McLaughlinGrave3")|| _foundObjectOld.name.Equals("McLaughlinGrave4")|| _foundObjectOld.name.Equals("McLaughlinGrave5")|| _foundObjectOld.name.Equals("PuzzleGatePieces_1")|| _foundObjectOld.name.Equals("PuzzleGatePieces_2")|| _foundObjectOld.name.Equals("PuzzleGatePieces_3")|| _foundObjectOld.name.Equals("PuzzleGatePieces_4")|| _foundObjectOld.name.Equals("PuzzleGatePlinth_Top")|| _foundObjectOld.name.Equals("BrokenOar") || _foundObjectOld.name.Equals("WoodenLifterThread")|| _foundObjectOld.name.Equals("WoodenLifterTop") || _foundObjectOld.name.Equals("Candle1") || _foundObjectOld.name.Equals("Candle2") || _foundObjectOld.name.Equals("Candle3") || _foundObjectOld.name.Equals("Candle4") || _foundObjectOld.name.Equals("Candle5") || _foundObjectOld.name.Equals("Candle6")||_foundObjectOld.name.Equals("Safe_Combination")||_foundObjectOld.name.Equals("Safe_Handle") ||_foundObjectOld.name.Equals("Crank_Small") ||_foundObjectOld.name.Equals("TVSwitch")||_foundObjectOld.name.Equals("TVDial") ||_foundObjectOld.name.Equals("CogPuzzle_Cog1") ||_foundObjectOld.name.Equals("CogPuzzle_Cog2") || _foundObjectOld.name.Equals("CogPuzzle_Cog3") ||_foundObjectOld.name.Equals("Key1") ||_foundObjectOld.name.Equals("Key2") ||_foundObjectOld.name.Equals("Key3") || _foundObjectOld.name.Equals("gramaphoneOn")|| _foundObjectOld.name.Equals("gramaphoneWinder")||_foundObjectOld.name.Equals("tallfence_lock_parta")||_foundObjectOld.name.Equals("TriAngle_Handle"))
                {
                    // The Sextant's material is restored on the two scene objects found by name,
                    // "Sextant Body" and "Sextant Pointer", rather than on the aimed object
                    // itself.
                    if (_foundObjectOld.name.Equals("Sextant"))
                    {
                        GameObject.Find("Sextant Body").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                        GameObject.Find("Sextant Pointer").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                    else
                        if (_foundObjectOld.name.Equals("Candle1"))
                    {
                        // For each candle the material is restored on its "CandleShaft" child, not
                        // on the candle object; the same holds for Candle2 to Candle6 below.
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                    else
                        if (_foundObjectOld.name.Equals("Candle2"))
                    {
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                        else
                        if (_foundObjectOld.name.Equals("Candle3"))
                    {
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                        else
                        if (_foundObjectOld.name.Equals("Candle4"))
                    {
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                        else
                        if (_foundObjectOld.name.Equals("Candle5"))
                    {
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                        else
                        if (_foundObjectOld.name.Equals("Candle6"))
                    {
                        _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                    else
                    {
                        // Default case: the aimed object's own renderer gets its
                        // Item.OriginalMaterial back, so each listed name must carry an Item
                        // component.
                        _foundObjectOld.renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                    }
                }
            }
            // Clearing the previous target means the next hit counts as a new target and triggers
            // ChangeGUIInfoImage. The early return skips the assignment at the end of the method.
            _foundObjectOld = null;
            return;
        }
        
        //if we find our desired object
        if (!_inGameKeysScript.AreWeWalking && Physics.Raycast (Ray, out Hit, DistanceCheck, layerMask))
        {
            // While walking, this block is skipped and _foundObject keeps its value from an
            // earlier call, which the last line then copies into _foundObjectOld.
            _foundObject = Hit.collider.gameObject;

            //removes the glow effect from the object the camera is no longer aimed at
            if (_foundObject != _foundObjectOld)
            {
                // The check only runs when the target changed, so aiming at the same object frame
                // after frame leaves its material and the GUI image untouched.
                if (_foundObjectOld != null)
                {
                    // Unlike the miss branch, this list includes TriAngle_Top1 to TriAngle_Top3,
                    // which are handled by their own cases below.
                    if(_foundObjectOld.name.Equals("ValveHandle")|| _foundObjectOld.name.Equals("Spinner1")|| _foundObjectOld.name.Equals("Spinner2")|| _foundObjectOld.name.Equals("Spinner3")|| _foundObjectOld.name.Equals("Spinner4")|| _foundObjectOld.name.Equals("Wood Shed Keys")|| _foundObjectOld.name.Equals("Generator Jerry Can")|| _foundObjectOld.name.Equals("Generator Jerry Can 2")|| _foundObjectOld.name.Equals("Generator Jerry Can 3")|| _foundObjectOld.name.Equals("Generator Jerry Can 4")|| _foundObjectOld.name.Equals("VinylRecord Complete")|| _foundObjectOld.name.Equals("SundialShadowCatcher")|| _foundObjectOld.name.Equals("Sextant")|| _foundObjectOld.name.Equals("WalkingStickGround")|| _foundObjectOld.name.Equals("Wooden_Lift_Handle")|| _foundObjectOld.name.Equals("Drawer")|| _foundObjectOld.name.Equals("Bridge2_Handle")|| _foundObjectOld.name.Equals("McLaughlinGrave1")|| _foundObjectOld.name.Equals("McLaughlinGrave2")|| _foundObjectOld.name.Equals("McLaughlinGrave3")|| _foundObjectOld.name.Equals("McLaughlinGrave4")|| _foundObjectOld.name.Equals("McLaughlinGrave5")|| _foundObjectOld.name.Equals("PuzzleGatePieces_1")|| _foundObjectOld.name.Equals("PuzzleGatePieces_2")|| _foundObjectOld.name.Equals("PuzzleGatePieces_3")|| _foundObjectOld.name.Equals("PuzzleGatePieces_4")|| _foundObjectOld.name.Equals("PuzzleGatePlinth_Top")|| _foundObjectOld.name.Equals("BrokenOar") || _foundObjectOld.name.Equals("WoodenLifterThread")|| _foundObjectOld.name.Equals("WoodenLifterTop") || _foundObjectOld.name.Equals("TriAngle_Top1")|| _foundObjectOld.name.Equals("TriAngle_Top2")|| _foundObjectOld.name.Equals("TriAngle_Top3") || _foundObjectOld.name.Equals("Candle1") || _foundObjectOld.name.Equals("Candle2") || _foundObjectOld.name.Equals("Candle3") || _foundObjectOld.name.Equals("Candle4") || _foundObjectOld.name.Equals("Candle5") || _foundObjectOld.name.Equals("Candle6")||_foundObjectOld.name.Equals("Safe_Combination")||_foundObjectOld.name.Equals("Safe_Handle") ||_foundObjectOld.name.Equals("Crank_Small") ||_foundObjectOld.name.Equals("TVSwitch")||_foundObjectOld.name.Equals("TVDial") ||_foundObjectOld.name.Equals("CogPuzzle_Cog1") ||_foundObjectOld.name.Equals("CogPuzzle_Cog2") || _foundObjectOld.name.Equals("CogPuzzle_Cog3") ||_foundObjectOld.name.Equals("Key1") ||_foundObjectOld.name.Equals("Key2") ||_foundObjectOld.name.Equals("Key3") || _foundObjectOld.name.Equals("gramaphoneOn")|| _foundObjectOld.name.Equals("gramaphoneWinder")||_foundObjectOld.name.Equals("tallfence_lock_parta")||_foundObjectOld.name.Equals("TriAngle_Handle"))
                    {
                        // Same Sextant handling as in the miss branch: both named sextant parts
                        // get the original material back.
                        if (_foundObjectOld.name.Equals("Sextant"))
                        {
                            GameObject.Find("Sextant Body").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                            GameObject.Find("Sextant Pointer").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
 
                                                        }
                        else
                        if (_foundObjectOld.name.Equals("Candle1"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }
                        else
                        if (_foundObjectOld.name.Equals("Candle2"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }
                        else
                        if (_foundObjectOld.name.Equals("Candle3"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }
                        else
                        if (_foundObjectOld.name.Equals("Candle4"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }
                        else
                        if (_foundObjectOld.name.Equals("Candle5"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }
                        else
                        if (_foundObjectOld.name.Equals("Candle6"))
                        {
                            _foundObjectOld.transform.FindChild("CandleShaft").renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                                 }

                        else
                        if (_foundObjectOld.name.Equals("TriAngle_Top1"))
                        {
                            // For a triangle top the hover flag is cleared and no material is
                            // swapped. Here the overlay is looked up by the name "KeyboardOverlay"
                            // each time, not read from fko.
                            TurnTriTop tri_script = _foundObjectOld.GetComponent<TurnTriTop>();
                            tri_script.IsHandOverWoodenTop = false;
                            
                            // GameObject.Find returns null if no active object has this name, so
                            // the next line needs "KeyboardOverlay" to exist while a triangle top
                            // is aimed at.
                            GameObject keyboardOverlay = GameObject.Find("KeyboardOverlay");
                            FadeKeyboardOverlay keyboardOverlayFader = keyboardOverlay.GetComponent<FadeKeyboardOverlay>();
                            keyboardOverlayFader.ShowTexture = false;
                       }

                        else
                        if (_foundObjectOld.name.Equals("TriAngle_Top2"))
                        {
                            TurnTriTop tri_script = _foundObjectOld.GetComponent<TurnTriTop>();
                            tri_script.IsHandOverWoodenTop = false;

                            GameObject keyboardOverlay = GameObject.Find("KeyboardOverlay");
                            FadeKeyboardOverlay keyboardOverlayFader = keyboardOverlay.GetComponent<FadeKeyboardOverlay>();
                            keyboardOverlayFader.ShowTexture = false;
                        }

                        else
                        if (_foundObjectOld.name.Equals("TriAngle_Top3"))
                        {
                            TurnTriTop tri_script = _foundObjectOld.GetComponent<TurnTriTop>();
                            tri_script.IsHandOverWoodenTop = false;

                            GameObject keyboardOverlay = GameObject.Find("KeyboardOverlay");
                            FadeKeyboardOverlay keyboardOverlayFader = keyboardOverlay.GetComponent<FadeKeyboardOverlay>();
                            keyboardOverlayFader.ShowTexture = false;
                        }
                        else
                        {
                            // Same fallback as the miss branch: the object's own renderer gets its
                            // stored original material.
                            _foundObjectOld.renderer.material = _foundObjectOld.GetComponent<Item>().OriginalMaterial;
                        }
                       
                    }
                }
                // Runs on every change of target, including moving from nothing (old target null)
                // to a new object.
                ChangeGUIInfoImage();
            }
        }
        // Records this call's target so the next call can tell whether the aim moved.
        _foundObjectOld = _foundObject;  
    }

    /// <summary>
    /// Holds the grabbed body at a fixed distance along Ray, which must be updated elsewhere each
    /// frame for the object to follow the view.
    /// </summary>
    IEnumerator DragMyObject(float distance)
    {
        // The drag and angularDrag fields damp the body for the time it is held.
        springJoint.connectedBody.drag = drag;
        springJoint.connectedBody.angularDrag = angularDrag;

        // Yielding null resumes the loop on the next frame, so the joint follows the ray for as
        // long as the button stays down.
        while(_inGameMouseScript.RButtonPressed)
        {
            // GetPoint(distance) is the point distance units along the current ray; the spring
            // then pulls the body toward it.
            springJoint.transform.position = Ray.GetPoint(distance);
            yield return null;
        }

        // Checks that a body is still attached before resetting it, so a joint whose connectedBody
        // is already cleared is left alone.
        if(springJoint.connectedBody)
        {
            springJoint.connectedBody.drag = 0;
            // Drag 0 and angular drag 0.05 are fixed values (Unity's Rigidbody defaults), not the
            // body's settings from before the grab. Clearing connectedBody lets
            // ProcessDraggingRigidBodies start a new grab.
            springJoint.connectedBody.angularDrag = 0.05f;
            springJoint.connectedBody = null;
        }
    }
    
    /// <summary>
    /// Attaches the hit rigidbody to a spring joint and drags it while the right mouse button is held
    /// </summary>
    void ProcessDraggingRigidBodies()
    {
        // A new grab starts only if no joint exists yet or the existing one has no body attached.
        // While a drag is running connectedBody is set, so holding the button does not start a
        // second coroutine.
        if (_inGameMouseScript.RButtonPressed && Hit.rigidbody != null && (!springJoint || !springJoint.connectedBody))
        {
            // The dragger object is created once, on the first grab, and is reused for every grab
            // after that.
            if(!springJoint)
            {
                GameObject dragger = new GameObject("Rigidbody dragger");
                Rigidbody body = dragger.AddComponent("Rigidbody") as Rigidbody;
                springJoint = dragger.AddComponent("SpringJoint") as SpringJoint;
                // A kinematic body is moved only by its transform, so the joint's end follows the
                // positions set in DragMyObject without reacting to the dragged object.
                body.isKinematic = true;
            }

            // Placing the joint at the exact hit point makes the pull start from where the ray
            // touched the object.
            springJoint.transform.position = Hit.point;

            if(attachToCenterOfMass)
            {
                // The body's local centre of mass is rotated by this component's transform and
                // offset by the body's position, giving a world point.
                Vector3 anchor = transform.TransformDirection(Hit.rigidbody.centerOfMass) + Hit.rigidbody.transform.position;
                // SpringJoint.anchor is in the joint object's local space, so the world point is
                // converted into the dragger's space before assigning it.
                anchor = springJoint.transform.InverseTransformPoint(anchor);
                springJoint.anchor = anchor;
            }
            else
            {
                // A zero anchor is the dragger's own origin, which was just placed at the hit
                // point.
                springJoint.anchor = Vector3.zero;
            }

            springJoint.spring = spring;
            springJoint.damper = damper;
            // maxDistance takes the class's distance field; the spring and damper fields likewise
            // set the joint's stiffness and damping.
            springJoint.maxDistance = distance;
            springJoint.connectedBody = Hit.rigidbody;

            // Hit.distance is the ray length to the grab point, so the object is held at the same
            // range it was picked up from. Starting by name lets StopCoroutine("DragMyObject") end
            // it.
            StartCoroutine("DragMyObject", Hit.distance);
        }

        
    }
}
