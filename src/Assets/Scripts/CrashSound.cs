using UnityEngine;

public class CrashSound : MonoBehaviour
{
    public AudioClip crashSound;

    private AudioSource playerAudio;
    // Use this for initialization
    void Start()
    {
        playerAudio = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter(Collision collision)
    {

        if (collision.collider.gameObject.tag == "Player")
        {
            // PlayOneShot layers each clip over any still playing, so quick repeated crashes don't
            // cut each other off.
            playerAudio.PlayOneShot(crashSound, 1f);
        }
    }
}
