/*
 * On each entry of an object tagged Finish, sets the group41/holder1 gate's local X scale to 1,
 * undoing the mirror applied by neg6_2.
 */
using System;
using UnityEngine;

[Serializable]
public class pos6_2 : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            // Looked up by absolute path on every entry, so this exact path must exist in the
            // scene.
            gate = GameObject.Find("/GameObject/MultiBridges6/group41/holder1");
            Vector3 localScale = gate.transform.localScale;
            localScale.x = 1f;
            gate.transform.localScale = localScale;
        }
    }
}
