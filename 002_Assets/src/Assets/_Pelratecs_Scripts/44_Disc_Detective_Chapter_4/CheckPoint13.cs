/*
 * Checkpoint trigger. When "Player" enters, it marks checkpoint 13 available. It saves the journal
 * and items under the checkpoint-13 file names unless the checkpoint was already saved and
 * CheckPoint12_Started is not set. After saving, it stores quit data, marks the checkpoint saved,
 * writes the available list and spawns the notice prefab. The trigger is destroyed on any Player
 * entry.
 */
using UnityEngine;

public class CheckPoint13 : MonoBehaviour {
	
	public GameObject CheckPointReachedPrefab;
	
	bool _saveData = true;
	
	// Use this for initialization
	void Start () 
	{
		MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
		Destroy (mr);
	}
	
	void OnTriggerEnter (Collider other) 
	{
		if (other.name.Equals("Player"))
		{
            GlobalData.Instance.CheckPoint13_Available = true;
			if(_saveData == true)
			{
				if ((!GlobalData.Instance.CheckPoint13_Saved) || GlobalData.Instance.CheckPoint12_Started == true)
				{
					// The file names must be set before the Save calls, because the same
					// components on "__Player Logic" serve other checkpoints.
					_JournalSaveLoad _jLoad = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					_jLoad._FileName = "JC13.xml";
					_CheckpointSaveLoad _gLoad = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					_gLoad._FileName = "GameItems13.xml";
					_jLoad.SaveTheJournal();
					_gLoad.SaveTheGameItems();
					
					FileIO.SaveQuitData();
					
					_saveData = false;
                    GlobalData.Instance.CheckPoint13_Saved = true;
                    FileIO.WriteCheckPointsAvailable();
					Instantiate(CheckPointReachedPrefab);
				}
			}
			Destroy(gameObject);
		}
    }
	
	void OnDrawGizmos ()
    {
        Gizmos.DrawIcon (transform.position, "CheckPointNode.psd");
    }
}
