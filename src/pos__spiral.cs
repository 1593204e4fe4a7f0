/*
 * When an object tagged Finish enters this trigger, switcherpos's local X scale becomes xvalue
 * from the inspector; a negative value mirrors it along X.
 */
using System;
using UnityEngine;

[Serializable]
public class pos__spiral : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public GameObject switcherpos;

    public float xvalue;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            Vector3 localScale = switcherpos.transform.localScale;
            localScale.x = xvalue;
            switcherpos.transform.localScale = localScale;
        }
    }
}
