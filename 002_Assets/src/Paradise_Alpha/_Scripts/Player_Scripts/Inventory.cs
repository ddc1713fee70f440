using System.Collections.Generic;
using UnityEngine;

// The items the player carries. RayCastingAndPicking.ProcessCollection puts each in a row under the inventory
// camera; the inventory shows or hides them, and the inventory label names the highlighted one.
public class Inventory : MonoBehaviour
{
	public int SelectIndex;
	public bool ShowInventoryBool;
	// Seconds since the player last browsed the open inventory; the label fades out after _labelSecs
	public float InventoryOpenTimer;

	private List<Item> _items;
	private float _labelSecs = 3f;
	// The HUD label that names the highlighted item
	private FadeGuiTexture_Bool _inventoryLabel;

	void Awake()
	{
		_items = new List<Item>();
	}

	void Start()
	{
		_inventoryLabel = GameObject.Find("__Player Logic").GetComponent<InGameKeys>()._fadeInventoryLabel;
	}

	void Update()
	{
		if (ShowInventoryBool && _inventoryLabel != null && _inventoryLabel.ShowText)
		{
			InventoryOpenTimer += Time.deltaTime;
			if (InventoryOpenTimer >= _labelSecs)
			{
				_inventoryLabel.ShowText = false;
			}
		}
	}

	public void AddItem(Item item)
	{
		if (!_items.Contains(item))
		{
			_items.Add(item);
		}
	}

	// Takes out the item of this name that has been used: the first of that name, or of the jerry cans, which all
	// bear one name, the one whose turning RayCastingAndPicking stopped as its generator started
	public void RemoveItem(string name)
	{
		int index = _items.FindIndex(item => item != null && item.Name == name && !item.GetComponent<rotateobject>().enabled);
		if (index < 0)
		{
			index = _items.FindIndex(item => item != null && item.Name == name);
		}
		if (index >= 0)
		{
			_items[index].InUse = true;
			_items.RemoveAt(index);
		}
		ClampSelectIndex();
	}

	// Drops the items destroyed since they were picked up
	public void ResetInventoryList()
	{
		_items.RemoveAll(item => item == null);
		ClampSelectIndex();
	}

	public int GetTotalItemsNumber()
	{
		int total = 0;
		foreach (Item item in _items)
		{
			if (item != null)
			{
				total++;
			}
		}
		return total;
	}

	public void ShowInventory()
	{
		ShowInventoryBool = true;
		foreach (Item item in _items)
		{
			SetItemVisible(item, true);
		}
	}

	public void HideInventory()
	{
		ShowInventoryBool = false;
		foreach (Item item in _items)
		{
			SetItemVisible(item, false);
		}
		if (_inventoryLabel != null)
		{
			_inventoryLabel.ShowText = false;
		}
	}

	// Shows the description of the item at this index on the inventory label
	public void HighlightItem(int index)
	{
		if (index < 0 || index >= _items.Count || _items[index] == null)
		{
			return;
		}
		SelectIndex = index;
		InventoryOpenTimer = 0;
		if (_inventoryLabel != null)
		{
			_inventoryLabel.guiText.text = _items[index].LongDescEnglish;
			_inventoryLabel.ShowText = true;
		}
	}

	void ClampSelectIndex()
	{
		if (SelectIndex > _items.Count - 1)
		{
			SelectIndex = _items.Count - 1;
		}
		if (SelectIndex < 0)
		{
			SelectIndex = 0;
		}
	}

	// The renderers ProcessCollection moved to the inventory (the Sextant and the candles show parts of themselves)
	void SetItemVisible(Item item, bool visible)
	{
		if (item == null)
		{
			return;
		}
		GameObject itemGO = item.gameObject;
		if (itemGO.name.Equals("Sextant"))
		{
			GameObject.Find("Sextant Body").renderer.enabled = visible;
			GameObject.Find("Sextant Pointer").renderer.enabled = visible;
		}
		else if (itemGO.name.StartsWith("Candle"))
		{
			if (itemGO.transform.FindChild("CandleShaft"))
			{
				itemGO.transform.FindChild("CandleShaft").renderer.enabled = visible;
			}
		}
		else if (itemGO.renderer != null)
		{
			itemGO.renderer.enabled = visible;
		}
	}
}
