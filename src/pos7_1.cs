/*
 * When an object tagged Finish enters this trigger, sets the inspector-assigned gate's local X
 * scale to 1, its unmirrored orientation.
 */
using System;
using UnityEngine;

[Serializable]
public class pos7_1 : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            Vector3 localScale = gate.transform.localScale;
            localScale.x = 1f;
            gate.transform.localScale = localScale;
        }
    }
}
