/*
 * When an object tagged Finish enters, sets the assigned gate's local X scale to -0.907, both
 * mirroring it and narrowing it slightly.
 */
using System;
using UnityEngine;

[Serializable]
public class shift_neg : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            Vector3 localScale = gate.transform.localScale;
            localScale.x = -0.907f;
            gate.transform.localScale = localScale;
        }
    }
}
