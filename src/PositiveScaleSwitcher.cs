/*
 * Sets switcherpos's local X scale to 0.907 whenever an object tagged Finish enters this trigger,
 * leaving its Y and Z scale as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class PositiveScaleSwitcher : MonoBehaviour
{
    private GameObject gate;

    public Collider other;

    public GameObject switcherpos;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            // localScale returns a struct copy, so the edited vector must be assigned back or
            // nothing changes.
            Vector3 localScale = switcherpos.transform.localScale;
            localScale.x = 0.907f;
            switcherpos.transform.localScale = localScale;
        }
    }
}
