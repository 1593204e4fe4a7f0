/*
 * Flips the gate's local X scale on each entry of an object tagged Finish: starting with switcher
 * false, the first entry sets it to 1, the next to -1, and so on.
 */
using System;
using UnityEngine;

[Serializable]
public class alternator : MonoBehaviour
{
    public GameObject gate;

    public Collider other;

    public bool switcher;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Finish")
        {
            // switcher records the side last set and can be preset in the inspector; preset to
            // true, the first entry sets -1.
            if (!switcher)
            {
                Vector3 localScale = gate.transform.localScale;
                localScale.x = 1f;
                gate.transform.localScale = localScale;
                switcher = true;
            }
            else if (switcher)
            {
                Vector3 localScale = gate.transform.localScale;
                localScale.x = -1;
                gate.transform.localScale = localScale;
                switcher = false;
            }
        }
    }
}
