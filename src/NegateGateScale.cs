/*
 * When an object tagged Finish enters this trigger, the assigned gate's local X scale is set to
 * -1, mirroring it while keeping Y and Z.
 */
using System;
using UnityEngine;

[Serializable]
public class NegateGateScale : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            Vector3 localScale = gate.transform.localScale;
            localScale.x = -1f;
            gate.transform.localScale = localScale;
        }
    }
}
