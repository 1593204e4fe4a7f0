/*
 * When an object tagged Finish enters, sets the assigned gate's local X scale to 0.907, unmirrored
 * and slightly narrowed along X.
 */
using System;
using UnityEngine;

[Serializable]
public class shift_pos : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            Vector3 localScale = gate.transform.localScale;
            localScale.x = 0.907f;
            gate.transform.localScale = localScale;
        }
    }
}
