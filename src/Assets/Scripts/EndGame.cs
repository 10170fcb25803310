/*
 * When a Player-tagged collider hits this object, it waits three seconds and then freezes game
 * time.
 */
using UnityEngine;
using System.Collections;

public class EndGame : MonoBehaviour
{

    void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.gameObject.tag == "Player")
        {

            StartCoroutine(WaitSeconds(3));
        }
    }

    IEnumerator WaitSeconds(int secs)
    {
        yield return new WaitForSeconds(secs);
        // A zero time scale stops scaled time, so physics and timed waits halt.
        Time.timeScale = 0;
    }
}
