/*
 * Each time "Player" enters while an object named "Raven" exists, sets TakeOff on its
 * Raven_BrennansBenchFlight component.
 */
using UnityEngine;

public class BrennansRavenTrigger : MonoBehaviour {

    void OnTriggerEnter(Collider other)
    {
        if (other.name.Equals("Player") && GameObject.Find("Raven"))
        {
            GameObject.Find("Raven").GetComponent<Raven_BrennansBenchFlight>().TakeOff = true;
        }
    }
}
