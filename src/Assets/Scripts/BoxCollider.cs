using UnityEngine;
using System.Collections;

public class BoxCollider : MonoBehaviour
{
    public GameObject cube;

    // Use this for initialization
    void Start()
    {
        // The cube's collider stays active for one second after start, then objects pass through
        // it.
        StartCoroutine(DisableColliderAfter(1));
    }
    IEnumerator DisableColliderAfter(int secs)
    {
        yield return new WaitForSeconds(secs);
        cube.GetComponent<Collider>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {


    }

}
