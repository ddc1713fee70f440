using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using UnityEngine;
using System.Security;

/// <summary>
/// GetObjectData writes nothing. This type only nests the saved item classes.
/// </summary>
[System.Serializable]
public class SaveStructure : ISerializable
{	
	public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
	{
	}

	/// <summary>
	/// XmlSerializer uses the public fields and the parameterless constructor and ignores
	/// ISerializable, so the XML save goes through the fields.
	/// </summary>
	[System.Serializable]
    public class JournalItems : ISerializable
    {
        public Int32 Uid;
        public string EnglishText;
        public string IrishText;

        public JournalItems()
        {
            this.Uid = 0;
            this.EnglishText = string.Empty;
            this.IrishText = string.Empty;
        }
        
        public JournalItems(SerializationInfo info, StreamingContext ctxt)
        {
            Uid        = (Int32)info.GetValue("ID", typeof(Int32));
            EnglishText = (string)info.GetValue("SceneName", typeof(string));
            IrishText    = (string)info.GetValue("Name", typeof(string));
        }

        // Implement this method to serialize data. The method is called
        // on serialization.
        public void GetObjectData(SerializationInfo info,
                StreamingContext ctxt)
        {
            info.AddValue("UID",        Uid);
            info.AddValue("EnglishText", EnglishText);
            info.AddValue("IrishText",    IrishText);
        }
    }

	[System.Serializable]
    public class GameItems : ISerializable
    {
		public Int32 Uid;
        public string GOname;
        public bool InUse;
        public bool Collected;
		
		public GameItems()
        {
            this.Uid = 0;
            this.GOname = string.Empty;
            this.InUse = false;
            this.Collected = false;
        }
        
        public GameItems(SerializationInfo info, StreamingContext ctxt)
        {
            Uid					= (Int32)info.GetValue("ID", typeof(Int32));
            GOname				= (string)info.GetValue("GONAME", typeof(string));
            InUse				= (bool)info.GetValue("INUSE", typeof(bool));
            Collected			= (bool)info.GetValue("COLLECTED", typeof(bool));
        }

        // Implement this method to serialize data. The method is called
        // on serialization.
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("UID", Uid);
            info.AddValue("GONAME",GOname);
            info.AddValue("INUSE",InUse);
            info.AddValue("COLLECTED",Collected);
        }
    }
}

/// <summary>
/// Saves and loads the entries of the Journal on "__Player Logic" as XML, in _FileName under
/// Application.persistentDataPath.
/// </summary>
public class _JournalSaveLoad : MonoBehaviour
{	
    private bool _ShouldSave;
    private bool ShouldLoad;

    private bool _SwitchSave;
    private bool _Switchload;
    private string _FileLocation;

    /// <summary>
    /// Callers set this before each save or load. BrennansFollyPuzzle sets it to the checkpoint 16
    /// file.
    /// </summary>
    public string _FileName;

    // List of things being saved
    private List<SaveStructure.JournalItems> _JournalItems;
	
	// Data holder
    private string _data = String.Empty;
	
	void Awake()
    {
        _JournalItems = new List<SaveStructure.JournalItems>();        
    }

    // Use this for initialization
    void Start()
    {
            // Assigned in Start, not Awake, so a save or load needs Start to have run first.
            _FileLocation = Application.persistentDataPath + "/";
    }


    bool isLoading = false;
    // SAVE LOAD MECHANISM, default on current level
    public void LoadTheJournal()
    {
        try
        {
            isLoading = true;
            // call function
            LoadXML();

            Debug.Log("Number of Journal Items Loaded: " + _JournalItems.Count);

            // put the objects back in the game
            foreach (SaveStructure.JournalItems ji in _JournalItems)
            {				
				JournalEntry nJournalEntry = new JournalEntry();
				nJournalEntry.Uid = ji.Uid;
				nJournalEntry.EnglishText = ji.EnglishText;
				nJournalEntry.IrishText = ji.IrishText;
			
				Journal myJournalComp = GameObject.Find("__Player Logic").GetComponent<Journal>();
				myJournalComp.AddJournalEntry(nJournalEntry);				
            }			            
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
        finally
        {
			isLoading = false;
			// Runs in finally, so the journal string is rebuilt even when loading throws or the
			// file is missing.
			Journal myJournalComp = GameObject.Find("__Player Logic").GetComponent<Journal>();
			myJournalComp.BuildJournalString();
        }
    }
	
	bool isSaving = false;
    /* Build the save objects then stuff in the List
     */
    public void SaveTheJournal()
    {
        try
        {
            isSaving = true;
			
			//get journal items			
			Journal myJournalComp = GameObject.Find("__Player Logic").GetComponent<Journal>();
			List<JournalEntry> journalEntries = myJournalComp.ReturnJournal();

            // add all the save objects to this List
            _JournalItems = new List<SaveStructure.JournalItems>();
			
			foreach(JournalEntry je in journalEntries)
			{
				SaveStructure.JournalItems nJournalItem = new SaveStructure.JournalItems();
				nJournalItem.Uid = je.Uid;
				nJournalItem.EnglishText = je.EnglishText;
				nJournalItem.IrishText = je.IrishText;
				
				_JournalItems.Add(nJournalItem);
			}
			
			_data = SerializeObject(_JournalItems);
			
			CreateXML();
			
			Debug.Log("Data Saved to XML Correctly");
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
        finally
        {
            isSaving = false;
            // Cleared after every save, whether it worked or not. The list holds data only during
            // a save or load.
            _JournalItems.Clear();
            _data = String.Empty;
        }
    }

    void LoadXML()
    {
        // A missing file only logs. The list stays as it was, which Awake and every save leave
        // empty, so nothing is added.
        if (File.Exists(_FileLocation + "/" + _FileName))
        {						
			StreamReader r = File.OpenText (_FileLocation + "/" + _FileName);			
			string _info = r.ReadToEnd ();			
			r.Close ();
			
			_JournalItems = (List<SaveStructure.JournalItems>)DeserializeObject(_info);
        }
        else
        {
            Debug.Log("File does not exist");
        }
    }

    void CreateXML()
    {
		// File.Delete does not throw when the file is absent, so the first save also works.
		// CreateText then starts an empty file.
		File.Delete (_FileLocation + _FileName);
		
		StreamWriter writer;	
		FileInfo t = new FileInfo(_FileLocation + _FileName);		
		if(!t.Exists)
		{			
			writer = t.CreateText();	
		}	
		else 
		{			
			writer = t.CreateText();	
		}			
		writer.Write(_data);		
		writer.Close();		
		Debug.Log("File Written");
    }

    // Used by Serialize and Deserialize below
    string UTF8ByteArrayToString(Byte[] characters)
    {
        UTF8Encoding encoding = new UTF8Encoding();
        string constructedString = encoding.GetString(characters);
        return (constructedString);
    }

    // Used by Serialize and Deserialize below
    Byte[] StringToUTF8ByteArray(string pXmlString)
    {
        UTF8Encoding encoding = new UTF8Encoding();
        Byte[] byteArray = encoding.GetBytes(pXmlString);
        return byteArray;
    }

    // Serialize the journal list for saving
    string SerializeObject(object pObject)
    {
        string XmlizedString = null;
        MemoryStream memoryStream = new MemoryStream();

        // The type is fixed, so pObject must be a List of JournalItems.
        XmlSerializer xs = new XmlSerializer(typeof(List<SaveStructure.JournalItems>));
        XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);


        xs.Serialize(xmlTextWriter, pObject);
        memoryStream = (MemoryStream)xmlTextWriter.BaseStream;

        XmlizedString = UTF8ByteArrayToString(memoryStream.ToArray());
        return XmlizedString;
    }

    // Used to load the save List
    object DeserializeObject(string pXmlizedString)
    {
        XmlSerializer xs = new XmlSerializer(typeof(List<SaveStructure.JournalItems>));
        MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));

        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // With no resolver, the reader fetches no external resources while loading.
        readerSettings.XmlResolver = null;
        return xs.Deserialize(XmlReader.Create(memoryStream, readerSettings));
    }
}
