using UnityEngine;

public class ThreeDtextCameraOrientation : MonoBehaviour {

    Transform _playerCamTrans;
    Transform _textTrans;

	// Use this for initialization
	void Start () {
        _textTrans = transform;
        _playerCamTrans = GameObject.Find("Player").transform;
	}
	
	// Update is called once per frame
	void Update () {
        // LookAt turns the text's back toward the player, and an x of -1 unmirrors it.
        _textTrans.localScale = new Vector3(-1, 1, 1);
        _textTrans.LookAt(_playerCamTrans);
	}
}
