/*
 * Checkpoint trigger. When "Player" enters, it marks checkpoint 11 available. If the checkpoint is
 * not yet saved, or CheckPoint10_Started is set, it saves the journal and game items under the
 * checkpoint-11 file names. It then saves quit data, marks the checkpoint saved, writes the
 * available list and spawns the notice prefab. The trigger destroys itself after any Player entry.
 */
using UnityEngine;

public class CheckPoint11 : MonoBehaviour {
	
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
            GlobalData.Instance.CheckPoint11_Available = true;
			if(_saveData == true)
			{
				if ((!GlobalData.Instance.CheckPoint11_Saved) || GlobalData.Instance.CheckPoint10_Started == true)
				{
					// Both components on "__Player Logic" are also used by other checkpoints, so
					// the file names are set just before saving.
					_JournalSaveLoad _jLoad = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					_jLoad._FileName = "JC11.xml";
					_CheckpointSaveLoad _gLoad = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					_gLoad._FileName = "GameItems11.xml";
					_jLoad.SaveTheJournal();
					_gLoad.SaveTheGameItems();
					
					FileIO.SaveQuitData();
					
					_saveData = false;
                    GlobalData.Instance.CheckPoint11_Saved = true;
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
