/*
 * Turns scene props and terrain-placed objects into inspectable items when the scene starts. Start
 * gathers objects tagged "Props" and the two object lists held by the WorldItems component, then
 * compares each object's exact name against a fixed set of names. On a match it adds an Item
 * component and fills in its Name, an English description from Localization and an Irish
 * description written inline. For some names it also adds or resizes a BoxCollider, moves the
 * object to layer 4 and, when EnableRigidbodies is on, adds a non-kinematic Rigidbody. Objects
 * whose names match nothing are left unchanged, and the work runs only once, so the WorldItems
 * lists must already be filled when this component's Start runs.
 */
using System;
using System.Xml.Serialization;
using C5;
using System.Text.RegularExpressions;
using System.Diagnostics;
using UnityEngine;

/// <summary>
/// Keeps no state of its own between frames. Both fields are read only inside Start, and everything
/// it adds stays on the target objects, so disabling or removing this component afterwards does not
/// undo those changes.
/// </summary>
public class PropsItemScriptAndPhysicsPropagator : MonoBehaviour
{
  //THIS SCRIPT WORKS IN TANDEM WITH THE ITEM SCRIPT

  //IN the meantime - let's attach some scripts to those props!
  public WorldItems WorldItemsScript;
  /// <summary>
  /// Read only in the loop over ItemsPlacedTerrainAssets. When true, the four books, the photo
  /// frames, the foot stool and the life ring each get a non-kinematic Rigidbody; when false they
  /// stay static but still get their Item data and any collider change. It must be set before
  /// Start, because changing it later has no effect.
  /// </summary>
  public bool EnableRigidbodies;

  // Use this for initialization
  void Start()
  {
    //For the PROPS game objects
    GameObject[] PROPSGameObjects = GameObject.FindGameObjectsWithTag("Props");
    // FindGameObjectsWithTag returns only active objects carrying the "Props" tag, so inactive
    // props are skipped. Only three names are handled in this loop, and every other tagged prop
    // keeps its current components.
    foreach (GameObject gameObjectProp in PROPSGameObjects)
    {
      // string.Equals here is an ordinal, case-sensitive comparison, so a name with different
      // casing or any extra suffix matches no branch and the object is left untouched.
      if (gameObjectProp.name.Equals("LobsterPotGroup"))
      {
        // The string form of AddComponent returns a plain Component, so the new Item is fetched by
        // type on the next line before its fields are set. The same two-step pattern is repeated
        // in every branch below.
        gameObjectProp.AddComponent("Item");
        Item itemScriptLocal = gameObjectProp.GetComponent<Item>();
        // Only Item data is set for this prop. No collider, Rigidbody or layer change is made, so
        // the object keeps whatever physics setup it already has.
        itemScriptLocal.Name = "Lobster Pot Group";
        // The English text comes from a Localization getter, while the Irish text is a literal.
        // Changing an Irish description therefore means editing this file, branch by branch.
        itemScriptLocal.LongDescEnglish = Localization.getLobster_Pots();
        itemScriptLocal.LongDescIrish = "potaí gliomach";
      }
      else if (gameObjectProp.name.Equals("BookAnimation"))
      {
        gameObjectProp.AddComponent("Item");
        Item itemScriptLocal = gameObjectProp.GetComponent<Item>();
        itemScriptLocal.Name = "Book Closed";
        // This props book and two of the terrain books below all receive the Name "Book Closed",
        // so Name does not identify a single object.
        itemScriptLocal.LongDescEnglish = Localization.getAn_Old_WeatherBeaten_Book();
        itemScriptLocal.LongDescIrish = "leabhar seanchaite";

        //Manually added:
        BoxCollider bcInScript = gameObjectProp.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.02f, 0.005f, 0.015f);
        // The layer is set to 4 for every object whose collider is added or resized in this
        // script. The small buoy and, in the long list, the pallet also get layer 4 without any
        // collider change.
        gameObjectProp.layer = 4;
      }
      else if (gameObjectProp.name.Equals("BuildingLight"))
      {
        // Like the lobster pots, the light switch gets only Item data and no physics changes.
        gameObjectProp.AddComponent("Item");
        Item itemScriptLocal = gameObjectProp.GetComponent<Item>();
        itemScriptLocal.Name = "Light Switch";
        itemScriptLocal.LongDescEnglish = Localization.getLight_Switch();
        itemScriptLocal.LongDescIrish = "lasc solais";
      }
    }



    //For the WorldItems::ItemsPlacedTerrainAssets game objects
    foreach (GameObject gameObjectAsset in WorldItemsScript.ItemsPlacedTerrainAssets)
    {
      // This loop walks WorldItemsScript.ItemsPlacedTerrainAssets, so WorldItemsScript and that
      // list must be assigned before Start. Each entry must be a live object because its name is
      // read at once. The branches form a single if/else chain, so the first matching name decides
      // everything done to that object.
      if (gameObjectAsset.name.Equals("bookClosed"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Book Closed";
        // The English text for this book comes from getA_Rain_Drenched_Book, which differs from
        // the getAn_Old_WeatherBeaten_Book text used for the props book with the same Name.
        itemScriptLocal.LongDescEnglish = Localization.getA_Rain_Drenched_Book();
        itemScriptLocal.LongDescIrish = "leabhar fliuch báite";

        //Manually added:
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          // isKinematic is set explicitly, so the body is always physics-driven whatever Unity's
          // default is.
          rbInScript.isKinematic = false;
        }
        {
          // The braces around this step form a plain block, not part of the if above. The collider
          // and layer are therefore applied whether EnableRigidbodies is true or false.
          BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
          // The box is 0.17 wide, 0.23 tall and 0.07 deep in local units. The busted copy below is
          // identical except for a 0.076 depth.
          bcInScript.size = new Vector3(0.17f, 0.23f, 0.07f);
          gameObjectAsset.layer = 4;
        }
      }
      else if (gameObjectAsset.name.Equals("bookClosedBusted001"))
      {
        // Same steps as bookClosed. Only the English and Irish descriptions and the collider depth
        // differ.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Book Closed";
        itemScriptLocal.LongDescEnglish = Localization.getA_Tired_Old_Book();
        itemScriptLocal.LongDescIrish = "seanleabhar caite";

        //Manually added
        if (EnableRigidbodies)
        {
          // As with every Rigidbody in this loop, it is added only when EnableRigidbodies is true.
          // The collider block that follows still runs unconditionally.
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        {
          BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
          // A depth of 0.076 against 0.07 on the plain closed book; width and height are
          // unchanged.
          bcInScript.size = new Vector3(0.17f, 0.23f, 0.076f);
          gameObjectAsset.layer = 4;
        }
      }
      else if (gameObjectAsset.name.Equals("bookOpen001"))
      {
        // The open books get the Name "Book Open" instead of "Book Closed". Both open variants
        // share one collider size.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Book Open";
        itemScriptLocal.LongDescEnglish = Localization.getA_Tired_Old_Book();
        itemScriptLocal.LongDescIrish = "seanleabhar caite";

        //Manually added
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        {
          BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
          // The open book's width of 0.32 is nearly double the 0.17 of a closed book, while height
          // and depth match the plain closed book.
          bcInScript.size = new Vector3(0.32f, 0.23f, 0.07f);
          gameObjectAsset.layer = 4;
        }
      }
      else if (gameObjectAsset.name.Equals("bookOpenBusted001"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Book Open";
        // This busted open book uses getAn_Old_Book, whereas bookOpen001 uses the tired-old-book
        // text, even though both have the same Name.
        itemScriptLocal.LongDescEnglish = Localization.getAn_Old_Book();
        itemScriptLocal.LongDescIrish = "leabhar seanchaite";

        //Manually added
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        {
          BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
          bcInScript.size = new Vector3(0.32f, 0.23f, 0.07f);
          gameObjectAsset.layer = 4;
        }
      }
      else if (gameObjectAsset.name.Equals("Photoframe01"))
      {
        // Unlike the books, the photo frames get no new collider. Their existing BoxCollider is
        // reshaped instead.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        itemScriptLocal.LongDescEnglish = Localization.getA_Discarded_Photograph();
        itemScriptLocal.LongDescIrish = "grianghraf a caitheadh i leataobh";

        //Manually added - Flat FLAT
        if (EnableRigidbodies)
        {
          // The optional Rigidbody is attached before the collider is reshaped. Both happen in the
          // same Start call, so the body picks up the final collider shape.
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        // GetComponent reads a BoxCollider that the frame must already carry. Without one, the
        // next line throws and the rest of Start stops, leaving every later object unprocessed.
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        // Only the height is overwritten, and x and z are kept. For example, a collider of 0.4 ×
        // 0.5 × 0.03 becomes 0.4 × 0.08 × 0.03, which flattens it along local y.
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        // The layer is set after the reshape, the same as for the books and pots.
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Photoframe02"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // Each of the first five frames gets its own description getter, except Photoframe03,
        // which shares its text with the later frames.
        itemScriptLocal.LongDescEnglish = Localization.getA_Once_Loved_Photograph();
        itemScriptLocal.LongDescIrish = "grianghraf a bhí tábhachtach do dhuine éigin tráth";

        //Manually added - Flat FLAT
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        // Same reshape as Photoframe01: only the local y size becomes 0.08.
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Photoframe03"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // Photoframe03, Photoframe06, PhotoframeStu1 and PhotoframeStu2 all get this same English
        // getter and Irish text, so changing it here alone leaves the other three unchanged.
        itemScriptLocal.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
        itemScriptLocal.LongDescIrish = "cuimhní cinn dhuine éigin";

        //Manually added - Flat FLAT
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Photoframe04"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // Photoframe04 is the only frame using getA_Moment_Captured_In_Time.
        itemScriptLocal.LongDescEnglish = Localization.getA_Moment_Captured_In_Time();
        itemScriptLocal.LongDescIrish = "lá suntasach fadó";

        //Manually added - Flat FLAT
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Photoframe05"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // Photoframe05 is the only frame using getA_Bookmark_In_Time.
        itemScriptLocal.LongDescEnglish = Localization.getA_Bookmark_In_Time();
        itemScriptLocal.LongDescIrish = "leabharmharc siar sa stair";

        //Manually added - Flat FLAT.
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Photoframe06"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // This has the same descriptions as Photoframe03, and the physics handling matches every
        // other frame.
        itemScriptLocal.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
        itemScriptLocal.LongDescIrish = "cuimhní cinn dhuine éigin";

        //Manually added - Flat FLAT.
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("PhotoframeStu1"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // The Stu frames differ from the numbered frames only in their object names; the data and
        // physics steps are identical.
        itemScriptLocal.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
        itemScriptLocal.LongDescIrish = "cuimhní cinn dhuine éigin";

        //Manually added - Flat FLAT.
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("PhotoframeStu2"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Photo Frame";
        // The last photo frame branch; it reuses the shared cherished-memories text.
        itemScriptLocal.LongDescEnglish = Localization.getSomeones_Cherished_Memories();
        itemScriptLocal.LongDescIrish = "cuimhní cinn dhuine éigin";

        //Manually added - Flat FLAT.
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
        BoxCollider bcInScript = gameObjectAsset.GetComponent<BoxCollider>();
        bcInScript.size = new Vector3(bcInScript.size.x, 0.08f, bcInScript.size.z);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Foot Stool"))
      {
        // The foot stool may get a Rigidbody, but no collider is added or resized and its layer is
        // not changed. Any collision shape it has must already be on the object.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Foot Stool";
        itemScriptLocal.LongDescEnglish = Localization.getA_Wooden_FootStool();
        itemScriptLocal.LongDescIrish = "stól coise adhmaid";

        //Manually added
        if (EnableRigidbodies)
        {
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
      }
      else if (gameObjectAsset.name.Equals("LifeRing"))
      {
        // The life ring is handled the same way as the foot stool: Item data plus an optional
        // Rigidbody only.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Life Ring";
        itemScriptLocal.LongDescEnglish = Localization.getA_Life_Ring();
        itemScriptLocal.LongDescIrish = "baoi tarrthála";

        //Manually added
        if (EnableRigidbodies)
        {
          // This Rigidbody and the foot stool's are the last ones this script adds. No later
          // branch in either loop calls AddComponent("Rigidbody").
          Rigidbody rbInScript = gameObjectAsset.AddComponent("Rigidbody") as Rigidbody;
          rbInScript.isKinematic = false;
        }
      }
      else if (gameObjectAsset.name.Equals("Pallet"))
      {
        // Here Pallet gets only Item data. The Pallet branch in the long list below sets the same
        // data and also moves the object to layer 4.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Pallet";
        itemScriptLocal.LongDescEnglish = Localization.getA_Wooden_Pallet();
        itemScriptLocal.LongDescIrish = "pailléad adhmaid";
      }
      else if (gameObjectAsset.name.Equals("Pots5"))
      {
        // None of the pots gets a Rigidbody, whatever EnableRigidbodies says. Each one gets a
        // fresh BoxCollider with its own size and layer 4.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Cooking Pot";
        itemScriptLocal.LongDescEnglish = Localization.getA_Cooking_Pot();
        itemScriptLocal.LongDescIrish = "pota cócaireachta";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // This is a cube 0.48 on each side, with its center left at the collider's default.
        bcInScript.size = new Vector3(0.48f, 0.48f, 0.48f);
        gameObjectAsset.layer = 4;

      }
      else if (gameObjectAsset.name.Equals("Pots7"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // Pots7 is named as a kettle, so object names and Item names are unrelated here and must
        // be matched from this table.
        itemScriptLocal.Name = "Worn Kettle";
        itemScriptLocal.LongDescEnglish = Localization.getA_Worn_Kettle();
        itemScriptLocal.LongDescIrish = "citeal caite";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.33f, 0.47f, 0.46f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots01"))
      {
        // The object name is "Pots01" with a leading zero, unlike Pots2 to Pots11. Only that exact
        // spelling matches.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Badly Worn Jug";
        itemScriptLocal.LongDescEnglish = Localization.getA_Badly_Worn_Jug();
        itemScriptLocal.LongDescIrish = "crúiscín seanchaite";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // The box is taller along z, at 0.45, than along x or y, at 0.26 each.
        bcInScript.size = new Vector3(0.26f, 0.26f, 0.45f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots2"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // Pots2 and Pots8 share the Name and both descriptions, but their collider sizes differ
        // (0.28 × 0.23 × 0.3 against 0.31 × 0.28 × 0.38).
        itemScriptLocal.Name = "Earthenware Jug";
        itemScriptLocal.LongDescEnglish = Localization.getAn_Old_Earthenware_Jug();
        itemScriptLocal.LongDescIrish = "seanchrúiscín cré";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.28f, 0.23f, 0.3f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots3"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Portable Cooker";
        itemScriptLocal.LongDescEnglish = Localization.getA_Portable_Cooker();
        itemScriptLocal.LongDescIrish = "cócaireán iniompartha";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.33f, 0.34f, 0.28f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots4"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Vase";
        itemScriptLocal.LongDescEnglish = Localization.getA_Once_Loved_Vase();
        itemScriptLocal.LongDescIrish = "vása a bhí tábhachtach do dhuine éigin tráth";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // This is a cube 0.49 on each side, close to Pots5's 0.48.
        bcInScript.size = new Vector3(0.49f, 0.49f, 0.49f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots8"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Earthenware Jug";
        itemScriptLocal.LongDescEnglish = Localization.getAn_Old_Earthenware_Jug();
        itemScriptLocal.LongDescIrish = "seanchrúiscín cré";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.31f, 0.28f, 0.38f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots9"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // This has the same Name and descriptions as Pots5, but a larger box of 0.61 × 0.75 ×
        // 0.33.
        itemScriptLocal.Name = "Cooking Pot";
        itemScriptLocal.LongDescEnglish = Localization.getA_Cooking_Pot();
        itemScriptLocal.LongDescIrish = "pota cócaireachta";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        bcInScript.size = new Vector3(0.61f, 0.75f, 0.33f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots10"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Discarded Pot";
        itemScriptLocal.LongDescEnglish = Localization.getA_Discarded_Pot();
        itemScriptLocal.LongDescIrish = "pota a caitheadh i leataobh";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // Size and center are both in local space. With this size and the center set on the next
        // line, the box spans x from −0.14 to 0.14, y from 0.35 to 0.67 and z from 0 to 0.34.
        bcInScript.size = new Vector3(0.28f, 0.32f, 0.34f);
        // The center is moved off the object's pivot. Only Pots10 and Pots11 set a center; every
        // other added collider keeps the default.
        bcInScript.center = new Vector3(0.0f, 0.510f, 0.170f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Pots11"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Milk Churn";
        itemScriptLocal.LongDescEnglish = Localization.getA_Milk_Churn();
        itemScriptLocal.LongDescIrish = "cuinneog";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // The center is set before the size, and the order is irrelevant because the two
        // properties are independent. Combined with the size below, the box spans x from 0.04 to
        // 0.36, y from 1.08 to 1.42 and z from −0.01 to 0.47.
        bcInScript.center = new Vector3(0.200f, 1.250f, 0.230f);
        bcInScript.size = new Vector3(0.32f, 0.34f, 0.48f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Vinyl Record Broken 1"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Broken Vinyl Record";
        itemScriptLocal.LongDescEnglish = Localization.getA_Broken_Record();
        itemScriptLocal.LongDescIrish = "ceirnín vinile briste";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // The vinyl colliders are 0.01 thick in local y, so they behave as flat plates. This piece
        // is 0.7 × 0.7.
        bcInScript.size = new Vector3(0.7f, 0.01f, 0.7f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Vinyl Record Broken 2"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Broken Vinyl Record";
        itemScriptLocal.LongDescEnglish = Localization.getHalf_A_Record();
        itemScriptLocal.LongDescIrish = "leath de cheirnín briste";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // The second record piece is 0.6 × 0.7, slightly narrower than the first.
        bcInScript.size = new Vector3(0.6f, 0.01f, 0.7f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Vinyl Record Broken 3"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Piece of a Record";
        itemScriptLocal.LongDescEnglish = Localization.getA_Piece_Of_A_Record();
        itemScriptLocal.LongDescIrish = "píosa beag de cheirnín";

        //Manually added
        BoxCollider bcInScript = gameObjectAsset.AddComponent("BoxCollider") as BoxCollider;
        // The smallest record piece is 0.38 × 0.36.
        bcInScript.size = new Vector3(0.38f, 0.01f, 0.36f);
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Barrel3"))
      {
        // "Barrel3" and "Barrel" are separate exact names with different Item names and
        // descriptions. Neither gets any physics change.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Washed Up Barrel";
        itemScriptLocal.LongDescEnglish = Localization.getA_WashedUp_Barrel();
        itemScriptLocal.LongDescIrish = "bairille a tháinig i dtír";
      }
      else if (gameObjectAsset.name.Equals("Beach Fence"))
      {
        // "Beach Fence" also appears in the long list below with identical Item data, so an object
        // gets the same result whichever list holds it.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Beach Fence";
        itemScriptLocal.LongDescEnglish = Localization.getWind_Break();
        itemScriptLocal.LongDescIrish = "fál gaoithe";
      }

      //Boats
      else if (gameObjectAsset.name.Equals("Boat"))
      {
        // The boats get only Item data. No collider, layer or Rigidbody change is made.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Boat";
        itemScriptLocal.LongDescEnglish = Localization.getSmall_Wooden_Boat();
        itemScriptLocal.LongDescIrish = "bád beag adhmaid";
      }
      else if (gameObjectAsset.name.Equals("FishingBoat"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Fishing Boat";
        itemScriptLocal.LongDescEnglish = Localization.getForgotten_Fishing_Boat();
        itemScriptLocal.LongDescIrish = "bád iascaireachta a bhfuil dearmad déanta air";
      }

      //Dead men
      else if (gameObjectAsset.name.Equals("Man 01 Lying 01"))
      {
        // The dead figures get only Item data. Their Name labels are fixed strings, and their
        // English text is drawn from just three getters, getDead_Man_1 to getDead_Man_3, which are
        // reused across figures.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 1";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_1();
        itemScriptLocal.LongDescIrish = "fear marbh, go ndéana Dia trócaire air";
      }
      else if (gameObjectAsset.name.Equals("Man 01 Lying Blue"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 2";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_2();
        itemScriptLocal.LongDescIrish = "chloígh rud éigin an duine seo";
      }
      else if (gameObjectAsset.name.Equals("Man 01 RedBlack Dirty"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 3";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_3();
        itemScriptLocal.LongDescIrish = "fear marbh";
      }
      else if (gameObjectAsset.name.Equals("Man 01 Slumped 01 Blue"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 4";
        // This figure reuses the Dead Man 2 getter and Irish text, so editing those affects Dead
        // Man 2, Dead Man 4 and Dead Man 7 together.
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_2();
        itemScriptLocal.LongDescIrish = "chloígh rud éigin an duine seo";
      }
      else if (gameObjectAsset.name.Equals("Man 01 Slumped 01 Red"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 5";
        // This has the same text as Dead Man 1 and Dead Man 6.
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_1();
        itemScriptLocal.LongDescIrish = "fear marbh, go ndéana Dia trócaire air";
      }
      else if (gameObjectAsset.name.Equals("Man 02 FenceSlumped 01 Green"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 6";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_1();
        itemScriptLocal.LongDescIrish = "fear marbh, go ndéana Dia trócaire air";
      }
      else if (gameObjectAsset.name.Equals("Man 02 Lying 01 BrownGrey"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 7";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_2();
        itemScriptLocal.LongDescIrish = "chloígh rud éigin an duine seo";
      }
      else if (gameObjectAsset.name.Equals("Man 02 Lying 01 GreenGrey"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 8";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_3();
        itemScriptLocal.LongDescIrish = "fear marbh";
      }
      else if (gameObjectAsset.name.Equals("Man 02 Lying 01 RedBlue"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 9";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_3();
        itemScriptLocal.LongDescIrish = "fear marbh";
      }
      else if (gameObjectAsset.name.Equals("Man 02 WallSlumped 01 Blue"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 10";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_3();
        itemScriptLocal.LongDescIrish = "fear marbh";
      }
      else if (gameObjectAsset.name.Equals("Man 02 DeadAtTable 01"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Man 11";
        // This has the same text as Dead Man 3, 8, 9 and 10.
        itemScriptLocal.LongDescEnglish = Localization.getDead_Man_3();
        itemScriptLocal.LongDescIrish = "fear marbh";
      }

      //Dead Women
      else if (gameObjectAsset.name.Equals("Woman 01 Fence Orange"))
      {
        // The dead women follow the same pattern, with three getters, getDead_Woman_1 to
        // getDead_Woman_3, shared across the figures.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 1";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_1();
        itemScriptLocal.LongDescIrish = "bean mharbh, go ndéana Dia trócaire uirthi";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 Fence Pink"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 2";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_2();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 OverFence 01"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 3";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_3();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 Sitting Green"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 4";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_1();
        itemScriptLocal.LongDescIrish = "bean mharbh, go ndéana Dia trócaire uirthi";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 Sitting Blue"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 5";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_2();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 Sitting Orange"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 6";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_3();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 01 DeadAtTable"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 7";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_3();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 02 laying 01 BlueGreen"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // Item names are assigned per branch, so the order of branches has no bearing on the
        // number in each Name.
        itemScriptLocal.Name = "Dead Woman 10";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_2();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }
      else if (gameObjectAsset.name.Equals("Woman 02 Laying 01 PinkBlue"))
      {
        // The object names mix "laying" and "Laying" in their spelling, and each must be matched
        // exactly as written.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 8";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_1();
        itemScriptLocal.LongDescIrish = "bean mharbh, go ndéana Dia trócaire uirthi";
      }
      else if (gameObjectAsset.name.Equals("Woman 02 Laying 01 whiteGreen"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Dead Woman 9";
        itemScriptLocal.LongDescEnglish = Localization.getDead_Woman_2();
        itemScriptLocal.LongDescIrish = "bean nach maireann";
      }

      //Celtic CrossESS
      else if (gameObjectAsset.name.Equals("Celtic Cross 1"))
      {
        // The two cross names differ in spacing ("Celtic Cross 1" against "CelticCross5"). A name
        // written the other way would match nothing.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Celtic Cross 1";
        itemScriptLocal.LongDescEnglish = Localization.getCeltic_Cross_1();
        itemScriptLocal.LongDescIrish = "leac uaighe";
      }
      else if (gameObjectAsset.name.Equals("CelticCross5"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Celtic Cross 5";
        // This uses getCeltic_Cross_2 even though the object name ends in 5.
        itemScriptLocal.LongDescEnglish = Localization.getCeltic_Cross_2();
        itemScriptLocal.LongDescIrish = "cros uaighe Cheilteach";
      }
      else if (gameObjectAsset.name.Equals("Barrel"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // This is the same Item data as the long list's Barrel branch.
        itemScriptLocal.Name = "Barrel";
        itemScriptLocal.LongDescEnglish = Localization.getA_Wooden_Barrel();
        itemScriptLocal.LongDescIrish = "bairille adhmaid";
      }
      else if (gameObjectAsset.name.Equals("Matress01_Flat"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // The Item Name spells "Mattress", while the object name to match is "Matress01_Flat".
        // Only the latter is compared.
        itemScriptLocal.Name = "Mattress Flat";
        itemScriptLocal.LongDescEnglish = Localization.getA_Filthy_Soaking_Mattress();
        itemScriptLocal.LongDescIrish = "tocht báite lofa";
      }
      else if (gameObjectAsset.name.Equals("Bed Frame"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Bed Frame";
        itemScriptLocal.LongDescEnglish = Localization.getBed_Frame();
        itemScriptLocal.LongDescIrish = "seanfhráma meirgeach leapa";
      }
      else if (gameObjectAsset.name.Equals("Sofa"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Sofa";
        itemScriptLocal.LongDescEnglish = Localization.getSofa();
        itemScriptLocal.LongDescIrish = "tolg seanchaite";
      }
      else if (gameObjectAsset.name.Equals("SmallBuoy"))
      {
        // The small buoy gets layer 4 without any collider change, so it keeps its existing
        // collider on the new layer.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Small Buoy";
        itemScriptLocal.LongDescEnglish = Localization.getSmall_Buoy();
        itemScriptLocal.LongDescIrish = "baoi feistithe";
        gameObjectAsset.layer = 4;
      }
      else if (gameObjectAsset.name.Equals("Suitcase Open"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Suitcase Open";
        itemScriptLocal.LongDescEnglish = Localization.getOld_Suitcase();
        itemScriptLocal.LongDescIrish = "sean-mhála taistil";
      }
      else if (gameObjectAsset.name.Equals("SandMound"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // SandMound becomes "Shallow Grave" here and in the long list alike.
        itemScriptLocal.Name = "Shallow Grave";
        itemScriptLocal.LongDescEnglish = Localization.getShallow_Grave();
        itemScriptLocal.LongDescIrish = "uaigh thanaí dhuine éigin";
      }
      else if (gameObjectAsset.name.Equals("Log Pile 01"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Log Pile";
        itemScriptLocal.LongDescEnglish = Localization.getLogPile();
        itemScriptLocal.LongDescIrish = "carn blocán adhmaid";
      }
      else if (gameObjectAsset.name.Equals("ShallowGraveCross"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // ShallowGraveCross becomes "Makeshift Cross" here and in the long list alike.
        itemScriptLocal.Name = "Makeshift Cross";
        itemScriptLocal.LongDescEnglish = Localization.getMakeshift_Cross();
        itemScriptLocal.LongDescIrish = "cros gharbh";
      }
      else if (gameObjectAsset.name.Equals("GroynePost"))
      {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        // GroynePost gets the same data in both terrain lists.
        itemScriptLocal.Name = "Beach Groyne";
        itemScriptLocal.LongDescEnglish = Localization.getBeach_Groyne();
        itemScriptLocal.LongDescIrish = "gradhan trá";
      }
      else if (gameObjectAsset.name.Equals("WoodenBox"))
      {
        // This is the last branch of the terrain chain. Any other name falls through without
        // changes.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Slatted Wooden Box";
        itemScriptLocal.LongDescEnglish = Localization.getSlatted_Wooden_Crate();
        itemScriptLocal.LongDescIrish = "cliathbhosca adhmaid";
      }
    }

//For the WorldItems::ItemsPlcedTerrainAssetsLong game objects
    foreach (GameObject gameObjectAsset in WorldItemsScript.ItemsPlacedTerrainAssetsLong) {
      // This loop walks ItemsPlacedTerrainAssetsLong and only sets Item data, plus layer 4 for two
      // names. No colliders or Rigidbodies are added here, whatever EnableRigidbodies says.
      // DirtyPlank is given exactly the same data as GroynePost.
      if(gameObjectAsset.name.Equals("DirtyPlank")) {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Beach Groyne";
        itemScriptLocal.LongDescEnglish = Localization.getBeach_Groyne();
        itemScriptLocal.LongDescIrish = "gradhan trá";
      } else if(gameObjectAsset.name.Equals("GroynePost")) {
        // This is the same data as the GroynePost branch in the previous loop.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Beach Groyne";
        itemScriptLocal.LongDescEnglish = Localization.getBeach_Groyne();
        itemScriptLocal.LongDescIrish = "gradhan trá";
      } else if(gameObjectAsset.name.Equals("SandMound")) {
        // This is the same data as the SandMound branch in the previous loop.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Shallow Grave";
        itemScriptLocal.LongDescEnglish = Localization.getShallow_Grave();
        itemScriptLocal.LongDescIrish = "uaigh thanaí dhuine éigin";
      } else if(gameObjectAsset.name.Equals("Pallet")) {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Pallet";
        itemScriptLocal.LongDescEnglish = Localization.getA_Wooden_Pallet();
        itemScriptLocal.LongDescIrish = "pailléad adhmaid";
        // Unlike the Pallet branch in the previous loop, this one also moves the object to layer
        // 4.
        gameObjectAsset.layer = 4;
      } else if(gameObjectAsset.name.Equals("Barrel")) {
        // This is the same data as the Barrel branch in the previous loop, with no physics change.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Barrel";
        itemScriptLocal.LongDescEnglish = Localization.getA_Wooden_Barrel();
        itemScriptLocal.LongDescIrish = "bairille adhmaid";
      } else if(gameObjectAsset.name.Equals("Beach Fence")) {
        // This is the same data as the Beach Fence branch in the previous loop.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Beach Fence";
        itemScriptLocal.LongDescEnglish = Localization.getWind_Break();
        itemScriptLocal.LongDescIrish = "fál gaoithe";
      } else if(gameObjectAsset.name.Equals("SmallBuoy")) {
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Small Buoy";
        itemScriptLocal.LongDescEnglish = Localization.getSmall_Buoy();
        itemScriptLocal.LongDescIrish = "baoi feistithe";
        // As in the previous loop, the small buoy gets layer 4 without any collider change.
        gameObjectAsset.layer = 4;
      } else if(gameObjectAsset.name.Equals("ShallowGraveCross")) {
        // This is the last name handled. Any other object in the long list keeps its existing
        // components.
        gameObjectAsset.AddComponent("Item");
        Item itemScriptLocal = gameObjectAsset.GetComponent<Item>();
        itemScriptLocal.Name = "Makeshift Cross";
        itemScriptLocal.LongDescEnglish = Localization.getMakeshift_Cross();
        itemScriptLocal.LongDescIrish = "cros gharbh";
      }
    }
  }
}
