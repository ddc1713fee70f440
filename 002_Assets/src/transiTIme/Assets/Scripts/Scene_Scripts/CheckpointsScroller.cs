/*
 * Scrolls the checkpoint list with the mouse wheel, but only when more than four objects tagged
 * GUIElements exist at Start. The target height is clamped to the range 0 to 2.05, and the object
 * eases toward it each frame.
 */
using UnityEngine;

public class CheckpointsScroller : MonoBehaviour
{
    private int CheckpointsAvail;
    private Transform _trans;
    private Vector3 posCurrent, posOld, posNew;

    // Use this for initialization
    void Start()
    {
        CheckpointsAvail = GameObject.FindGameObjectsWithTag("GUIElements").Length;
        _trans = gameObject.transform;
        posOld = _trans.position;
    }

    // Update is called once per frame
    void Update()
    {
        if (CheckpointsAvail > 4)
        {
            // Scrolling up lowers the target; for example, a wheel value of 0.1 at 60 fps moves it
            // down by about 0.017.
            posNew.y -= Time.deltaTime * Input.GetAxis("Mouse ScrollWheel") * 10.0f;
            if (posNew.y < 0f)
            {
                // Clamping also sets x to 0 and z to 1, and the whole position, not just y, eases
                // toward the target.
                posNew = new Vector3(0f, 0f, 1f);
            }
            if (posNew.y > 2.05f)
            {
                posNew = new Vector3(0f, 2.05f, 1f);
            }
            // Because posOld is replaced by the result, each frame closes a fixed share of the
            // remaining gap, about 6.7 percent at 60 fps.
            posCurrent = Vector3.Lerp(posOld, posNew, Time.deltaTime * 4.0f);
            _trans.position = posCurrent;
            posOld = posCurrent;
        }
    }
}
