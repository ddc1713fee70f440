/*
 * Begins an asynchronous load of the "Island" scene as soon as this object starts and logs its
 * progress once per frame until it is done.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Loads the island level, asynchronous version
/// </summary>
public class PreLoader : MonoBehaviour
{
    IEnumerator Start()
    {
        AsyncOperation op = Application.LoadLevelAsync("Island");
        Debug.Log("Loading STARTED");

        while (!op.isDone)
        {
            // Progress is a fraction scaled by 1000 and truncated, so 0.4567 logs 456.
            var progress = op.progress * 1000;
            Debug.Log("Loading : " + (int)progress);
            yield return 0;
        }
    }
}
