/*
 * When an object tagged Finish enters this trigger, mirrors the inspector-assigned gate along X by
 * setting its local X scale to -1.
 */
using System;
using UnityEngine;

[Serializable]
public class neg7_1 : MonoBehaviour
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
