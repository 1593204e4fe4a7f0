/*
 * Unity runs an IEnumerator Start as a coroutine, so five balls appear 0.25 seconds apart, the
 * last one second after start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BallSpawner : MonoBehaviour
{
    public Transform[] spawn;

    public GameObject ballPrefab;

    public bool spawnbool;

    public virtual IEnumerator Start()
    {
        spawner();
        yield return new WaitForSeconds(0.25f);
        spawner();
        yield return new WaitForSeconds(0.25f);
        spawner();
        yield return new WaitForSeconds(0.25f);
        spawner();
        yield return new WaitForSeconds(0.25f);
        spawner();
    }

    public virtual void spawner()
    {
        // The int overload of Range excludes 20, so index is 0 to 19 and spawn needs at least 20
        // entries.
        int index = Mathf.Abs(UnityEngine.Random.Range(0, 20));
        UnityEngine.Object.Instantiate(ballPrefab, spawn[index].position, Quaternion.identity);
    }
}
