/*
 * Spawns one ball at a random one of the first 20 spawn points five seconds after start, then
 * every 15 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class instantiation : MonoBehaviour
{
    public Transform[] spawn;

    public GameObject ballPrefab;

    public bool spawnbool;

    public virtual void Start()
    {
        // The method is found by its name string, so renaming spawner stops spawning.
        InvokeRepeating("spawner", 5f, 15f);
    }

    public virtual void spawner()
    {
        int index = Mathf.Abs(UnityEngine.Random.Range(0, 20));
        UnityEngine.Object.Instantiate(ballPrefab, spawn[index].position, Quaternion.identity);
    }
}
