using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

// Saves the state of the scene's items (collected, in use) at a checkpoint, and gives it back when the checkpoint is played.
public class _CheckpointSaveLoad : MonoBehaviour
{
	private string _FileLocation;

	public string _FileName;

	// List of things being saved
	private List<SaveStructure.GameItems> _GameItems;

	// Data holder
	private string _data = String.Empty;

	// Set up before any Start, as ProcessCheckPoints.Start loads the items
	void Awake()
	{
		_GameItems = new List<SaveStructure.GameItems>();
		// The folder already ends in "/", so _FileName, which is set on the component, is appended
		// with no separator of its own.
		_FileLocation = Application.persistentDataPath + "/";
	}

	// SAVE LOAD MECHANISM, default on current level
	public List<SaveStructure.GameItems> LoadTheGameItems()
	{
		// The list is renewed before reading, so a missing file or a failed read returns an empty
		// list rather than the items of an earlier load.
		_GameItems = new List<SaveStructure.GameItems>();
		try
		{
			LoadXML();

			Debug.Log("Number of Game Items Loaded: " + _GameItems.Count);
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.ToString());
		}
		return _GameItems;
	}

	/* Build the save objects from the items of the scene then stuff in the List
	 */
	public void SaveTheGameItems()
	{
		try
		{
			_GameItems = new List<SaveStructure.GameItems>();

			// FindObjectsOfType returns only active objects, so a destroyed or inactive item is
			// left out of the save.
			foreach (Item item in FindObjectsOfType(typeof(Item)))
			{
				SaveStructure.GameItems nGameItem = new SaveStructure.GameItems();
				nGameItem.Uid = item.ID;
				nGameItem.GOname = item.gameObject.name;
				nGameItem.InUse = item.InUse;
				nGameItem.Collected = item.Collected;

				_GameItems.Add(nGameItem);
			}

			_data = SerializeObject(_GameItems);

			CreateXML();

			Debug.Log("Data Saved to XML Correctly");
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.ToString());
		}
		finally
		{
			// Runs whether or not the write worked, so no items or text from one save carry into
			// the next.
			_GameItems = new List<SaveStructure.GameItems>();
			_data = String.Empty;
		}
	}

	void LoadXML()
	{
		if (File.Exists(_FileLocation + _FileName))
		{
			StreamReader r = File.OpenText(_FileLocation + _FileName);
			string _info = r.ReadToEnd();
			r.Close();

			_GameItems = (List<SaveStructure.GameItems>)DeserializeObject(_info);
		}
		else
		{
			Debug.Log("File does not exist");
		}
	}

	void CreateXML()
	{
		// Deleting a file that doesn't exist does nothing, so the first save needs no check.
		File.Delete(_FileLocation + _FileName);

		StreamWriter writer = new FileInfo(_FileLocation + _FileName).CreateText();
		writer.Write(_data);
		writer.Close();
		Debug.Log("File Written");
	}

	// Serialize the item list for saving
	string SerializeObject(object pObject)
	{
		MemoryStream memoryStream = new MemoryStream();

		XmlSerializer xs = new XmlSerializer(typeof(List<SaveStructure.GameItems>));
		XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);

		xs.Serialize(xmlTextWriter, pObject);

		return new UTF8Encoding().GetString(memoryStream.ToArray());
	}

	// Used to load the save List
	object DeserializeObject(string pXmlizedString)
	{
		XmlSerializer xs = new XmlSerializer(typeof(List<SaveStructure.GameItems>));
		MemoryStream memoryStream = new MemoryStream(new UTF8Encoding().GetBytes(pXmlizedString));

		XmlReaderSettings readerSettings = new XmlReaderSettings();
		// With no resolver, no external resource is fetched while the save is read.
		readerSettings.XmlResolver = null;
		return xs.Deserialize(XmlReader.Create(memoryStream, readerSettings));
	}
}
